using System;

namespace Remote.Model
{
    /// <summary>经理充值记录：购买版本与台数，或代理充值</summary>
    [Serializable]
    public class ManagerCharge
    {
        public long MID { get; set; }
        /// <summary>"1" 代理充值，"0" 购买</summary>
        public string AgentFlag { get; set; }
        public int VersionID { get; set; }
        public string VersionName { get; set; }
        public int ControlCount { get; set; }
        /// <summary>
        /// Price, ChargeAmount and Discount are decimal, so money amounts add up without binary
        /// rounding.
        /// </summary>
        public decimal Price { get; set; }
        public int PriceID { get; set; }
        public string ChargeType { get; set; }
        public decimal ChargeAmount { get; set; }
        public decimal Discount { get; set; }
        public string Note { get; set; }
        public DateTime CreateTime { get; set; }
    }
}
