using System;

namespace Remote.Model
{
    /// <summary>一次对多个员工的同一操作记录</summary>
    [Serializable]
    public class OperateRecordBat
    {
        /// <summary>员工编号，逗号分隔</summary>
        public string ECodes { get; set; }
        /// <summary>
        /// One record covers every employee in ECodes, with a single operation and comment.
        /// </summary>
        public string MCode { get; set; }
        public string OperateTypeCode { get; set; }
        public string Comment { get; set; }
    }
}
