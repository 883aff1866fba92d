using System;

namespace Remote.Model
{
    /// <summary>经理登记的U盘</summary>
    [Serializable]
    public class Manager_UDsic
    {
        /// <summary>
        /// Key used by edit, delete and permission queries; a new device is sent without one.
        /// </summary>
        public string Guid { get; set; }
        /// <summary>序号，从1起</summary>
        public int Index { get; set; }
        /// <summary>硬件ID</summary>
        public string UDiscID { get; set; }
        public string UName { get; set; }
        public string USize { get; set; }
        public string Memo { get; set; }
        public long MangerID { get; set; }
    }
}
