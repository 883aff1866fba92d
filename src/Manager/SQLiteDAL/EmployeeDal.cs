using System.Collections.Generic;
using System.Data;
using Remote.Database.SQLite.Helper;

namespace Remote.Manager.SQLiteDAL
{
    /// <summary>员工权限</summary>
    public class EmployeeDal
    {
        /// <summary>The employee's rights row; FileEncryption reads back as a boolean.</summary>
        public DataTable QueryEmpQX(int eid)
        {
            return DBHelperSQLite.Query("select * from EmployeeQX where EID=@EID", new Dictionary<string, object> { { "@EID", eid } });
        }
    }
}
