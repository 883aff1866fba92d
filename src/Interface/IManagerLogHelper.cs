using System.Data;
using Remote.Model;

namespace Remote.Interface
{
    /// <summary>
    /// IManagerLogHelper接口定义
    /// </summary>
    public interface IManagerLogHelper
    {
        /// <summary>
        /// Unlike the employee log, inserting a manager log reports success as a bool.
        /// </summary>
        bool InsertLog(ManagerLogInfo managerLogInfo);
        void UpdateLogOutTime(ManagerLogInfo managerLogInfo);
        DataTable GetListByPage(string strWhere, int startIndex, int pageSize, ref int totalCount);
        DataTable GetList(string strWhere);
    }
}
