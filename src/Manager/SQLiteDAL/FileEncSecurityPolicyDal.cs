using System.Collections.Generic;
using System.Data;
using Remote.Database.SQLite.Helper;
using Remote.Model;

namespace Remote.Manager.SQLiteDAL
{
    /// <summary>文件加密安全策略：每名员工一行</summary>
    public class FileEncSecurityPolicyDal
    {
        /// <summary>
        /// Filtered on both MID and EID, so the same EID under another manager is not returned.
        /// </summary>
        public DataTable QueryFileEncSecurityPolicy(long mid, int eid)
        {
            return DBHelperSQLite.Query("select * from FileEncSecurityPolicy where MID=@MID and EID=@EID", new Dictionary<string, object> { { "@MID", mid }, { "@EID", eid } });
        }

        /// <summary>
        /// Removes every row for this manager and employee; with no matching row nothing changes.
        /// </summary>
        public void DeleteFileEncSecurityPolicy(long mid, int eid)
        {
            DBHelperSQLite.Execute("delete from FileEncSecurityPolicy where MID=@MID and EID=@EID", new Dictionary<string, object> { { "@MID", mid }, { "@EID", eid } });
        }

        public void Add(FileEncSecurityPolicy model)
        {
            // Inserts without looking for an existing row, so one row per employee holds only if
            // DeleteFileEncSecurityPolicy runs first.
            DBHelperSQLite.Execute("insert into FileEncSecurityPolicy(MID,EID,ClipboardType,OfflineTime,ShotScreenType,FileIco,AllowPublished,AllowDecrypt,BatchDecrypt,BatchEncrypt,DisallowDel,NotEncNetFile,DisallowVirtualPrt,PrtType)"
                + " values(@MID,@EID,@ClipboardType,@OfflineTime,@ShotScreenType,@FileIco,@AllowPublished,@AllowDecrypt,@BatchDecrypt,@BatchEncrypt,@DisallowDel,@NotEncNetFile,@DisallowVirtualPrt,@PrtType)", new Dictionary<string, object>
            {
                { "@MID", model.MID }, { "@EID", model.EID }, { "@ClipboardType", model.ClipboardType }, { "@OfflineTime", model.OfflineTime },
                { "@ShotScreenType", model.ShotScreenType }, { "@FileIco", model.FileIco }, { "@AllowPublished", model.AllowPublished },
                { "@AllowDecrypt", model.AllowDecrypt }, { "@BatchDecrypt", model.BatchDecrypt }, { "@BatchEncrypt", model.BatchEncrypt },
                { "@DisallowDel", model.DisallowDel }, { "@NotEncNetFile", model.NotEncNetFile }, { "@DisallowVirtualPrt", model.DisallowVirtualPrt },
                { "@PrtType", model.PrtType }
            });
        }
    }
}
