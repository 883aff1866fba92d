/*
 * Lets the signed-in manager buy an agent tier. On load it fetches the manager's agent balance and
 * discount and fills the grid with tier prices from a compressed dataset. Clicking a row sets the
 * top-up amount to that row's price minus the current balance and shows the resulting balance,
 * discount and note. The purchase button parses those label texts into a ManagerCharge and opens
 * Form_Alipay with it. The labels and LastManagerAgent carry state from the row click to the
 * purchase, so a row has to be clicked first.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Remote.Controls.Forms;
using Remote.CacheData.Info;
using Remote.Base.Utils;
using Remote.Comm.Handler;
using Remote.Base.Helper;
using Remote.Model;

namespace Remote.Manager.Forms
{
    public partial class Form_Agent : FormBase
    {
        /// <summary>
        /// Set by BindManagerInfo. When it is null, a row click charges the full price and a
        /// purchase uses ChargeType "3".
        /// </summary>
        Manager_Agent LastManagerAgent = null;
        public Form_Agent()
        {
            InitializeComponent();
        }

        private void Form_Agent_Load(object sender, EventArgs e)
        {
            CommonUtil.TryCatch(() => {
                this.CenterToScreen();
                BindManagerInfo();
                BindSoftAgentPrice();
            });
        }

        private void BindManagerInfo()
        {
            CommonUtil.TryCatch(() =>
            {
                // The labels below change only when the query returns a record, so on a null
                // result they keep their earlier text.
                LastManagerAgent = HandlerQueryM2S.Instance.Query_ManagerQueryAgentBalance(ManagerInfo.CurrentManagerInfo.MID.ToString());
                if (LastManagerAgent != null)
                {
                    this.lbAgentBalance.Text = LastManagerAgent.Balance.ToString();
                    this.lbAgentDiscount.Text = LastManagerAgent.Discount.ToString();
                    this.lbAgentDiscountAfterLabel.Text = LastManagerAgent.Remark.ToString();
                    // Resetting the amount to "0.00" makes btnPurchase_Click refuse a purchase
                    // until a row is clicked again.
                    this.lbAmount.Text = "0.00";
                    this.lbAgentBalanceAfter.Text = LastManagerAgent.Balance.ToString();
                    this.lbAgentDiscountAfter.Text = LastManagerAgent.Discount.ToString();
                    this.lbAgentDiscountAfterLabel.Text = LastManagerAgent.Remark.ToString();
                }
            });
        }

        private void BindSoftAgentPrice()
        {
            CommonUtil.TryCatch(() =>
            {
                // With column generation off, only the designer's three columns appear, bound
                // through DataPropertyName to ChargeAmount, Discount and Note.
                this.dgvVersionAgentPrice.AutoGenerateColumns = false;
                this.dgvVersionAgentPrice.AllowUserToAddRows = false;
                DataTable dt = null;
                var model = HandlerQueryM2S.Instance.Query_ManagerQueryVersionAgentPrice();
                if (model != null)
                {
                    // Only the first table of the decompressed set is shown.
                    dt = DSHelper.DeCompress(model.DS).Tables[0];
                    this.dgvVersionAgentPrice.DataSource = dt;
                }
                else
                {
                    this.dgvVersionAgentPrice.DataSource = null;
                }
            });
        }

        private void dgvVersionAgentPrice_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the click was on the column header.
            if (e.RowIndex == -1) return;
            CommonUtil.TryCatch(() =>
            {
                // Cells are read by position: 0 is the price (ChargeAmount), 1 is the hidden
                // discount and 2 is the note, so reordering the columns changes what is read here.
                var Price = decimal.Parse(this.dgvVersionAgentPrice.Rows[e.RowIndex].Cells[0].Value.ToString());
                var Discount = decimal.Parse(this.dgvVersionAgentPrice.Rows[e.RowIndex].Cells[1].Value.ToString());
                var Remark = this.dgvVersionAgentPrice.Rows[e.RowIndex].Cells[2].Value.ToString();
                // A tier at or below the current balance is refused. For example, with a balance
                // of 500 and a row of 1000, the amount is 500 and the balance shown afterwards is
                // 1000.
                if (LastManagerAgent != null && Price <= LastManagerAgent.Balance)
                {
                    this.ERROR("代理版本不能低于之前版本");
                    return;
                }
                var Amount = Price;
                if (LastManagerAgent != null)
                    Amount = Price - LastManagerAgent.Balance;
                if (LastManagerAgent != null)
                {
                    this.lbAgentBalance.Text = LastManagerAgent.Balance.ToString();
                    this.lbAgentDiscount.Text = LastManagerAgent.Discount.ToString();
                }
                this.lbAmount.Text = Amount.ToString();
                this.lbAgentBalanceAfter.Text = Price.ToString();
                this.lbAgentDiscountAfter.Text = Discount.ToString();
                this.lbAgentDiscountAfterLabel.Text = Remark;
            });
        }

        private void btnPurchase_Click(object sender, EventArgs e)
        {
            // The check is an exact text match against the "0.00" that BindManagerInfo and the
            // designer put in the label.
            if (string.IsNullOrEmpty(this.lbAmount.Text) || this.lbAmount.Text == "0.00")
            {
                this.ERROR("充值金额不能为0！");
                return;
            }

            CommonUtil.TryCatch(() =>
            {
                ManagerCharge model = new ManagerCharge();
                model.MID = ManagerInfo.CurrentManagerInfo.MID;
                model.AgentFlag = "1";

                // ChargeType is "3" when there is no agent record or its balance is zero, and "4"
                // otherwise.
                if (LastManagerAgent == null || LastManagerAgent.Balance == 0)
                    model.ChargeType = "3";
                else
                    model.ChargeType = "4";
                model.ChargeAmount = decimal.Parse(this.lbAmount.Text);
                model.Discount = decimal.Parse(this.lbAgentDiscountAfter.Text);
                model.Note = this.lbAgentDiscountAfterLabel.Text;
                model.CreateTime = DateTime.Now;

                var alipayForm = new Form_Alipay(model);
                alipayForm.ShowDialog();
                // Only an OK result from the payment dialog reloads the balance and the price
                // grid.
                if (alipayForm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    BindManagerInfo();
                    BindSoftAgentPrice();
                }
            });
        }
    }
}
