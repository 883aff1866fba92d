using System.Data;
using Remote.Database.SQLite.Helper;

namespace Remote.Manager.SQLiteDAL
{
    /// <summary>文件类型（syscfg.db 的 FileType 表）</summary>
    public class FileTypeDal
    {
        /// <summary>
        /// Sorted by SortIndex, with TypeID ordering types that share a sort index.
        /// </summary>
        public DataTable QueryAll()
        {
            return DBHelperSQLite.Query("select * from FileType order by SortIndex, TypeID");
        }
    }
}
