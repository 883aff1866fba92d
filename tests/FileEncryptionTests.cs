using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Remote.Base.Helper;
using Remote.Comm.Handler;
using Remote.Manager.Forms;
using Remote.Manager.SQLiteDAL;
using Remote.Model;
using Xunit;

namespace Remote.Manager.Tests
{
    public class FileEncryptionTests : ServerTest
    {
        /// <summary>Opens the policy form as `fileenc EIDS` does.</summary>
        private static Form_FileEncryptionSet Open(string eids)
        {
            Login("wangjl", "wang123456");
            Employee first = HandlerQueryM2S.Instance.Query_Manager_EmployeeList().First(e => e.EID.ToString() == eids.Split(',')[0]);
            Form_FileEncryptionSet form = new Form_FileEncryptionSet(first, eids);
            form.Show();
            Dialogs.Pump(() => true);
            return form;
        }

        private static IEnumerable<TreeNode> SubTypes(Form form)
        {
            return Dialogs.Get<TreeView>(form, "tvFileType").Nodes[0].Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>());
        }

        private static List<string> Send(Form form, string button)
        {
            return Dialogs.Run(Dialogs.Get<Button>(form, button).PerformClick);
        }

        private static IEnumerable<string> StoredPolicy(int eid)
        {
            return new FileEncryptionPolicyDal().QueryFileEncryptionPolicy(1, eid).Rows.Cast<DataRow>().Select(r => r["ProcName"] + " " + r["HardEncExt"]);
        }

        /// <summary>The XML an employee's computer received, and the flag after its "$".</summary>
        private XmlDocument Received(string eid, bool security, out string online)
        {
            string policy = security ? Server.Employee(eid).SecurityPolicy : Server.Employee(eid).FilePolicy;
            online = policy.Substring(policy.LastIndexOf('$') + 1);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(policy.Substring(0, policy.LastIndexOf('$')));
            return doc;
        }

        [Fact]
        public void FilePolicy_StoresAndSendsTheTickedSubTypes_ToEveryEmployee()
        {
            new FileEncryptionPolicyDal().Add(new FileEncryptionPolicy { MID = 1, EID = 2, ProcName = "old.exe", HardEncExt = "*.old" });
            using (Form_FileEncryptionSet form = Open("1,2"))
            {
                TreeNode all = Dialogs.Get<TreeView>(form, "tvFileType").Nodes[0];
                Assert.Equal("全部", all.Text);
                Assert.Equal(new[] { "Word文档", "Excel表格", "文本文件" }, all.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "Word 97-2003 文档", "Word 文档", "Excel 97-2003 工作簿", "Excel 工作簿", "文本文档" }, SubTypes(form).Select(n => n.Text));
                foreach (TreeNode node in SubTypes(form).Where(n => n.Text == "Word 文档" || n.Text == "文本文档"))
                    node.Checked = true;
                Assert.Equal(new[] { "文件加密策略下发成功！" }, Send(form, "btnSendFilePolicy"));
            }

