using System.Data;
using Remote.Model;

namespace Remote.Interface
{
    /// <summary>
    /// IEmployeeLogHelper接口定义
    /// </summary>
    public interface IEmployeeLogHelper
    {
        void InsertLog(EmployeeLogInfo employeeLogInfo);
        void UpdateLogOutTime(EmployeeLogInfo employeeLogInfo);
        /// <summary>
        /// Returns one page of rows; the total row count comes back through ref for paging.
        /// </summary>
        DataTable GetListByPage(string strWhere, int startIndex, int pageSize, ref int totalCount);
        DataTable GetList(string strWhere);
    }
}
