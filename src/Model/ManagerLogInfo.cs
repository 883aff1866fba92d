using System;

namespace Remote.Model
{
    /// <summary>经理端登录日志</summary>
    [Serializable]
    public class ManagerLogInfo
    {
        public string LoginName { get; set; }
        public string IPAddress { get; set; }
        public string Remark { get; set; }
        public DateTime LoginTime { get; set; }
        /// <summary>
        /// Not nullable, so a logout time never set reads as DateTime.MinValue.
        /// </summary>
        public DateTime LogOutTime { get; set; }
    }
}
