using System;

namespace Remote.Model
{
    /// <summary>经理自身的操作日志</summary>
    [Serializable]
    public class ManagerOperateLog
    {
        public int mid { get; set; }
        /// <summary>
        /// A bool here but a string in OperateRecord, so copying between them needs a conversion.
        /// </summary>
        public bool IsGD { get; set; }
        public string IPAddress { get; set; }
        public string Remark { get; set; }
        public DateTime CreateTime { get; set; }
    }
}
