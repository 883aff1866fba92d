using System;

namespace Remote.Model
{
    /// <summary>员工机器登录日志</summary>
    [Serializable]
    public class EmployeeLogInfo
    {
        public int EID { get; set; }
        public string IPAddress { get; set; }
        public DateTime LoginTime { get; set; }
        /// <summary>
        /// Not nullable, so a value never set reads as DateTime.MinValue.
        /// </summary>
        public DateTime LogOutTime { get; set; }
    }
}
