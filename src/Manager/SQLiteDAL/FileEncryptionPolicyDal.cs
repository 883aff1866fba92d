using System.Collections.Generic;
using System.Data;
using Remote.Database.SQLite.Helper;
using Remote.Model;

namespace Remote.Manager.SQLiteDAL
{
    /// <summary>文件加密策略：一名员工的每个加密进程与扩展名一行</summary>
    public class FileEncryptionPolicyDal
    {
        public DataTable QueryFileEncryptionPolicy(long mid, int eid)
        {
            return DBHelperSQLite.Query("select * from FileEncryptionPolicy where MID=@MID and EID=@EID", new Dictionary<string, object> { { "@MID", mid }, { "@EID", eid } });
        }

        /// <summary>
        /// Clears all process and extension rows of the employee under this manager, so a full set
        /// can be written again with Add.
        /// </summary>
        public void DeleteFileEncryptionPolicy(long mid, int eid)
        {
            DBHelperSQLite.Execute("delete from FileEncryptionPolicy where MID=@MID and EID=@EID", new Dictionary<string, object> { { "@MID", mid }, { "@EID", eid } });
        }

        public void Add(FileEncryptionPolicy model)
        {
            // One call writes one row; a policy with several processes needs one call per row.
            DBHelperSQLite.Execute("insert into FileEncryptionPolicy(MID,EID,ProcName,HardEncExt) values(@MID,@EID,@ProcName,@HardEncExt)", new Dictionary<string, object>
            {
                { "@MID", model.MID }, { "@EID", model.EID }, { "@ProcName", model.ProcName }, { "@HardEncExt", model.HardEncExt }
            });
        }
    }
}
