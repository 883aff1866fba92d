/*
 * Lets a manager pick a product version and a seat count, shows the amount to pay, and starts
 * payment. Load fills the owned-count and owned-version labels, the price grid and the minimum
 * seat count from server queries. A grid click selects a single version row and calls
 * CalculateAmount, which turns the seat count and the stored prices into the amount label.
 * btnPurchase_Click reads that label and CalculateFlag, builds a ManagerCharge and opens the
 * payment dialog. Most fields are state shared between the click handlers and CalculateAmount, so
 * a version must be chosen and a calculation made before buying.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Remote.Comm.Handler;
using Remote.Base;
using Remote.Base.Helper;
using Remote.Model;
using System.Data;
using Remote.CacheData.Info;
using Remote.Base.Utils;

namespace Remote.Manager.Forms
{
    /// <summary>
    /// 购买
    /// </summary>
    public partial class Form_Buy : Remote.Controls.Forms.FormBase
    {
        /// <summary>
        /// Set true by CalculateAmount once a version price is known, and cleared by every edit of
        /// txtControlCount; btnPurchase_Click refuses to proceed while it is false.
        /// </summary>
        private bool CalculateFlag = false;
        /// <summary>
        /// Null when the server returns no charge record; CalculateAmount then looks up the owned
        /// version's price instead of using this record's Price.
        /// </summary>
        private ManagerCharge LastManagerCharge = null;//上一次权限充值记录（当前版本记录表）

        /// <summary>
        /// Cached: GetBuyCurrentVersionPrice only queries while this is still 0, so the first
        /// non-zero price found is kept for the form's lifetime.
        /// </summary>
        private decimal CurrentVersionPrice = 0;//当前版本单价（已购买，准备升级）
        /// <summary>
        /// Zero means no version is selected; CalculateAmount stops at that check, and unchecking a
        /// row resets it to 0.
        /// </summary>
        private decimal VersionPrice = 0;//选择版本单价

        private string VersionName = "";       //选择版本
        /// <summary>
        /// Both IDs stay -1 until a row is selected, and they are copied unchanged into the
        /// ManagerCharge on purchase.
        /// </summary>
        private int ChooseVersionID = -1;      //点选版本
        private int ChoosePriceID = -1;        //点选价格
        /// <summary>
        /// Holds every version's price row, while the grid shows only the rows from
        /// Query_ManagerQueryVersionPrice; the owned version is looked up here so it is found even
        /// when the grid does not list it.
        /// </summary>
        private DataTable dtVersionPriceAll = null;//版本价格，所有版本数据

        /// <summary>
        /// Defaults to 3, the same as the designer's initial text, and is replaced on Load by the
        /// server's Buy_MinCount parameter when that is non-empty.
        /// </summary>
        int MinBuyCount = 3;

        public Form_Buy()
        {
            InitializeComponent();
        }
     

        #region 初始化

        private void Form_Buy_Load(object sender, EventArgs e)
        {
            CommonUtil.TryCatch
                (() =>
                {
                    this.CenterToScreen();
                    // BindManagerInfo runs before the price list so LastManagerCharge is set when
                    // BindVersionPriceList checks its AgentFlag.
                    BindManagerInfo();
                    BindVersionPriceList();
                    string cnt = HandlerQueryM2S.Instance.Query_Server_BaseParam("Buy_MinCount");
                    if (!string.IsNullOrEmpty(cnt))
                    {
                        // Convert.ToInt32 throws on a non-numeric parameter, and MinBuyCount then
                        // keeps its default.
                        MinBuyCount = Convert.ToInt32(cnt);
                    }
                    // BeginInvoke posts the update to the message queue, so it runs after Load
                    // returns and overwrites the text BindManagerInfo set: the owned count when it
                    // is not "0", otherwise the minimum, e.g. owned 0 with minimum 5 shows 5.
                    this.BeginInvoke(new Action(() =>
                    {
                        this.txtControlCount.Text = this.lbHaveCount.Text != "0" ? this.lbHaveCount.Text : MinBuyCount.ToString();
                    }));
                }, "");
        }

        //获得已权限信息
        private void BindManagerInfo()
        {
            CommonUtil.TryCatch
                (() =>
                {
                    // The labels keep their designer defaults ("0" count, blank version) unless a
                    // record or the fallback below fills them.
                    LastManagerCharge = HandlerQueryM2S.Instance.Query_ManagerQueryLastChargeInfo(ManagerInfo.CurrentManagerInfo.MID.ToString());
                    if (LastManagerCharge != null)
                    {
                        this.lbHaveCount.Text = LastManagerCharge.ControlCount.ToString();
                        this.lbHaveVersion.Text = LastManagerCharge.VersionName;
                    }
                    if (LastManagerCharge == null)     //试用用户取当前数据
                    {
                        if (ManagerInfo.CurrentManagerInfo.EndTime > DateTime.Parse("9999-12-31"))
                        {
                            this.lbHaveCount.Text = ManagerInfo.CurrentManagerInfo.AllowOperateEmployeeLimit.ToString();
                            this.lbHaveVersion.Text = ManagerInfo.CurrentManagerInfo.VersionName;
                        }
                    }
                    // Seeds the input with the owned count so a plain recalculation starts from
                    // what is already owned.
                    this.txtControlCount.Text = this.lbHaveCount.Text;
                }, "");
        }
        /// <summary>
        /// 一次性加载版本价格所有数据
        /// </summary>
        private void LoadVersionPriceAll()
        {
            CommonUtil.TryCatch
                (() =>
                {
                    PagerModel model = HandlerQueryM2S.Instance.Query_ManagerQueryVersionPriceAll();
                    if (model != null && model.DS != null)
                    {
                        // Only the first table of the decompressed data set is used; on a null
                        // reply dtVersionPriceAll stays null.
                        this.dtVersionPriceAll = DSHelper.DeCompress(model.DS).Tables[0];
                    }
                }, "");
        }

        //版本列表
        private void BindVersionPriceList()
        {
            // Loads the full table first, because row selection and current-price lookups read it.
            LoadVersionPriceAll();

            CommonUtil.TryCatch
                (() =>
                {
                    PagerModel model = HandlerQueryM2S.Instance.Query_ManagerQueryVersionPrice();
                    if (model != null)
                    {
                        DataTable dataSrc = DSHelper.DeCompress(model.DS).Tables[0];
                        this.dgvSoftPrice.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
                        this.dgvSoftPrice.RowHeadersVisible = false;

                        this.dgvSoftPrice.DataSource = dataSrc;

                        // Hides every bound column except VersionName and Price, both set to 150
                        // pixels wide.
                        for (int i = 0; i < dgvSoftPrice.Columns.Count; i++)
                        {
                            if (dgvSoftPrice.Columns[i].Name == "VersionName")
                            {
                                dgvSoftPrice.Columns[i].Visible = true;
                                dgvSoftPrice.Columns[i].Width = 150;
                            }
                            else if (dgvSoftPrice.Columns[i].Name == "Price")
                            {
                                dgvSoftPrice.Columns[i].Visible = true;
                                dgvSoftPrice.Columns[i].Width = 150;
                            }
                            else
                            {
                                dgvSoftPrice.Columns[i].Visible = false;
                            }
                        }

                        // Inserted at index 0 after binding, so Cells[0] of every row is this
                        // checkbox, which dgvSoftPrice_CellMouseClick relies on.
                        var chk = new DataGridViewCheckBoxColumn();
                        chk.HeaderText = "选择";
                        chk.Name = "cb_check";
                        chk.TrueValue = true;
                        chk.FalseValue = false;
                        chk.DataPropertyName = "IsChecked";
                        dgvSoftPrice.Columns.Insert(0, chk);

                        // Appended last, so it follows the two visible data columns.
                        var col1 = new DataGridViewTextBoxColumn();
                        col1.HeaderText = "单位";
                        col1.Name = "col_unit";
                        col1.DataPropertyName = "Unit";
                        dgvSoftPrice.Columns.Add(col1);
                    }

                    // An agent record ("1") disables the whole purchase group, so no seat count,
                    // calculation or purchase is possible.
                    if (this.LastManagerCharge != null && this.LastManagerCharge.AgentFlag == "1")
                    {

                        this.gbPurchaseDetail.Enabled = false;
                    }
                }, "");
        }

        #endregion

        #region 点击立即购买
        void dgvSoftPrice_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            CommonUtil.TryCatch(() =>
            {
                // RowIndex -1 is the header row.
                if (e.RowIndex == -1)
                    return;
                string buyName = dgvSoftPrice.Columns[e.ColumnIndex].Name;
                // Reads cells by position, so the result depends on the column order in the grid.
                string versionName = dgvSoftPrice.Rows[e.RowIndex].Cells[1].Value.ToString();
                string versionPrice = dgvSoftPrice.Rows[e.RowIndex].Cells[2].Value.ToString();

                DataRow row = (dgvSoftPrice.Rows[e.RowIndex].DataBoundItem as DataRowView).Row;
                var dt = dgvSoftPrice.DataSource as DataTable;
                // Picks the newest price row (highest ID) of the owned version; when the owned
                // version costs more than the clicked row, the selection is refused.
                var dr = dt.Select(string.Format("VersionID='{0}'", ManagerInfo.CurrentManagerInfo.Version), "ID desc");
                if (dr.Length != 0)
                {
                    decimal price = decimal.Parse(dr[0]["Price"].ToString());
                    decimal curPrice = decimal.Parse(row["Price"].ToString());
                    if (price > curPrice)
                    {
                        MessageBox.Show("购买版本不能低于之前版本" + ManagerInfo.CurrentManagerInfo.VersionName);
                        return;
                    }
                }
                // Only a column named "Buy" records the selection; clicks in other columns do
                // nothing after the version check.
                switch (buyName)
                {
                    case "Buy":
                        VersionName = versionName;
                        VersionPrice = decimal.Parse(versionPrice);
                        ChoosePriceID = int.Parse(row["ID"].ToString());
                        ChooseVersionID = int.Parse(row["VersionID"].ToString());

                        CalculateAmount();
                        break;
                }
            }, "");
        }

        #endregion

        #region 计算

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            CalculateAmount();
        }
        /// <summary>
        /// 计算差价（在线购买用到）
        /// </summary>
        private void CalculateAmount()
        {
            CommonUtil.TryCatch
                (() =>
                {
                    // Zero price means no version is selected, and the flag stays unset.
                    if (VersionPrice == 0)
                    {
                        MessageBox.Show("请选择购买版本！");
                        return;
                    }
                    CalculateFlag = true;
                    // The pattern rejects empty text, signs, spaces and decimals; an all-digit
                    // string beyond the int range still passes and makes Convert.ToInt32 throw an
                    // OverflowException.
                    bool blControlCount = Regex.IsMatch(this.txtControlCount.Text.Trim(), @"^\d+$");
                    if (!blControlCount)
                    {
                        MessageBox.Show("台数只能限制在" + MinBuyCount.ToString() + "-600之间正整数！");
                        this.lbPurchaseAmount.Text = "0";
                        return;
                    }

                    int controlCount = Convert.ToInt32(this.txtControlCount.Text.Trim());
                    int haveControlCount = Convert.ToInt32(this.lbHaveCount.Text.Trim());
                    // Checks run in order: not below owned, not below MinBuyCount, not above 600.
                    // Each one resets both the text box and the local count, e.g. owned 5, typed
                    // 2, minimum 3 gives 5.
                    if (controlCount < haveControlCount)
                    {
                        MessageBox.Show("不能减少台数！");
                        txtControlCount.Text = this.lbHaveCount.Text;
                        controlCount = haveControlCount;
                    }
                    if (controlCount < MinBuyCount)
                    {
                        MessageBox.Show("台数不能少于" + MinBuyCount.ToString() + "台！");
                        txtControlCount.Text = MinBuyCount.ToString();
                        controlCount = MinBuyCount;
                    }
                    if (controlCount > 600)
                    {
                        MessageBox.Show("台数不能多于600台！");
                        txtControlCount.Text = "600";
                        controlCount = 600;
                    }
                    // Example: 10 seats at 50 gives 500; owning 5 seats priced at 30 subtracts
                    // 150, so the label shows 350. A cheaper version can make the result negative.
                    decimal ChargeAmount = (controlCount) * VersionPrice;

                    decimal HaveChargeAmount = 0;
                    // With nothing owned, HaveChargeAmount stays 0 and the full price is charged.
                    if (haveControlCount > 0)//计算员工已购部分差价
                    {
                        if (LastManagerCharge == null)
                        {
                            // Without a charge record, the owned price comes from the cached
                            // lookup; when none is found the warning is shown and the owned part
                            // counts as 0.
                            GetBuyCurrentVersionPrice();
                            if (CurrentVersionPrice == 0)
                            {
                                MessageBox.Show(string.Format("不能确定当前版本{0}价格，请联系管理员后台维护版本价格信息！", ManagerInfo.CurrentManagerInfo.VersionName));
                            }
                        }
                        else
                            CurrentVersionPrice = LastManagerCharge.Price;

                        HaveChargeAmount = CurrentVersionPrice * haveControlCount;
                    }

                    this.lbPurchaseAmount.Text = (ChargeAmount - HaveChargeAmount).ToString();
                }, "");
        }

        /// <summary>
        /// Tries the local table first (its first row for the owned version, with no sort order)
        /// and then the server; it leaves the price at 0 if both fail.
        /// </summary>
        private void GetBuyCurrentVersionPrice()
        {
            CommonUtil.TryCatch
                (() =>
                    {
                        if (CurrentVersionPrice == 0)
                        {
                            if (this.dtVersionPriceAll != null)
                            {
                                DataRow[] dr = this.dtVersionPriceAll.Select(string.Format("VersionID='{0}'", ManagerInfo.CurrentManagerInfo.Version));
                                if (dr.Length != 0)
                                    CurrentVersionPrice = decimal.Parse(dr[0]["Price"].ToString());
                            }
                            if (CurrentVersionPrice == 0)
                            {
                                bool success = false;
                                decimal price = HandlerQueryM2S.Instance.Query_ManagerGetCurrentVersionPrice(out success);
                                if (success)
                                    CurrentVersionPrice = price;
                            }
                        }
                    }, "");
        }
        #endregion

        #region 事件

        private void txtControlCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter ('\r') recalculates without leaving the box; Leave also recalculates.
            if (e.KeyChar == '\r')
                CalculateAmount();
        }



        private void txtControlCount_TextChanged(object sender, EventArgs e)
        {
            // Any edit, typed or set by code, invalidates the last calculation.
            CalculateFlag = false;
        }

        private void btnPurchase_Click(object sender, EventArgs e)
        {
            CommonUtil.TryCatch(() =>
            {
                // Zero only counts as an error when the choice equals what is owned (same version
                // name and same count); any other zero, or a missing calculation, falls through to
                // the final message.
                if (this.lbPurchaseAmount.Text == "0" && CalculateFlag && lbHaveVersion.Text == VersionName && lbHaveCount.Text == txtControlCount.Text.Trim())
                    MessageBox.Show("购买差价/总价不能为0！");
                else if (this.lbPurchaseAmount.Text != "0" && CalculateFlag)
                {
                    // A negative label, e.g. a cheaper version, is refused here before any charge
                    // is built.
                    if (decimal.Parse(this.lbPurchaseAmount.Text) <= 0)
                    {
                        MessageBox.Show("版本只能升级，增加台数，请选择正确购买数据后，重试！");
                        return;
                    }
                    ManagerCharge MC = new ManagerCharge();
                    MC.MID = ManagerInfo.CurrentManagerInfo.MID;
                    MC.AgentFlag = "0";
                    MC.VersionID = this.ChooseVersionID;
                    MC.VersionName = this.VersionName;
                    // Uses the text box value, which CalculateAmount may have clamped to between
                    // MinBuyCount and 600.
                    MC.ControlCount = int.Parse(this.txtControlCount.Text);
                    MC.Price = this.VersionPrice;
                    MC.PriceID = this.ChoosePriceID;
                    MC.ChargeType = "0";
                    MC.ChargeAmount = decimal.Parse(this.lbPurchaseAmount.Text);
                    MC.CreateTime = DateTime.Now;

                    Form_Alipay form = new Form_Alipay(MC);
                    form.ShowDialog();
                    // Only a confirmed payment refreshes the shared header and footer and reloads
                    // the owned info and the price grid.
                    if (form.DialogResult == DialogResult.OK)
                    {
                        var uiEventSource = new Remote.CacheData.Event.UIEventSource();
                        uiEventSource.RaiseChangeHeadAndFootEvent();
                        BindVersionPriceList();
                        BindManagerInfo();
                    }
                }
                else
                    MessageBox.Show("请选择购买版本，输入合法的台数，计算差价或总价后再点击购买！");
            }, "");
        }
        
        private void dgvSoftPrice_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            CommonUtil.TryCatch(() =>
            {
                if (e.RowIndex == -1)
                    return;

                // EditedFormattedValue reads the checkbox state as shown; clicking a checked row
                // unchecks it and clears the selection and amount.
                if ((bool)dgvSoftPrice.Rows[e.RowIndex].Cells[0].EditedFormattedValue)
                {
                    dgvSoftPrice.Rows[e.RowIndex].Cells[0].Value = false;
                    VersionPrice = 0;
                    VersionName = "";
                    this.lbPurchaseAmount.Text = "0";
                }
                else
                {
                    // Clears every other row so at most one row stays checked; the selection
                    // fields are reset inside the loop.
                    for (int i = 0; i < dgvSoftPrice.Rows.Count; i++)
                    {
                        if (i == e.RowIndex)
                            continue;
                        dgvSoftPrice.Rows[i].Cells[0].Value = false;
                        VersionPrice = 0;
                        VersionName = "";
                        this.lbPurchaseAmount.Text = "0";
                    }

                    DataRow row = (dgvSoftPrice.Rows[e.RowIndex].DataBoundItem as DataRowView).Row;
                    // Removes the display suffix in case the raw value contains it, before
                    // decimal.Parse.
                    decimal curPrice = decimal.Parse(row["Price"].ToString().Replace("元/台", ""));
                    int curOrderNo = int.Parse(row["OrderNo"].ToString());
                    // Compares by OrderNo of the owned version's newest price row: a higher value
                    // than the clicked row is treated as a downgrade and refused; an owned version
                    // with no price row also blocks the selection.
                    var dr = dtVersionPriceAll.Select(string.Format("VersionID='{0}'", ManagerInfo.CurrentManagerInfo.Version), "ID desc");
                    if (dr.Length != 0)
                    {
                        int Version_OrderNo = int.Parse(dr[0]["OrderNo"].ToString());
                        if (Version_OrderNo > curOrderNo)
                        {
                            MessageBox.Show("购买版本不能低于之前版本:" + ManagerInfo.CurrentManagerInfo.VersionName);
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("您的版本已经下线，请与系统管理员联系！");
                        return;
                    }
                    // Checks the row only after the version checks pass, then stores its price,
                    // name and IDs and recalculates.
                    dgvSoftPrice.Rows[e.RowIndex].Cells[0].Value = true;
                    VersionPrice = curPrice;
                    VersionName = row["VersionName"].ToString();
                    ChoosePriceID = int.Parse(row["ID"].ToString());
                    ChooseVersionID = int.Parse(row["VersionID"].ToString());

                    CalculateAmount();
                }
            }, "");
        }

        private void dgvSoftPrice_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            CommonUtil.TryCatch(() =>
            {
                if (e.ColumnIndex == dgvSoftPrice.Columns["Price"].Index)
                {
                    // Changes only the displayed text; the bound value stays numeric, and a null
                    // value shows just the suffix.
                    e.Value = e.Value?.ToString() + "元/台";
                }
            }, "");
        }

        #endregion

        private void txtControlCount_Leave(object sender, EventArgs e)
        {
           CalculateAmount();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor-site.example/prices/price.jpg");
        }

        private void butCalPrice_Click(object sender, EventArgs e)
        {
            CalculateAmount();
        }
    }
}
