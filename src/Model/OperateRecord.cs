using System;

namespace Remote.Model
{
    /// <summary>经理对员工的操作记录</summary>
    [Serializable]
    public class OperateRecord
    {
        public string Code { get; set; }
        public DateTime OperateTime { get; set; }
        public string ManagerCode { get; set; }
        public string EmployeeCode { get; set; }
        /// <summary>
        /// A code such as "101"; OperateRecordTypes.GetByKey turns it into its name.
        /// </summary>
        public string OperateTypeCode { get; set; }
        public string Comment { get; set; }
        public string IsGD { get; set; }
    }
}
