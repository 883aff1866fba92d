// Stand-in of the system's server: edition and agent prices, and payment. Payment is a billing
// service: every trade stays unpaid unless a test's own call to MarkPaid marks it paid.
using System;
using System.Data;
using System.Linq;
using Remote.Model;

namespace Remote.Server
{
    public partial class ManagerService
    {
        public ManagerCharge Query_ManagerQueryLastChargeInfo(string mid)
        {
            Print(string.Format("Query_ManagerQueryLastChargeInfo({0})", mid));
            return Copy(Manager(long.Parse(mid)).LastCharge);
        }

        public PagerModel Query_ManagerQueryVersionPriceAll()
        {
            Print("Query_ManagerQueryVersionPriceAll");
            return new PagerModel { DS = Compress(PriceTable(State.VersionPrices.ToArray())) };
        }

        public PagerModel Query_ManagerQueryVersionPrice()
        {
            Print("Query_ManagerQueryVersionPrice");
            return new PagerModel { DS = Compress(PriceTable(State.VersionPrices.Where(p => p.OnSale).ToArray())) };
        }

        public string Query_Server_BaseParam(string key)
        {
            string value;
            State.Params.TryGetValue(key, out value);
            Print(string.Format("Query_Server_BaseParam({0}) = {1}", key, value));
            return value;
        }

        public decimal Query_ManagerGetCurrentVersionPrice(long mid, out bool success)
        {
            VersionPrice price = State.VersionPrices.FirstOrDefault(p => p.VersionID == Manager(mid).Info.Version);
            success = price != null;
            Print(string.Format("Query_ManagerGetCurrentVersionPrice({0}) = {1}", mid, success ? price.Price.ToString() : "无"));
            return success ? price.Price : 0;
        }

        public Manager_Agent Query_ManagerQueryAgentBalance(string mid)
        {
            Print(string.Format("Query_ManagerQueryAgentBalance({0})", mid));
            return Copy(Manager(long.Parse(mid)).Agent);
        }

        public PagerModel Query_ManagerQueryVersionAgentPrice()
        {
            Print("Query_ManagerQueryVersionAgentPrice");
            DataTable table = new DataTable("AgentPrice");
            table.Columns.Add("ChargeAmount", typeof(decimal));
            table.Columns.Add("Discount", typeof(decimal));
            table.Columns.Add("Note", typeof(string));
            foreach (AgentPrice price in State.AgentPrices)
                table.Rows.Add(price.ChargeAmount, price.Discount, price.Note);
            return new PagerModel { DS = Compress(table) };
        }

        public string Query_ManagerAlipayTrade(ManagerCharge charge)
        {
            string tradeNo = DateTime.Now.ToString("yyyyMMddHHmmss") + (Trades.Count + 1).ToString("D4");
            Trades[tradeNo] = charge;
            Print(string.Format("Query_ManagerAlipayTrade: 交易号 {0} 经理{1} 金额 {2}", tradeNo, charge.MID, charge.ChargeAmount));
            return tradeNo;
        }

        public bool Query_ManagerAlipayIsPaid(string tradeNo)
        {
            bool paid = PaidTrades.Contains(tradeNo);
            Print(string.Format("Query_ManagerAlipayIsPaid({0}) = {1}", tradeNo, paid ? "已支付" : "未支付"));
            return paid;
        }

        /// <summary>
        /// Only for a test's own call: marks a trade paid and applies its charge, to the manager's
        /// edition, seats and last charge, or to its agent balance.
        /// </summary>
        public void MarkPaid(string tradeNo)
        {
            ManagerCharge charge = Trades[tradeNo];
            ServerManager manager = Manager(charge.MID);
            PaidTrades.Add(tradeNo);
            if (charge.AgentFlag == "1")
            {
                decimal balance = manager.Agent == null ? 0 : manager.Agent.Balance;
                manager.Agent = new Manager_Agent { Balance = balance + charge.ChargeAmount, Discount = charge.Discount, Remark = charge.Note };
            }
            else
            {
                manager.LastCharge = charge;
                manager.Info.Version = charge.VersionID;
                manager.Info.VersionName = charge.VersionName;
                manager.Info.AllowOperateEmployeeLimit = charge.ControlCount;
            }
            Print(string.Format("MarkPaid({0})", tradeNo));
        }

        private static DataTable PriceTable(VersionPrice[] prices)
        {
            DataTable table = new DataTable("VersionPrice");
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("VersionID", typeof(int));
            table.Columns.Add("VersionName", typeof(string));
            table.Columns.Add("Price", typeof(decimal));
            table.Columns.Add("OrderNo", typeof(int));
            table.Columns.Add("Unit", typeof(string));
            table.Columns.Add("IsChecked", typeof(bool));
            foreach (VersionPrice price in prices)
                table.Rows.Add(price.ID, price.VersionID, price.VersionName, price.Price, price.OrderNo, price.Unit, false);
            return table;
        }
    }
}
