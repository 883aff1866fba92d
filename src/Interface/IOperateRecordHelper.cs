using System.Data;
using System.Collections.Generic;
using Remote.Model;

namespace Remote.Interface
{
    /// <summary>
    /// IOperateRecordHelper接口定义
    /// </summary>
    public interface IOperateRecordHelper
    {
        void InsertLog(Employee employee, string operateTypeCode, string comments);
        /// <summary>
        /// One operateTypeCode and comment apply to every employee in the list.
        /// </summary>
        void InsertLogBat(List<Employee> employeeList, string operateTypeCode, string comment);
        void InsertLog(Employee employee, string operateTypeCode);
        void InsertLog(string employeeCode, string operateTypeCode, string comments);
        /// <summary>
        /// Manager operations take only a remark, with no employee or type code.
        /// </summary>
        void InsertManagerOpLog(string remark);
        DataTable GetListByPage(string strWhere, int startIndex, int pageSize, ref int totalCount);
    }
}
