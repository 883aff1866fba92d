using System;

namespace Remote.Model
{
    /// <summary>经理代理账户</summary>
    [Serializable]
    public class Manager_Agent
    {
        /// <summary>
        /// Decimal, so balance and discount keep exact amounts.
        /// </summary>
        public decimal Balance { get; set; }
        public decimal Discount { get; set; }
        public string Remark { get; set; }
    }
}
