using CCWin;
using Remote.Base.Helper;
using Remote.CacheData.Info;
using Remote.Comm.Handler;
using Remote.Base.Utils;
using Remote.Controls.Forms;
using Remote.Manager.SQLiteDAL;
using Remote.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;

namespace Remote.Manager.Forms
{
    /// <summary>
    /// Form for choosing, per staff member, which process and extension pairs are encrypted, and
    /// for setting the endpoint security options. Both policy sets are saved to the local database
    /// and then pushed as XML to every employee ID in EIDs.
    /// </summary>
    public class Form_FileEncryptionSet : FormBase
    {
        /// <summary>
        /// 文件加密策略下发
        /// </summary>
        /// <param name="XmlFileName"></param>
        /// <returns></returns>
        [DllImport("C:\\WINNT\\System32\\DLP\\\\PolicyCommonFunc.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        extern static private bool DispatchEncDecPolicy(string XmlFileName);
        /// <summary>
        /// 文件加密安全策略下发
        /// </summary>
        /// <param name="XmlFileName"></param>
        /// <returns></returns>
        [DllImport("C:\\WINNT\\System32\\DLP\\\\PolicyCommonFunc.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        extern static private bool DispatchSecurityPolicy(string XmlFileName);
        /// <summary>
        /// This employee's stored policy is what the form shows. This employee's FileEncryption
        /// flag also decides the online value sent to every ID.
        /// </summary>
        public readonly Employee _currentEmployee;
        /// <summary>
        /// Comma-separated employee IDs that receive the policy. Empty entries, such as one left by
        /// a trailing comma, are skipped when sending.
        /// </summary>
        private string EIDs = string.Empty;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox1;
        private System.Windows.Forms.TreeView tvFileType;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkAllowDecrypt;
        private System.Windows.Forms.CheckBox chkAllowPublished;
        private System.Windows.Forms.CheckBox chkFileIco;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdbAllowClipboard;
        private System.Windows.Forms.GroupBox groupBox4;
        private CCWin.SkinControl.SkinComboBox cmbPrtScr;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label7;
        private CCWin.SkinControl.SkinNumericUpDown txtMinute;
        private System.Windows.Forms.Label label6;
        private CCWin.SkinControl.SkinNumericUpDown txtHour;
        private System.Windows.Forms.RadioButton rdbForbidenClipboard;
        private CCWin.SkinControl.SkinLabel skinLabel1;
        private CCWin.SkinControl.SkinLabel skinLabel2;
        private CCWin.SkinControl.SkinLabel skinLabel5;
        private CCWin.SkinControl.SkinLabel skinLabel3;
        private CCWin.SkinControl.SkinLabel skinLabel4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox chkDisallowDel;
        private System.Windows.Forms.CheckBox chkBatchEncrypt;
        private System.Windows.Forms.CheckBox chkBatchDecrypt;
        private System.Windows.Forms.CheckBox chkPrtType;
        private System.Windows.Forms.CheckBox chkDisallowVirtualPrt;
        private System.Windows.Forms.CheckBox chkNotEncNetFile;
        private CCWin.SkinControl.SkinButton btnSendFilePolicy;
        private CCWin.SkinControl.SkinButton btnSendSecurityPolicy;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public Form_FileEncryptionSet(Employee employee, string eids)
        {
            InitializeComponent();
            _currentEmployee = employee;
            this.EIDs = eids;
            // The tree must be built before BindPolicy runs, because BindPolicy checks existing
            // tree nodes and cannot add any.
            BindTreeView();
            // Selects the first screenshot option as the default, so it stays in place when no
            // stored security policy exists for this employee.
            cmbPrtScr.SelectedIndex = 0;
            BindPolicy();
        }

        /// <summary>
        /// Fills the form from the stored policies of the current manager and the employee the form
        /// was opened for. Only the first security row is read. Any failure is logged and leaves
        /// the defaults in place.
        /// </summary>
        private void BindPolicy()
        {
            try
            {
                FileEncSecurityPolicyDal fiencspDal = new FileEncSecurityPolicyDal();
                DataTable policys = fiencspDal.QueryFileEncSecurityPolicy(ManagerInfo.CurrentManagerInfo.MID, this._currentEmployee.EID);
                if (policys.Rows.Count > 0)
                {
                    DataRow dr = policys.Rows[0];
                    this.chkAllowDecrypt.Checked = Convert.ToBoolean(Convert.ToInt32(dr["AllowDecrypt"].ToString()));
                    this.chkAllowPublished.Checked = Convert.ToBoolean(Convert.ToInt32(dr["AllowPublished"].ToString()));
                    this.chkBatchDecrypt.Checked = Convert.ToBoolean(Convert.ToInt32(dr["BatchDecrypt"].ToString()));
                    this.chkBatchEncrypt.Checked = Convert.ToBoolean(Convert.ToInt32(dr["BatchEncrypt"].ToString()));
                    this.chkDisallowDel.Checked = Convert.ToBoolean(Convert.ToInt32(dr["DisallowDel"].ToString()));
                    this.chkDisallowVirtualPrt.Checked = Convert.ToBoolean(Convert.ToInt32(dr["DisallowVirtualPrt"].ToString()));
                    this.chkFileIco.Checked = Convert.ToBoolean(Convert.ToInt32(dr["FileIco"].ToString()));
                    this.chkNotEncNetFile.Checked = Convert.ToBoolean(Convert.ToInt32(dr["NotEncNetFile"].ToString()));
                    this.chkPrtType.Checked = Convert.ToBoolean(Convert.ToInt32(dr["PrtType"].ToString()));

                    // A stored ClipboardType of 1 means copy and paste is allowed. The forbid
                    // button is then set to the opposite, so exactly one of the two stays checked.
                    this.rdbAllowClipboard.Checked = Convert.ToBoolean(Convert.ToInt32(dr["ClipboardType"].ToString()));
                    this.rdbForbidenClipboard.Checked = !this.rdbAllowClipboard.Checked;
                    // ShotScreenType is stored as the combo box index, in item order: all
                    // screenshots forbidden, PrtScr forbidden, or none forbidden. Reordering the
                    // items changes the meaning of stored values.
                    this.cmbPrtScr.SelectedIndex = Convert.ToInt32(dr["ShotScreenType"].ToString());
                    // OfflineTime is held in total minutes and split for the two boxes. For
                    // example, 90 shows as 1 hour and 30 minutes.
                    int t = Convert.ToInt32(dr["OfflineTime"].ToString());
                    this.txtHour.Value = t / 60;
                    this.txtMinute.Value = t % 60;
                }


                FileEncryptionPolicyDal fiencyDal = new FileEncryptionPolicyDal();
                DataTable policysency = fiencyDal.QueryFileEncryptionPolicy(ManagerInfo.CurrentManagerInfo.MID, this._currentEmployee.EID);
                if (policysency.Rows.Count > 0)
                {
                    //勾选子策略数据
                    foreach (TreeNode typeNode in this.tvFileType.Nodes[0].Nodes)
                    {
                        foreach (TreeNode subTypeNode in typeNode.Nodes)
                        {
                            // A node is matched when its Name equals ProcName and its Tag equals
                            // HardEncExt. Only the second level under the root is examined,
                            // because those are the only nodes that are saved.
                            if ((policysency.Select(string.Format("ProcName='{0}' and HardEncExt='{1}'", subTypeNode.Name, subTypeNode.Tag.ToString())).Length > 0))
                                subTypeNode.Checked = true;

                        }

                    }

                }

            }
            catch (Exception ex)
            { LoggerHelper.WriteLog("BindPolicy:" + ex.ToString()); }

        }

        /// <summary>
        /// Builds a three-level tree: the root "全部", then the top-level types, then their
        /// sub-types. Exceptions are swallowed, which can leave the tree empty or partly built.
        /// </summary>
        private void BindTreeView()
        {
            try
            {
                FileTypeDal fileTypeDal = new FileTypeDal();
                DataTable dt = fileTypeDal.QueryAll();
                // Top-level types are the rows whose ParentID is -1. The filter compares it as
                // text.
                DataRow[] drs = dt.Select("ParentID='-1'");
                TreeNode node = new TreeNode("全部");
                this.tvFileType.Nodes.Add(node);
                foreach (DataRow dr in drs)
                {
                    TreeNode childNode = new TreeNode();
                    childNode.Text = dr["TypeName"].ToString();
                    childNode.Name = dr["ProcName"].ToString();//进程名称
                    childNode.Tag = dr["HardEncExt"].ToString();//加密扩展名
                    node.Nodes.Add(childNode);
                    // Only one further level is added below each top-level type. Deeper rows never
                    // appear in the tree.
                    AddChildNode(childNode, int.Parse(dr["TypeID"].ToString()));
                }
                this.tvFileType.ExpandAll();
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Pushes a checkbox change made by the user down to the child nodes.
        /// </summary>
        private void tvFileType_AfterCheck(object sender, TreeViewEventArgs e)
        {
            CommonUtil.TryCatch(() =>
            {
                // Only mouse clicks cascade. Checked values set in code, including the cascade
                // itself and BindPolicy, raise AfterCheck with a different action, so they do not
                // recurse.
                if (e.Action == TreeViewAction.ByMouse)
                {
                    TreeNode tn = e.Node;
                    if (tn.Nodes.Count > 0)
                    {
                        foreach (TreeNode childNode in tn.Nodes)
                        {
                            childNode.Checked = tn.Checked;
                            if (childNode.Nodes.Count > 0)
                            {
                                foreach (TreeNode grandchildNode in childNode.Nodes)
                                {
                                    grandchildNode.Checked = tn.Checked;
                                }
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// 添加子节点
        /// </summary>
        /// <param name="parentTreeNode">父节点</param>
        /// <param name="typeID">父类型ID</param>
        private void AddChildNode(TreeNode parentTreeNode, int typeID)
        {
            CommonUtil.TryCatch(() =>
            {
                FileTypeDal fileTypeDal = new FileTypeDal();
                DataTable dt = fileTypeDal.QueryAll();
                // Children are ordered by SortIndex, with TypeID breaking ties.
                DataRow[] drs = dt.Select(string.Format("ParentID='{0}'", typeID), " SortIndex ASC,TypeID ASC");
                foreach (DataRow dr in drs)
                {
                    TreeNode childNode = new TreeNode();
                    childNode.Text = dr["TypeName"].ToString();
                    childNode.Name = dr["ProcName"].ToString();//进程名称
                    childNode.Tag = dr["HardEncExt"].ToString();//加密扩展名;
                    parentTreeNode.Nodes.Add(childNode);

                }
            });
        }


        /// <summary>
        /// Appends an element named name under parentNode. The element is always added, and an
        /// empty or null value leaves it empty rather than omitting it.
        /// </summary>
        private void CreateNode(XmlDocument xmlDoc, XmlNode parentNode, string name, string value)
        {
            CommonUtil.TryCatch(() =>
            {
                XmlNode node = xmlDoc.CreateNode(XmlNodeType.Element, name, null);
                if (!string.IsNullOrEmpty(value))
                    node.InnerText = value;
                parentNode.AppendChild(node);
            });
        }


        /// <summary>
        /// 生成XML文件
        /// </summary>
        /// <param name="pXmlPath"></param>
        public void SaveXml(string pXmlPath)
        {
            CommonUtil.TryCatch(() =>
            {

                XmlDocument xmlDoc = new XmlDocument();
                // Every policy document declares gb2312 encoding.
                XmlNode xmlNode = xmlDoc.CreateXmlDeclaration("1.0", "gb2312", "");
                xmlDoc.AppendChild(xmlNode);
                XmlNode encDecNode = xmlDoc.CreateElement("SecurityPolicys");
                xmlDoc.AppendChild(encDecNode);
                this.CreateNode(xmlDoc, encDecNode, "EncryptType", "0");
                this.CreateNode(xmlDoc, encDecNode, "ClipboardType", this.rdbAllowClipboard.Checked ? "1" : "0");
                // Converts back to total minutes. For example, 1 hour and 30 minutes gives 90.
                this.CreateNode(xmlDoc, encDecNode, "OfflineTime", (this.txtHour.Value * 60 + this.txtMinute.Value).ToString());
                this.CreateNode(xmlDoc, encDecNode, "ShotScreenType", this.cmbPrtScr.SelectedIndex.ToString());
                this.CreateNode(xmlDoc, encDecNode, "FileIco", this.chkFileIco.Checked ? "1" : "0");
                this.CreateNode(xmlDoc, encDecNode, "AllowPublished", this.chkAllowPublished.Checked ? "1" : "0");
                this.CreateNode(xmlDoc, encDecNode, "AllowDecrypt", this.chkAllowDecrypt.Checked ? "1" : "0");
                this.CreateNode(xmlDoc, encDecNode, "AllowJudge", "0");
                this.CreateNode(xmlDoc, encDecNode, "BatchDecrypt", this.chkBatchDecrypt.Checked ? "1" : "0");
                this.CreateNode(xmlDoc, encDecNode, "BatchEncrypt", this.chkBatchEncrypt.Checked ? "1" : "0");
                this.CreateNode(xmlDoc, encDecNode, "DisallowDel", this.chkDisallowDel.Checked ? "1" : "0");
                this.CreateNode(xmlDoc, encDecNode, "NotEncNetFile", this.chkNotEncNetFile.Checked ? "1" : "0");
                this.CreateNode(xmlDoc, encDecNode, "DisallowVirtualPrt", this.chkDisallowVirtualPrt.Checked ? "1" : "0");
                this.CreateNode(xmlDoc, encDecNode, "PrtType", this.chkPrtType.Checked ? "1" : "0");
                this.CreateNode(xmlDoc, encDecNode, "DisallowRenameProcName", "0");
                this.CreateNode(xmlDoc, encDecNode, "DisallowBatchLog", "0");
                try
                {
                    xmlDoc.Save(pXmlPath);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            });

        }
        /// <summary>
        /// 下发文件加密策略
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSendFilePolicy_Click(object sender, EventArgs e)
        {
            CommonUtil.TryCatch(() =>
            {
                string isOnline = "0";
                bool isEncExt = false;
                int _EID = this._currentEmployee.EID;//选中的员工
                long _MID = ManagerInfo.CurrentManagerInfo.MID;
                // Each non-empty entry is treated as an integer ID. Convert.ToInt32 throws on
                // non-numeric text, and the catch below logs the error.
                string[] aEIDs = EIDs.Split(',');

                try
                {
                    #region 1. 写入数据库
                    //写入数据库
                    //清空原有数据
                    foreach (string eid in aEIDs)
                    {
                        if (!string.IsNullOrEmpty(eid))
                        {
                            FileEncryptionPolicyDal FiencpDal = new FileEncryptionPolicyDal();
                            DataTable policys = FiencpDal.QueryFileEncryptionPolicy(_MID, Convert.ToInt32(eid));

                            // Existing rows are deleted and then re-added, so each send replaces
                            // the employee's whole policy instead of merging with it.
                            if ((policys != null) && (policys.Rows.Count > 0))
                                FiencpDal.DeleteFileEncryptionPolicy(_MID, Convert.ToInt32(eid));


                            //写入数据库
                            foreach (TreeNode typeNode in this.tvFileType.Nodes[0].Nodes)
                            {
                                foreach (TreeNode subTypeNode in typeNode.Nodes)
                                {
                                    // Nodes with an empty Name carry no process and are not
                                    // stored.
                                    if (subTypeNode.Checked && !string.IsNullOrEmpty(subTypeNode.Name))
                                    {
                                        FileEncryptionPolicy fiencp = new FileEncryptionPolicy();
                                        fiencp.MID = _MID;
                                        fiencp.EID = Convert.ToInt32(eid);
                                        fiencp.ProcName = subTypeNode.Name;
                                        fiencp.HardEncExt = subTypeNode.Tag.ToString();
                                        FiencpDal.Add(fiencp);
                                        isEncExt = true;

                                    }

                                }

                            }

                            // When no node was stored, a single entry with fixed values is added,
                            // so the table always holds at least one row for the employee.
                            if (!isEncExt)
                            {
                                FileEncryptionPolicy fiencp = new FileEncryptionPolicy();
                                fiencp.MID = _MID;
                                fiencp.EID = Convert.ToInt32(eid);
                                fiencp.ProcName = "ttt.exe";
                                fiencp.HardEncExt = "*.123";
                                FiencpDal.Add(fiencp);
                            }
                        }

                    }
                    #endregion

                    #region 2. 导出XML文件，并下发到终端
                    XmlDocument xmlDoc = new XmlDocument();
                    XmlNode xmlNode = xmlDoc.CreateXmlDeclaration("1.0", "gb2312", "");
                    xmlDoc.AppendChild(xmlNode);
                    XmlNode encDecNode = xmlDoc.CreateElement("EnDecryptPolicys");
                    xmlDoc.AppendChild(encDecNode);
                    XmlNode encNode = xmlDoc.CreateNode(XmlNodeType.Element, "EnDecConfig", null);
                    // The EnDecConfig header carries the manager ID and a key derived from it,
                    // together with fixed GID and ULEVEL values.
                    CreateNode(xmlDoc, encNode, "UID", ManagerInfo.CurrentManagerInfo.MID.ToString());
                    CreateNode(xmlDoc, encNode, "GID", "1");
                    CreateNode(xmlDoc, encNode, "ULEVEL", "3");
                    CreateNode(xmlDoc, encNode, "UKEY", IOHelper.GetDlpBase64UKey(ManagerInfo.CurrentManagerInfo.MID.ToString()));
                    encDecNode.AppendChild(encNode);
                    foreach (TreeNode typeNode in this.tvFileType.Nodes[0].Nodes)
                    {
                        foreach (TreeNode subTypeNode in typeNode.Nodes)
                        {
                            if (subTypeNode.Checked && !string.IsNullOrEmpty(subTypeNode.Name))
                            {

                                XmlNode node = xmlDoc.CreateNode(XmlNodeType.Element, "EnDecryptPolicy", null);
                                CreateNode(xmlDoc, node, "ProcName", subTypeNode.Name);
                                CreateNode(xmlDoc, node, "HardEncExt", subTypeNode.Tag.ToString());
                                CreateNode(xmlDoc, node, "PolicyLevel", "1");
                                CreateNode(xmlDoc, node, "EncFlag", "1");
                                // For the *.txt extension, paths matching *\logs\* are given as
                                // PassPath. Every other extension gets an empty PassPath.
                                if (subTypeNode.Tag.ToString() == "*.txt")
                                {
                                    CreateNode(xmlDoc, node, "PassPath", "*\\logs\\*");
                                }
                                else
                                {
                                    CreateNode(xmlDoc, node, "PassPath", "");
                                }
                                encDecNode.AppendChild(node);
                                isEncExt = true;

                            }

                        }

                    }

                    // Mirrors the fixed database entry, so the document is never sent without an
                    // EnDecryptPolicy element.
                    if (!isEncExt)
                    {
                        XmlNode node = xmlDoc.CreateNode(XmlNodeType.Element, "EnDecryptPolicy", null);
                        CreateNode(xmlDoc, node, "ProcName", "ttt.exe");
                        CreateNode(xmlDoc, node, "HardEncExt", "*.123");
                        CreateNode(xmlDoc, node, "PolicyLevel", "1");
                        CreateNode(xmlDoc, node, "EncFlag", "*.321");
                        CreateNode(xmlDoc, node, "PassPath", "");
                        encDecNode.AppendChild(node);
                    }
                    EmployeeDal eDal = new EmployeeDal();
                    // The online flag is read only for _currentEmployee and is applied to every ID
                    // in EIDs. It stays "0" when no row is found.
                    DataTable dt = eDal.QueryEmpQX(_EID);
                    if (dt.Rows.Count > 0)
                    {
                        // A false FileEncryption value becomes "0", and a true value becomes "1".
                        isOnline = (!Convert.ToBoolean(dt.Rows[0]["FileEncryption"].ToString())) ? "0" : "1";
                    }

                    foreach (string eid in aEIDs)
                    {
                        if (!string.IsNullOrEmpty(eid))
                        {
                            // 向终端发送文件加密策略下发请求
                            HandlerSendM2E.Instance.Send_Manager_SaveFilePolicy(eid, string.Format("{0}${1}", xmlDoc.InnerXml, isOnline));
                        }


                    }
                    // Reached only after every send call returns. An exception skips this message;
                    // it is logged and shown instead.
                    base.OK("文件加密策略下发成功！", "文件加密");
                    #endregion
                }
                catch (Exception ex)
                { LoggerHelper.WriteLog("SendFilePolicy Error:" + ex.Message); base.EXCEPTION(ex.Message); }
            });
        }
        /// <summary>
        /// 下发安全加密策略
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSendSecurityPolicy_Click(object sender, EventArgs e)
        {
            CommonUtil.TryCatch(() =>
            {
                string isOnline = "0";
                int _EID = this._currentEmployee.EID;//选中的员工
                long _MID = ManagerInfo.CurrentManagerInfo.MID;
                string[] aEIDs = EIDs.Split(',');
                try
                {
                    #region 1. 写入数据库
                    // Writes one security row per employee ID, replacing any row already stored.
                    foreach (string eid in aEIDs)
                    {
                        if (!string.IsNullOrEmpty(eid))
                        {
                            FileEncSecurityPolicyDal fiencspDal = new FileEncSecurityPolicyDal();
                            DataTable policys = fiencspDal.QueryFileEncSecurityPolicy(_MID, Convert.ToInt32(eid));
                            if ((policys != null) && (policys.Rows.Count > 0))
                                fiencspDal.DeleteFileEncSecurityPolicy(_MID, Convert.ToInt32(eid));//清空原有数据

                            FileEncSecurityPolicy fiencsp = new FileEncSecurityPolicy();
                            fiencsp.MID = _MID;
                            fiencsp.EID = Convert.ToInt32(eid);
                            fiencsp.ClipboardType = this.rdbAllowClipboard.Checked ? "1" : "0";
                            // The sum is a decimal from the two boxes and is stored as whole
                            // minutes.
                            fiencsp.OfflineTime = Convert.ToInt32(this.txtHour.Value * 60 + this.txtMinute.Value);
                            fiencsp.ShotScreenType = this.cmbPrtScr.SelectedIndex.ToString();
                            fiencsp.FileIco = this.chkFileIco.Checked ? "1" : "0";
                            fiencsp.AllowPublished = this.chkAllowPublished.Checked ? "1" : "0";
                            fiencsp.AllowDecrypt = this.chkAllowDecrypt.Checked ? "1" : "0";
                            fiencsp.BatchDecrypt = this.chkBatchDecrypt.Checked ? "1" : "0";
                            fiencsp.BatchEncrypt = this.chkBatchEncrypt.Checked ? "1" : "0";
                            fiencsp.DisallowDel = this.chkDisallowDel.Checked ? "1" : "0";
                            fiencsp.NotEncNetFile = this.chkNotEncNetFile.Checked ? "1" : "0";
                            fiencsp.DisallowVirtualPrt = this.chkDisallowVirtualPrt.Checked ? "1" : "0";
                            fiencsp.PrtType = this.chkPrtType.Checked ? "1" : "0";

                            fiencspDal.Add(fiencsp);




                        }

                    }


                    #endregion

                    #region 2. 导出XML文件，并下发到终端

                    XmlDocument xmlDoc = new XmlDocument();
                    XmlNode xmlNode = xmlDoc.CreateXmlDeclaration("1.0", "gb2312", "");
                    xmlDoc.AppendChild(xmlNode);
                    XmlNode encDecNode = xmlDoc.CreateElement("SecurityPolicys");
                    xmlDoc.AppendChild(encDecNode);
                    // The element names and the order must match SaveXml, so the saved file and
                    // the sent payload stay alike.
                    this.CreateNode(xmlDoc, encDecNode, "EncryptType", "0");
                    this.CreateNode(xmlDoc, encDecNode, "ClipboardType", this.rdbAllowClipboard.Checked ? "1" : "0");
                    this.CreateNode(xmlDoc, encDecNode, "OfflineTime", (this.txtHour.Value * 60 + this.txtMinute.Value).ToString());
                    this.CreateNode(xmlDoc, encDecNode, "ShotScreenType", this.cmbPrtScr.SelectedIndex.ToString());
                    this.CreateNode(xmlDoc, encDecNode, "FileIco", this.chkFileIco.Checked ? "1" : "0");
                    this.CreateNode(xmlDoc, encDecNode, "AllowPublished", this.chkAllowPublished.Checked ? "1" : "0");
                    this.CreateNode(xmlDoc, encDecNode, "AllowDecrypt", this.chkAllowDecrypt.Checked ? "1" : "0");
                    this.CreateNode(xmlDoc, encDecNode, "AllowJudge", "0");
                    this.CreateNode(xmlDoc, encDecNode, "BatchDecrypt", this.chkBatchDecrypt.Checked ? "1" : "0");
                    this.CreateNode(xmlDoc, encDecNode, "BatchEncrypt", this.chkBatchEncrypt.Checked ? "1" : "0");
                    this.CreateNode(xmlDoc, encDecNode, "DisallowDel", this.chkDisallowDel.Checked ? "1" : "0");
                    this.CreateNode(xmlDoc, encDecNode, "NotEncNetFile", this.chkNotEncNetFile.Checked ? "1" : "0");
                    this.CreateNode(xmlDoc, encDecNode, "DisallowVirtualPrt", this.chkDisallowVirtualPrt.Checked ? "1" : "0");
                    this.CreateNode(xmlDoc, encDecNode, "PrtType", this.chkPrtType.Checked ? "1" : "0");
                    this.CreateNode(xmlDoc, encDecNode, "DisallowRenameProcName", "0");
                    this.CreateNode(xmlDoc, encDecNode, "DisallowBatchLog", "0");
                    EmployeeDal eDal = new EmployeeDal();
                    DataTable dt = eDal.QueryEmpQX(_EID);
                    if (dt.Rows.Count > 0)
                    {
                        isOnline = (!Convert.ToBoolean(dt.Rows[0]["FileEncryption"].ToString())) ? "0" : "1";
                    }


                    foreach (string eid in aEIDs)
                    {
                        if (!string.IsNullOrEmpty(eid))
                        {
                            // 向终端发送安全策略下发请求
                            HandlerSendM2E.Instance.Send_Manager_SaveSecurityPolicy(eid, string.Format("{0}${1}", xmlDoc.InnerXml, isOnline));
                        }


                    }
                    base.OK("文件加密安全策略下发成功！", "文件加密");
                    #endregion
                }
                catch (Exception ex)
                { LoggerHelper.WriteLog("SendSecurityPolicy Error:" + ex.Message); base.EXCEPTION(ex.Message); }
            });

        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Releases the designer components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_FileEncryptionSet));
            this.skinGroupBox1 = new CCWin.SkinControl.SkinGroupBox();
            this.btnSendFilePolicy = new CCWin.SkinControl.SkinButton();
            this.tvFileType = new System.Windows.Forms.TreeView();
            this.skinGroupBox2 = new CCWin.SkinControl.SkinGroupBox();
            this.btnSendSecurityPolicy = new CCWin.SkinControl.SkinButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkPrtType = new System.Windows.Forms.CheckBox();
            this.chkDisallowVirtualPrt = new System.Windows.Forms.CheckBox();
            this.chkNotEncNetFile = new System.Windows.Forms.CheckBox();
            this.chkDisallowDel = new System.Windows.Forms.CheckBox();
            this.chkBatchEncrypt = new System.Windows.Forms.CheckBox();
            this.chkBatchDecrypt = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.cmbPrtScr = new CCWin.SkinControl.SkinComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.skinLabel5 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel4 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMinute = new CCWin.SkinControl.SkinNumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.txtHour = new CCWin.SkinControl.SkinNumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdbForbidenClipboard = new System.Windows.Forms.RadioButton();
            this.rdbAllowClipboard = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkAllowDecrypt = new System.Windows.Forms.CheckBox();
            this.chkAllowPublished = new System.Windows.Forms.CheckBox();
            this.chkFileIco = new System.Windows.Forms.CheckBox();
            this.skinGroupBox1.SuspendLayout();
            this.skinGroupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHour)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinGroupBox1
            // 
            this.skinGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox1.BorderColor = System.Drawing.Color.White;
            this.skinGroupBox1.Controls.Add(this.btnSendFilePolicy);
            this.skinGroupBox1.Controls.Add(this.tvFileType);
            this.skinGroupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.skinGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.skinGroupBox1.Location = new System.Drawing.Point(4, 28);
            this.skinGroupBox1.Name = "skinGroupBox1";
            this.skinGroupBox1.RectBackColor = System.Drawing.Color.White;
            this.skinGroupBox1.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinGroupBox1.Size = new System.Drawing.Size(344, 782);
            this.skinGroupBox1.TabIndex = 0;
            this.skinGroupBox1.TabStop = false;
            this.skinGroupBox1.Text = "加密策略";
            this.skinGroupBox1.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.skinGroupBox1.TitleRectBackColor = System.Drawing.Color.White;
            this.skinGroupBox1.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // btnSendFilePolicy
            // 
            this.btnSendFilePolicy.BackColor = System.Drawing.Color.Transparent;
            this.btnSendFilePolicy.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnSendFilePolicy.DownBack = null;
            this.btnSendFilePolicy.Location = new System.Drawing.Point(108, 744);
            this.btnSendFilePolicy.MouseBack = null;
            this.btnSendFilePolicy.Name = "btnSendFilePolicy";
            this.btnSendFilePolicy.NormlBack = null;
            this.btnSendFilePolicy.Size = new System.Drawing.Size(90, 23);
            this.btnSendFilePolicy.TabIndex = 6;
            this.btnSendFilePolicy.Text = "下发加密策略";
            this.btnSendFilePolicy.UseVisualStyleBackColor = false;
            this.btnSendFilePolicy.Click += new System.EventHandler(this.btnSendFilePolicy_Click);
            // 
            // tvFileType
            // 
            this.tvFileType.CheckBoxes = true;
            this.tvFileType.Location = new System.Drawing.Point(17, 20);
            this.tvFileType.Name = "tvFileType";
            this.tvFileType.Size = new System.Drawing.Size(278, 714);
            this.tvFileType.TabIndex = 0;
            this.tvFileType.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvFileType_AfterCheck);
            // 
            // skinGroupBox2
            // 
            this.skinGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox2.BorderColor = System.Drawing.Color.White;
            this.skinGroupBox2.Controls.Add(this.btnSendSecurityPolicy);
            this.skinGroupBox2.Controls.Add(this.groupBox5);
            this.skinGroupBox2.Controls.Add(this.groupBox4);
            this.skinGroupBox2.Controls.Add(this.groupBox3);
            this.skinGroupBox2.Controls.Add(this.groupBox2);
            this.skinGroupBox2.Controls.Add(this.groupBox1);
            this.skinGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinGroupBox2.ForeColor = System.Drawing.Color.Black;
            this.skinGroupBox2.Location = new System.Drawing.Point(348, 28);
            this.skinGroupBox2.Name = "skinGroupBox2";
            this.skinGroupBox2.RectBackColor = System.Drawing.Color.White;
            this.skinGroupBox2.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinGroupBox2.Size = new System.Drawing.Size(367, 782);
            this.skinGroupBox2.TabIndex = 1;
            this.skinGroupBox2.TabStop = false;
            this.skinGroupBox2.Text = "安全策略";
            this.skinGroupBox2.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.skinGroupBox2.TitleRectBackColor = System.Drawing.Color.White;
            this.skinGroupBox2.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // btnSendSecurityPolicy
            // 
            this.btnSendSecurityPolicy.BackColor = System.Drawing.Color.Transparent;
            this.btnSendSecurityPolicy.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnSendSecurityPolicy.DownBack = null;
            this.btnSendSecurityPolicy.Location = new System.Drawing.Point(174, 744);
            this.btnSendSecurityPolicy.MouseBack = null;
            this.btnSendSecurityPolicy.Name = "btnSendSecurityPolicy";
            this.btnSendSecurityPolicy.NormlBack = null;
            this.btnSendSecurityPolicy.Size = new System.Drawing.Size(90, 23);
            this.btnSendSecurityPolicy.TabIndex = 5;
            this.btnSendSecurityPolicy.Text = "下发安全策略";
            this.btnSendSecurityPolicy.UseVisualStyleBackColor = false;
            this.btnSendSecurityPolicy.Click += new System.EventHandler(this.btnSendSecurityPolicy_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkPrtType);
            this.groupBox5.Controls.Add(this.chkDisallowVirtualPrt);
            this.groupBox5.Controls.Add(this.chkNotEncNetFile);
            this.groupBox5.Controls.Add(this.chkDisallowDel);
            this.groupBox5.Controls.Add(this.chkBatchEncrypt);
            this.groupBox5.Controls.Add(this.chkBatchDecrypt);
            this.groupBox5.Location = new System.Drawing.Point(21, 531);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(328, 199);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "其他设置";
            // 
            // chkPrtType
            // 
            this.chkPrtType.AutoSize = true;
            this.chkPrtType.Location = new System.Drawing.Point(22, 176);
            this.chkPrtType.Name = "chkPrtType";
            this.chkPrtType.Size = new System.Drawing.Size(96, 16);
            this.chkPrtType.TabIndex = 5;
            this.chkPrtType.Text = "禁止打印文件";
            this.chkPrtType.UseVisualStyleBackColor = true;
            // 
            // chkDisallowVirtualPrt
            // 
            this.chkDisallowVirtualPrt.AutoSize = true;
            this.chkDisallowVirtualPrt.Location = new System.Drawing.Point(22, 144);
            this.chkDisallowVirtualPrt.Name = "chkDisallowVirtualPrt";
            this.chkDisallowVirtualPrt.Size = new System.Drawing.Size(132, 16);
            this.chkDisallowVirtualPrt.TabIndex = 4;
            this.chkDisallowVirtualPrt.Text = "禁止虚拟打印到文件";
            this.chkDisallowVirtualPrt.UseVisualStyleBackColor = true;
            // 
            // chkNotEncNetFile
            // 
            this.chkNotEncNetFile.AutoSize = true;
            this.chkNotEncNetFile.Location = new System.Drawing.Point(22, 110);
            this.chkNotEncNetFile.Name = "chkNotEncNetFile";
            this.chkNotEncNetFile.Size = new System.Drawing.Size(168, 16);
            this.chkNotEncNetFile.TabIndex = 3;
            this.chkNotEncNetFile.Text = "打开网上邻居自动明文加密";
            this.chkNotEncNetFile.UseVisualStyleBackColor = true;
            // 
            // chkDisallowDel
            // 
            this.chkDisallowDel.AutoSize = true;
            this.chkDisallowDel.Location = new System.Drawing.Point(22, 80);
            this.chkDisallowDel.Name = "chkDisallowDel";
            this.chkDisallowDel.Size = new System.Drawing.Size(96, 16);
            this.chkDisallowDel.TabIndex = 2;
            this.chkDisallowDel.Text = "自动加密开关";
            this.chkDisallowDel.UseVisualStyleBackColor = true;
            // 
            // chkBatchEncrypt
            // 
            this.chkBatchEncrypt.AutoSize = true;
            this.chkBatchEncrypt.Location = new System.Drawing.Point(22, 51);
            this.chkBatchEncrypt.Name = "chkBatchEncrypt";
            this.chkBatchEncrypt.Size = new System.Drawing.Size(120, 16);
            this.chkBatchEncrypt.TabIndex = 1;
            this.chkBatchEncrypt.Text = "允许批量加密功能";
            this.chkBatchEncrypt.UseVisualStyleBackColor = true;
            // 
            // chkBatchDecrypt
            // 
            this.chkBatchDecrypt.AutoSize = true;
            this.chkBatchDecrypt.Location = new System.Drawing.Point(22, 21);
            this.chkBatchDecrypt.Name = "chkBatchDecrypt";
            this.chkBatchDecrypt.Size = new System.Drawing.Size(120, 16);
            this.chkBatchDecrypt.TabIndex = 0;
            this.chkBatchDecrypt.Text = "具有批量解密权限";
            this.chkBatchDecrypt.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.skinLabel1);
            this.groupBox4.Controls.Add(this.cmbPrtScr);
            this.groupBox4.Location = new System.Drawing.Point(20, 424);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(328, 94);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "截屏设置";
            // 
            // skinLabel1
            // 
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel1.Location = new System.Drawing.Point(20, 64);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(309, 21);
            this.skinLabel1.TabIndex = 7;
            this.skinLabel1.Text = "注意：禁止截屏有可能会导致部分软件不能正常显示。";
            // 
            // cmbPrtScr
            // 
            this.cmbPrtScr.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPrtScr.FormattingEnabled = true;
            this.cmbPrtScr.Items.AddRange(new object[] {
            "禁止所有截屏",
            "禁止使用PrtScr",
            "不禁止截屏"});
            this.cmbPrtScr.Location = new System.Drawing.Point(22, 27);
            this.cmbPrtScr.Name = "cmbPrtScr";
            this.cmbPrtScr.Size = new System.Drawing.Size(121, 22);
            this.cmbPrtScr.TabIndex = 6;
            this.cmbPrtScr.WaterText = "";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.skinLabel5);
            this.groupBox3.Controls.Add(this.skinLabel3);
            this.groupBox3.Controls.Add(this.skinLabel4);
            this.groupBox3.Controls.Add(this.skinLabel2);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.txtMinute);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.txtHour);
            this.groupBox3.Location = new System.Drawing.Point(20, 252);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(328, 159);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "短期离线设置";
            // 
            // skinLabel5
            // 
            this.skinLabel5.AutoSize = true;
            this.skinLabel5.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel5.BorderColor = System.Drawing.Color.White;
            this.skinLabel5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel5.Location = new System.Drawing.Point(20, 130);
            this.skinLabel5.Name = "skinLabel5";
            this.skinLabel5.Size = new System.Drawing.Size(212, 17);
            this.skinLabel5.TabIndex = 10;
            this.skinLabel5.Text = "或服务器异常时还能正常工作半小时。";
            // 
            // skinLabel3
            // 
            this.skinLabel3.AutoSize = true;
            this.skinLabel3.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel3.BorderColor = System.Drawing.Color.White;
            this.skinLabel3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel3.Location = new System.Drawing.Point(20, 43);
            this.skinLabel3.Name = "skinLabel3";
            this.skinLabel3.Size = new System.Drawing.Size(68, 17);
            this.skinLabel3.TabIndex = 8;
            this.skinLabel3.Text = "作的时间。";
            // 
            // skinLabel4
            // 
            this.skinLabel4.AutoSize = true;
            this.skinLabel4.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel4.BorderColor = System.Drawing.Color.White;
            this.skinLabel4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel4.Location = new System.Drawing.Point(20, 102);
            this.skinLabel4.Name = "skinLabel4";
            this.skinLabel4.Size = new System.Drawing.Size(291, 17);
            this.skinLabel4.TabIndex = 9;
            this.skinLabel4.Text = "提示：0表示终端登录时必须与服务器通信，网络故障";
            // 
            // skinLabel2
            // 
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.BorderColor = System.Drawing.Color.White;
            this.skinLabel2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel2.Location = new System.Drawing.Point(20, 20);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Size = new System.Drawing.Size(284, 17);
            this.skinLabel2.TabIndex = 4;
            this.skinLabel2.Text = "终端脱机或无法与服务器通信时，终断还可以继续工";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(175, 77);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 7;
            this.label7.Text = "分钟";
            // 
            // txtMinute
            // 
            this.txtMinute.Location = new System.Drawing.Point(117, 71);
            this.txtMinute.Name = "txtMinute";
            this.txtMinute.Size = new System.Drawing.Size(51, 21);
            this.txtMinute.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(83, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "小时";
            // 
            // txtHour
            // 
            this.txtHour.Location = new System.Drawing.Point(25, 72);
            this.txtHour.Name = "txtHour";
            this.txtHour.Size = new System.Drawing.Size(51, 21);
            this.txtHour.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdbForbidenClipboard);
            this.groupBox2.Controls.Add(this.rdbAllowClipboard);
            this.groupBox2.Location = new System.Drawing.Point(20, 149);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(328, 89);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "剪切板设置";
            // 
            // rdbForbidenClipboard
            // 
            this.rdbForbidenClipboard.AutoSize = true;
            this.rdbForbidenClipboard.Location = new System.Drawing.Point(21, 56);
            this.rdbForbidenClipboard.Name = "rdbForbidenClipboard";
            this.rdbForbidenClipboard.Size = new System.Drawing.Size(95, 16);
            this.rdbForbidenClipboard.TabIndex = 1;
            this.rdbForbidenClipboard.Text = "禁止复制粘贴";
            this.rdbForbidenClipboard.UseVisualStyleBackColor = true;
            // 
            // rdbAllowClipboard
            // 
            this.rdbAllowClipboard.AutoSize = true;
            this.rdbAllowClipboard.Checked = true;
            this.rdbAllowClipboard.Location = new System.Drawing.Point(21, 27);
            this.rdbAllowClipboard.Name = "rdbAllowClipboard";
            this.rdbAllowClipboard.Size = new System.Drawing.Size(95, 16);
            this.rdbAllowClipboard.TabIndex = 0;
            this.rdbAllowClipboard.TabStop = true;
            this.rdbAllowClipboard.Text = "允许复制粘贴";
            this.rdbAllowClipboard.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkAllowDecrypt);
            this.groupBox1.Controls.Add(this.chkAllowPublished);
            this.groupBox1.Controls.Add(this.chkFileIco);
            this.groupBox1.Location = new System.Drawing.Point(20, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(328, 113);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "终端设置";
            // 
            // chkAllowDecrypt
            // 
            this.chkAllowDecrypt.AutoSize = true;
            this.chkAllowDecrypt.Location = new System.Drawing.Point(22, 84);
            this.chkAllowDecrypt.Name = "chkAllowDecrypt";
            this.chkAllowDecrypt.Size = new System.Drawing.Size(120, 16);
            this.chkAllowDecrypt.TabIndex = 2;
            this.chkAllowDecrypt.Text = "允许申请解密文件";
            this.chkAllowDecrypt.UseVisualStyleBackColor = true;
            // 
            // chkAllowPublished
            // 
            this.chkAllowPublished.AutoSize = true;
            this.chkAllowPublished.Location = new System.Drawing.Point(22, 52);
            this.chkAllowPublished.Name = "chkAllowPublished";
            this.chkAllowPublished.Size = new System.Drawing.Size(120, 16);
            this.chkAllowPublished.TabIndex = 1;
            this.chkAllowPublished.Text = "允许申请外发文件";
            this.chkAllowPublished.UseVisualStyleBackColor = true;
            // 
            // chkFileIco
            // 
            this.chkFileIco.AutoSize = true;
            this.chkFileIco.Location = new System.Drawing.Point(22, 21);
            this.chkFileIco.Name = "chkFileIco";
            this.chkFileIco.Size = new System.Drawing.Size(144, 16);
            this.chkFileIco.TabIndex = 0;
            this.chkFileIco.Text = "加密文件显示加密图标";
            this.chkFileIco.UseVisualStyleBackColor = true;
            // 
            // Form_FileEncryptionSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 814);
            this.Controls.Add(this.skinGroupBox2);
            this.Controls.Add(this.skinGroupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_FileEncryptionSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文件透明加密设置";
            this.skinGroupBox1.ResumeLayout(false);
            this.skinGroupBox2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHour)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
