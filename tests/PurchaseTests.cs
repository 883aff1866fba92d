using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Remote.Manager.Forms;
using Xunit;

namespace Remote.Manager.Tests
{
    public class PurchaseTests : ServerTest
    {
        /// <summary>
        /// Pumps pending messages once, so the form's load work is finished before the test reads
        /// it.
        /// </summary>
        private static T Open<T>(string loginName, string password) where T : Form, new()
        {
            Login(loginName, password);
            T form = new T();
            form.Show();
            Dialogs.Pump(() => true);
            return form;
        }

        private static string Text(Form form, string control)
        {
            return Dialogs.Get<Control>(form, control).Text;
        }

        private static void SetCount(Form form, string count)
        {
            Dialogs.Get<TextBox>(form, "txtControlCount").Text = count;
        }

        /// <summary>
        /// onAlipay handles the payment dialog that opens during the click.
        /// </summary>
        private static List<string> Click(Form form, string button, Action<Form> onAlipay = null)
        {
            return Dialogs.Run(Dialogs.Get<Button>(form, button).PerformClick, onDialog: onAlipay);
        }

        /// <summary>Ticks an edition of the list, as a click on its row does.</summary>
        private static List<string> Tick(Form form, string versionName)
        {
            DataGridView grid = Dialogs.Get<DataGridView>(form, "dgvSoftPrice");
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["VersionName"].Value == versionName).Index;
            // Calls the private row handler directly; column 0 and a single left click stand for a
            // click on the row.
            return Dialogs.Run(() => Dialogs.Call(form, "dgvSoftPrice_CellMouseClick", grid, new DataGridViewCellMouseEventArgs(0, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0))));
        }

        /// <summary>Clicks a tier of the agent price list.</summary>
        private static List<string> ClickTier(Form form, int row)
        {
            return Dialogs.Run(() => Dialogs.Call(form, "dgvVersionAgentPrice_CellClick", Dialogs.Get<DataGridView>(form, "dgvVersionAgentPrice"), new DataGridViewCellEventArgs(0, row)));
        }

        /// <summary>In Form_Alipay: the server is told the trade is paid (if paid), then 支付完成 is clicked.</summary>
        private Action<Form> PayWith(bool paid, List<string> amounts)
        {
            return alipay =>
            {
                // Reads the amount before paying, because the dialog closes on 支付完成.
                amounts.Add(Text(alipay, "lbAmount"));
                if (paid)
                    Server.MarkPaid(Dialogs.Get<string>(alipay, "tradeNo"));
                Dialogs.Get<Button>(alipay, "btnPaid").PerformClick();
            };
        }

        [Fact]
        public void Buy_FirstManager_ChecksEditionAndSeats_PaymentStaysUnpaid()
        {
            using (Form_Buy form = Open<Form_Buy>("wangjl", "wang123456"))
            {
                // wangjl owns 标准版 with 5 seats, and the seat box starts at the owned count.
                Assert.Equal(new[] { "标准版", "5", "5" }, new[] { Text(form, "lbHaveVersion"), Text(form, "lbHaveCount"), Text(form, "txtControlCount") });
                DataGridView grid = Dialogs.Get<DataGridView>(form, "dgvSoftPrice");
                Assert.Equal(new[] { "基础版 30元/台", "标准版 50元/台", "专业版 80元/台", "旗舰版 120元/台" },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["VersionName"].FormattedValue + " " + r.Cells["Price"].FormattedValue));

                // A lower edition is refused and leaves no row ticked.
                Assert.Equal(new[] { "购买版本不能低于之前版本:标准版" }, Tick(form, "基础版"));
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.False((bool)r.Cells[0].Value));

                SetCount(form, "10");
                Assert.Empty(Tick(form, "专业版"));
                // 5 owned seats upgraded from 50 to 80 cost 150, plus 5 new seats at 80 cost 400,
                // for 550.
                Assert.Equal("550", Text(form, "lbPurchaseAmount"));

                SetCount(form, "abc");
                // A non-numeric count zeroes the amount.
                Assert.Equal(new[] { "台数只能限制在3-600之间正整数！" }, Click(form, "butCalPrice"));
                Assert.Equal("0", Text(form, "lbPurchaseAmount"));
                SetCount(form, "4");
                Assert.Equal(new[] { "不能减少台数！" }, Click(form, "butCalPrice"));
                // The count resets to the 5 owned seats: 5 × (80 − 50) = 150.
                Assert.Equal(new[] { "5", "150" }, new[] { Text(form, "txtControlCount"), Text(form, "lbPurchaseAmount") });
                SetCount(form, "700");
                Assert.Equal(new[] { "台数不能多于600台！" }, Click(form, "butCalPrice"));
                // The count is capped at 600: 5 × 30 + 595 × 80 = 47750.
                Assert.Equal(new[] { "600", "47750" }, new[] { Text(form, "txtControlCount"), Text(form, "lbPurchaseAmount") });

                SetCount(form, "10");
                // Changing the count discards the computed price, so buying needs another
                // calculation first.
                Assert.Equal(new[] { "请选择购买版本，输入合法的台数，计算差价或总价后再点击购买！" }, Click(form, "btnPurchase"));
                Click(form, "butCalPrice");
                List<string> amounts = new List<string>();
                // An unpaid trade changes neither the owned edition and seats nor the amount.
                Assert.Equal(new[] { "支付宝支付", "尚未收到付款，请完成支付后再点击“支付完成”！" }, Click(form, "btnPurchase", PayWith(false, amounts)));
                Assert.Equal(new[] { "支付金额：550元" }, amounts);
                Assert.Equal(new[] { "标准版", "5", "550" }, new[] { Text(form, "lbHaveVersion"), Text(form, "lbHaveCount"), Text(form, "lbPurchaseAmount") });
            }
        }

        [Fact]
        public void Buy_TrialManager_OwnsNoSeats_PaysFullPrice_AndBuysAtLeastTheMinimum()
        {
            using (Form_Buy form = Open<Form_Buy>("zhaosy", "zhao123456"))
            {
                // A trial manager owns 0 seats and starts at the minimum of 3: 3 × 30 = 90 at full
                // price.
                Assert.Equal(new[] { "0", "3" }, new[] { Text(form, "lbHaveCount"), Text(form, "txtControlCount") });
                Assert.Empty(Tick(form, "基础版"));
                Assert.Equal("90", Text(form, "lbPurchaseAmount"));
                SetCount(form, "2");
                // A count below the minimum resets to 3.
                Assert.Equal(new[] { "台数不能少于3台！" }, Click(form, "butCalPrice"));
                Assert.Equal(new[] { "3", "90" }, new[] { Text(form, "txtControlCount"), Text(form, "lbPurchaseAmount") });
            }
        }

        [Fact]
        public void Buy_AgentManager_HasThePurchasePanelDisabled()
        {
            using (Form_Buy form = Open<Form_Buy>("lijl", "li123456"))
                Assert.False(Dialogs.Get<Control>(form, "gbPurchaseDetail").Enabled);
        }

        [Fact]
        public void Agent_ShowsTheBalance_RefusesLowerTiers_ChargesTheDifference()
        {
            using (Form_Agent form = Open<Form_Agent>("lijl", "li123456"))
            {
                // A balance of 1000 gives discount 90 (九折); the amount starts at 0.00.
                Assert.Equal(new[] { "1000", "90", "九折", "0.00" }, new[] { Text(form, "lbAgentBalance"), Text(form, "lbAgentDiscount"), Text(form, "lbAgentDiscountAfterLabel"), Text(form, "lbAmount") });
                Assert.Equal(new[] { "充值金额不能为0！" }, Click(form, "btnPurchase"));
                // Tiers 0 and 1 are below the agent's current level.
                Assert.Equal(new[] { "代理版本不能低于之前版本" }, ClickTier(form, 0));
                Assert.Equal(new[] { "代理版本不能低于之前版本" }, ClickTier(form, 1));
                Assert.Empty(ClickTier(form, 2));
                // Tier 2 charges 1000, lifting the balance to 2000 and the discount to 85.
                Assert.Equal(new[] { "1000", "2000", "85", "八五折" }, new[] { Text(form, "lbAmount"), Text(form, "lbAgentBalanceAfter"), Text(form, "lbAgentDiscountAfter"), Text(form, "lbAgentDiscountAfterLabel") });

                List<string> amounts = new List<string>();
                Assert.Equal(new[] { "支付宝支付", "尚未收到付款，请完成支付后再点击“支付完成”！" }, Click(form, "btnPurchase", PayWith(false, amounts)));
                Assert.Equal(new[] { "支付金额：1000元" }, amounts);
                // An unpaid top-up leaves the balance unchanged.
                Assert.Equal("1000", Text(form, "lbAgentBalance"));
            }
        }

        [Fact]
        public void PaidTrade_ReloadsTheOwnedEditionAndSeats_ThenPricesThemFromTheLastCharge()
        {
            using (Form_Buy form = Open<Form_Buy>("wangjl", "wang123456"))
            {
                SetCount(form, "10");
                Tick(form, "专业版");
                Assert.Equal(new[] { "支付宝支付" }, Click(form, "btnPurchase", PayWith(true, new List<string>())));
                // A paid trade reloads the owned edition and seats from the server.
                Assert.Equal(new[] { "专业版", "10" }, new[] { Text(form, "lbHaveVersion"), Text(form, "lbHaveCount") });

                SetCount(form, "12");
                Tick(form, "旗舰版");
                // 10 owned seats upgraded from 80 to 120 cost 400, plus 2 new seats at 120 cost
                // 240, for 640.
                Assert.Equal("640", Text(form, "lbPurchaseAmount"));
            }
        }

        [Fact]
        public void PaidTopUp_ReloadsTheAgentBalance()
        {
            using (Form_Agent form = Open<Form_Agent>("lijl", "li123456"))
            {
                ClickTier(form, 3);
                Assert.Equal(new[] { "支付宝支付" }, Click(form, "btnPurchase", PayWith(true, new List<string>())));
                // Tier 3 brings the balance to 5000 and the discount to 80.
                Assert.Equal(new[] { "5000", "80", "八折" }, new[] { Text(form, "lbAgentBalance"), Text(form, "lbAgentDiscount"), Text(form, "lbAgentDiscountAfterLabel") });
            }
        }
    }
}