            foreach (string eid in new[] { "1", "2" })
            {
                Assert.Equal(new[] { "WINWORD.EXE *.docx", "notepad.exe *.txt" }, StoredPolicy(int.Parse(eid)));
                string online;
                XmlDocument doc = Received(eid, false, out online);
                Assert.Equal("1", online);
                Assert.Equal("1", doc.SelectSingleNode("/EnDecryptPolicys/EnDecConfig/UID").InnerText);
                Assert.Equal(IOHelper.GetDlpBase64UKey("1"), doc.SelectSingleNode("/EnDecryptPolicys/EnDecConfig/UKEY").InnerText);
                Assert.Equal(new[] { "WINWORD.EXE *.docx ", "notepad.exe *.txt *\\logs\\*" }, doc.SelectNodes("/EnDecryptPolicys/EnDecryptPolicy").Cast<XmlNode>()
                    .Select(n => n["ProcName"].InnerText + " " + n["HardEncExt"].InnerText + " " + n["PassPath"].InnerText));
                Assert.Contains("员工端" + eid + " 收到文件加密策略：", ServerOut.ToString());
            }
            using (Form_FileEncryptionSet form = Open("1"))
                Assert.Equal(new[] { "Word 文档", "文本文档" }, SubTypes(form).Where(n => n.Checked).Select(n => n.Text));
        }

        [Fact]
        public void TickingAll_TicksEveryNodeBelowIt()
        {
            using (Form_FileEncryptionSet form = Open("1"))
            {
                TreeView tree = Dialogs.Get<TreeView>(form, "tvFileType");
                tree.Nodes[0].Checked = true;
                Dialogs.Call(form, "tvFileType_AfterCheck", tree, new TreeViewEventArgs(tree.Nodes[0], TreeViewAction.ByMouse));
                Assert.All(tree.Nodes[0].Nodes.Cast<TreeNode>().Concat(SubTypes(form)), n => Assert.True(n.Checked, n.Text));
            }
        }

        [Fact]
        public void NothingTicked_StoresAndSendsTheSingleFallbackEntry()
        {
            using (Form_FileEncryptionSet form = Open("2"))
                Send(form, "btnSendFilePolicy");
            Assert.Equal(new[] { "ttt.exe *.123" }, StoredPolicy(2));
            string online;
            XmlNodeList sent = Received("2", false, out online).SelectNodes("/EnDecryptPolicys/EnDecryptPolicy");
            Assert.Equal("0", online);
            Assert.Equal("ttt.exe *.123", sent.Cast<XmlNode>().Single()["ProcName"].InnerText + " " + sent[0]["HardEncExt"].InnerText);
        }

        [Fact]
        public void SecurityPolicy_IsStoredAndSentPerEmployee_AndShownAgain()
        {
            using (Form_FileEncryptionSet form = Open("1,2"))
            {
                Dialogs.Get<RadioButton>(form, "rdbForbidenClipboard").Checked = true;
                Dialogs.Get<NumericUpDown>(form, "txtHour").Value = 1;
                Dialogs.Get<NumericUpDown>(form, "txtMinute").Value = 30;
                Dialogs.Get<ComboBox>(form, "cmbPrtScr").SelectedIndex = 1;
                Dialogs.Get<CheckBox>(form, "chkFileIco").Checked = true;
                Dialogs.Get<CheckBox>(form, "chkBatchEncrypt").Checked = true;
                Assert.Equal(new[] { "文件加密安全策略下发成功！" }, Send(form, "btnSendSecurityPolicy"));
            }
            foreach (int eid in new[] { 1, 2 })
            {
                DataRow row = new FileEncSecurityPolicyDal().QueryFileEncSecurityPolicy(1, eid).Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "0", 90L, "1", "1", "1", "0" }, new[] { row["ClipboardType"], row["OfflineTime"], row["ShotScreenType"], row["FileIco"], row["BatchEncrypt"], row["PrtType"] });
                string online;
                XmlNode sent = Received(eid.ToString(), true, out online).SelectSingleNode("/SecurityPolicys");
                Assert.Equal(new[] { "0", "90", "1", "1", "1" }, new[] { "ClipboardType", "OfflineTime", "ShotScreenType", "FileIco", "BatchEncrypt" }.Select(n => sent[n].InnerText));
            }
            using (Form_FileEncryptionSet form = Open("2"))
            {
                Assert.True(Dialogs.Get<RadioButton>(form, "rdbForbidenClipboard").Checked);
                Assert.Equal(new object[] { 1m, 30m, 1, true, true, false }, new object[] { Dialogs.Get<NumericUpDown>(form, "txtHour").Value, Dialogs.Get<NumericUpDown>(form, "txtMinute").Value,
                    Dialogs.Get<ComboBox>(form, "cmbPrtScr").SelectedIndex, Dialogs.Get<CheckBox>(form, "chkFileIco").Checked, Dialogs.Get<CheckBox>(form, "chkBatchEncrypt").Checked, Dialogs.Get<CheckBox>(form, "chkPrtType").Checked });
            }
        }

        [Fact]
        public void FileTypes_ListEveryType_AndEditOpensTheRowsTypeName()
        {
            using (Form_FileEncryptionTypeSet form = new Form_FileEncryptionTypeSet())
            {
                form.Show();
                DataGridView grid = Dialogs.Get<DataGridView>(form, "gvFileType");
                Assert.Equal(8, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                DataGridViewRow text = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["TypeName"].Value == "文本文档");
                Assert.Equal(new object[] { "文本文档", "notepad.exe", "*.txt", "记事本", "*\\logs\\*" }, new[] { "TypeName", "ProcName", "HardEncExt", "Note", "PassPath" }.Select(c => text.Cells[c].Value));
                grid.CurrentCell = text.Cells["Update"];
                Dialogs.Call(form, "gvFileType_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["Update"].Index, text.Index));
                Assert.Equal(text.Cells["TypeName"], grid.CurrentCell);
                Assert.True(grid.IsCurrentCellInEditMode);
            }
        }
    }
}
