using System;
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinControl;
using Remote.Base.Utils;
using Remote.Comm.Handler;
using Remote.Controls.Forms;
using Remote.Model;

namespace Remote.Manager.Forms
{
    /// <summary>
    /// 支付：shows what is paid for and the amount, hands the charge to the server for a trade
    /// number, and closes with OK once the server says that trade is paid; closing it cancels.
    /// </summary>
    public class Form_Alipay : FormBase
    {
        private readonly ManagerCharge charge;
        private string tradeNo;
        private SkinLabel lbGoods;
        private SkinLabel lbAmount;
        private SkinLabel lbTradeNo;
        private SkinButton btnPaid;

        public Form_Alipay(ManagerCharge charge)
        {
            this.charge = charge;
            InitializeComponent();
            // Agent top-ups from Form_Agent carry no edition or count, so their note is shown.
            // Purchases show the edition and seat count instead.
            lbGoods.Text = charge.AgentFlag == "1" ? "代理充值：" + charge.Note : string.Format("购买：{0} {1}台", charge.VersionName, charge.ControlCount);
            lbAmount.Text = "支付金额：" + charge.ChargeAmount + "元";
        }

        private void Form_Alipay_Load(object sender, EventArgs e)
        {
            CommonUtil.TryCatch(() =>
            {
                // The trade number is fetched once each time the form opens, and the paid check
                // later asks about this number.
                tradeNo = HandlerQueryM2S.Instance.Query_ManagerAlipayTrade(charge);
                lbTradeNo.Text = "交易号：" + tradeNo;
            }, "Form_Alipay_Load");
        }

        private void btnPaid_Click(object sender, EventArgs e)
        {
            CommonUtil.TryCatch(() =>
            {
                if (HandlerQueryM2S.Instance.Query_ManagerAlipayIsPaid(tradeNo))
                    DialogResult = DialogResult.OK;
                else
                    INFO("尚未收到付款，请完成支付后再点击“支付完成”！");
            }, "btnPaid_Click");
        }

        private void InitializeComponent()
        {
            lbGoods = new SkinLabel { AutoSize = true, Location = new Point(24, 20) };
            lbAmount = new SkinLabel { AutoSize = true, Location = new Point(24, 48), ForeColor = Color.Red };
            lbTradeNo = new SkinLabel { AutoSize = true, Location = new Point(24, 76) };
            btnPaid = new SkinButton { Text = "支付完成", Location = new Point(24, 108), Size = new Size(97, 29) };
            btnPaid.Click += btnPaid_Click;
            ClientSize = new Size(320, 156);
            Controls.AddRange(new Control[] { lbGoods, lbAmount, lbTradeNo, btnPaid });
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "支付宝支付";
            Load += Form_Alipay_Load;
        }
    }
}
