/*
 * Static data access for one local SQLite database file. Each public method opens its own
 * SQLiteConnection from the shared DataSource string, runs one statement and disposes the
 * connection before it returns, so no connection or transaction lasts across two calls. Most
 * methods wrap the command in a SQLiteHelper and pass the work to its matching Select, Execute,
 * ExecuteScalar, GetColumnStatus or listing call. GetSingle, ExecuteSql, ExecuteQuery and
 * ExecuteQuery1 build the command themselves. Failures inside each try block are logged through
 * LoggerHelper and become null, 0 or a silent return instead of an exception, so callers must
 * treat those values as a possible failure.
 */
using Remote.Base.Helper;
using Remote.Database.SQLite.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Remote.Database.SQLite.Helper
{
    /// <summary>
    /// Holds no instance state. The only shared value is the static DataSource, which every method
    /// reads when it builds a new connection.
    /// </summary>
    public class DBHelperSQLite
    {
        /// <summary>
        /// Built once, when the class is first used, from Application.StartupPath, so the database
        /// is expected as syscfg.db in the application's startup folder. The string also carries a
        /// Password key that the provider applies when it opens the file.
        /// </summary>
        private static string DataSource = string.Format(@"data source={0}\syscfg.db;Password=YOUR_DB_PASSWORD", Application.StartupPath);

        #region DataTable
        /// <summary>
        /// 单个执行
        /// </summary>
        public static DataTable Query(string sql)
        {
            // Returned unchanged if anything in the try block throws, so a caller sees null when
            // the open or the query fails.
            DataTable vDataTable = null;
            try
            {
                // A fresh connection per call. The using blocks dispose the command and the
                // connection even when Select throws, before the catch block logs the error.
                using (SQLiteConnection sqliteConnection = new SQLiteConnection(DataSource))
                {
                    using (SQLiteCommand sqliteCommand = new SQLiteCommand())
                    {
                        sqliteConnection.Open();
                        sqliteCommand.Connection = sqliteConnection;

                        // SQLiteHelper gets a command that is already bound to an open connection.
                        // It must finish its work inside this block, because the connection is
                        // closed right after.
                        SQLiteHelper sqliteHelper = new SQLiteHelper(sqliteCommand);
                        vDataTable = sqliteHelper.Select(sql);
                        sqliteConnection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerHelper.WriteLog("Method:Query1|Message:" + ex.Message);
            }
            return vDataTable;
        }

        /// <summary>
        /// 执行查询语句，获取列是否存在
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="columnName">列名</param>
        /// <returns>0不存在，1存在</returns>
        public static int GetColumnStatus(string tableName, string columnName)
        {
            // 0 also results from failure. If opening the database or the lookup throws, the catch
            // leaves this at 0, so GetColumnStatus("T", "C") returns the same value for an error
            // as for a column that does not exist.
            int vColumnStatus = 0;
            try
            {
                using (SQLiteConnection sqliteConnection = new SQLiteConnection(DataSource))
                {
                    using (SQLiteCommand sqliteCommand = new SQLiteCommand())
                    {
                        sqliteConnection.Open();
                        sqliteCommand.Connection = sqliteConnection;

                        SQLiteHelper sqliteHelper = new SQLiteHelper(sqliteCommand);
                        // The 0/1 answer comes from SQLiteHelper.GetColumnStatus. This wrapper
                        // only adds connection handling and error logging.
                        vColumnStatus = sqliteHelper.GetColumnStatus(tableName, columnName);
                        sqliteConnection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerHelper.WriteLog("Method:Query1|Message:" + ex.Message);
            }
            return vColumnStatus;
        }

        /// <summary>
        /// Same flow as Query(sql), except that the name/value pairs go to SQLiteHelper.Select with
        /// the SQL. A null dictionary is passed on as it is.
        /// </summary>
        public static DataTable Query(string sql, Dictionary<string, object> dicParameters = null)
        {
            DataTable vDataTable = null;
            try
            {
                using (SQLiteConnection sqliteConnection = new SQLiteConnection(DataSource))
                {
                    using (SQLiteCommand sqliteCommand = new SQLiteCommand())
                    {
                        sqliteConnection.Open();
                        sqliteCommand.Connection = sqliteConnection;

                        SQLiteHelper sqliteHelper = new SQLiteHelper(sqliteCommand);
                        // On success the helper's result is returned. On any exception the result
                        // stays null.
                        vDataTable = sqliteHelper.Select(sql, dicParameters);
                        sqliteConnection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerHelper.WriteLog("Method:Query2|Message:" + ex.Message);
            }
            return vDataTable;
        }

        /// <summary>
        /// 查询
        /// </summary>
        public static DataTable Query(string sql, IEnumerable<SQLiteParameter> parameters = null)
        {
            // Same null-on-failure contract as the other Query overloads. Only the parameter form
            // given to SQLiteHelper.Select differs.
            DataTable vDataTable = null;
            try
            {
                using (SQLiteConnection sqliteConnection = new SQLiteConnection(DataSource))
                {
                    using (SQLiteCommand sqliteCommand = new SQLiteCommand())
                    {
                        sqliteConnection.Open();
                        sqliteCommand.Connection = sqliteConnection;

                        SQLiteHelper sqliteHelper = new SQLiteHelper(sqliteCommand);
                        // The parameter sequence goes to the helper unchanged, including when it
                        // is null.
                        vDataTable = sqliteHelper.Select(sql, parameters);
                        sqliteConnection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerHelper.WriteLog("Method:query3|Message:" + ex.Message);
            }
            return vDataTable;
        }

        /// <summary>
        /// 分页
        /// </summary>
        /// <param name="view">视图名或表名</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="orderby">排序条件</param>
        /// <param name="startIndex">开始数</param>
        /// <param name="count">结束数</param>
        /// <param name="totalCount">总记录数</param>
        public static DataTable GetListByPage(string view, string strWhere, string orderby, int startIndex, int count, ref int totalCount)
        {
            // Null unless SQLiteHelper.GetListByPage completes without throwing.
            DataTable vDataTable = null;
            try
            {
                using (SQLiteConnection sqliteConnection = new SQLiteConnection(DataSource))
                {
                    using (SQLiteCommand sqliteCommand = new SQLiteCommand())
                    {
                        sqliteConnection.Open();
                        sqliteCommand.Connection = sqliteConnection;

                        SQLiteHelper sqliteHelper = new SQLiteHelper(sqliteCommand);
                        // totalCount is passed by ref so the helper can write the overall row
                        // count along with the requested page. If an exception is thrown,
                        // totalCount keeps whatever value it had at that moment and the returned
                        // table is null.
                        vDataTable = sqliteHelper.GetListByPage(view, strWhere, orderby, startIndex, count, ref totalCount);
                        sqliteConnection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerHelper.WriteLog("Method:GetListByPage|Message:" + ex.Message);
            }
            return vDataTable;
        }

        /// <summary>
        /// 查询多条记录
        /// </summary>
        /// <param name="view">视图名或表名</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="orderby">排序条件</param>
        public static DataTable GetList(string view, string strWhere, string orderby)
        {
            // Null on failure, as in the Query methods.
            DataTable vDataTable = null;
            try
            {
                using (SQLiteConnection sqliteConnection = new SQLiteConnection(DataSource))
                {
                    using (SQLiteCommand sqliteCommand = new SQLiteCommand())
                    {
                        sqliteConnection.Open();
                        sqliteCommand.Connection = sqliteConnection;

                        SQLiteHelper sqliteHelper = new SQLiteHelper(sqliteCommand);
                        // The view, filter and ordering strings all go to SQLiteHelper.GetList,
                        // which builds and runs the query.
                        vDataTable = sqliteHelper.GetList(view, strWhere, orderby);
                        sqliteConnection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerHelper.WriteLog("Method:GetList|Message:" + ex.Message);
            }
            return vDataTable;
        }


        /// <summary>
        /// 单个查询
        /// </summary>
        public static object GetSingle(string SQLString)
        {
            // Builds the command directly on the connection instead of going through SQLiteHelper.
            // The connection is created outside the try block.
            using (SQLiteConnection conn = new SQLiteConnection(DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand(SQLString, conn))
                {
                    try
                    {
                        // Opening inside the try means a connection error is logged and returns
                        // null instead of propagating.
                        conn.Open();
                        object obj = cmd.ExecuteScalar();
                        // ExecuteScalar yields null when the query returns no rows and
                        // DBNull.Value when the first column of the first row is NULL. Both become
                        // null here, so a caller cannot tell an empty result, a NULL value and a
                        // logged failure apart.
                        if (Object.Equals(obj, null) || Object.Equals(obj, System.DBNull.Value))
                        {
                            return null;
                        }
                        else
                        {
                            return obj;
                        }
                    }
                    catch (Exception ex)
                    {
                        // The caller gets null with no exception. The message is only written to
                        // the log.
                        LoggerHelper.WriteLog("Method:GetSingle|Message:" + ex.Message);
                        conn.Close();
                        return null;
                    }
                }
            }
        }

        #endregion

        #region ExecuteNonQuery
        /// <summary>
        /// Runs a statement and discards its result. With no return value, a caller cannot tell
        /// success from a failure that was logged.
        /// </summary>
        public static void Execute(string sql)
        {
            try
            {
                using (SQLiteConnection sqliteConnection = new SQLiteConnection(DataSource))
                {
                    using (SQLiteCommand sqliteCommand = new SQLiteCommand())
                    {
                        sqliteConnection.Open();
                        sqliteCommand.Connection = sqliteConnection;

                        SQLiteHelper sqliteHelper = new SQLiteHelper(sqliteCommand);
                        // The helper runs the statement while the connection opened above is still
                        // open.
                        sqliteHelper.Execute(sql);
                        sqliteConnection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerHelper.WriteLog("Method:Execute1|Message:" + ex.Message);
            }
        }

        /// <summary>
        /// Same as Execute(sql), but forwards name/value pairs for the statement to
        /// SQLiteHelper.Execute.
        /// </summary>
        public static void Execute(string sql, Dictionary<string, object> dicParameters = null)
        {
            try
            {
                using (SQLiteConnection sqliteConnection = new SQLiteConnection(DataSource))
                {
                    using (SQLiteCommand sqliteCommand = new SQLiteCommand())
                    {
                        sqliteConnection.Open();
                        sqliteCommand.Connection = sqliteConnection;

                        SQLiteHelper sqliteHelper = new SQLiteHelper(sqliteCommand);
                        sqliteHelper.Execute(sql, dicParameters);
                        sqliteConnection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerHelper.WriteLog("Method:Execute2|Message:" + ex.Message);
            }
        }

        /// <summary>
        /// Same as Execute(sql), but forwards a sequence of SQLiteParameter objects. A null
        /// sequence is passed on as it is.
        /// </summary>
        public static void Execute(string sql, IEnumerable<SQLiteParameter> parameters = null)
        {
            try
            {
                using (SQLiteConnection sqliteConnection = new SQLiteConnection(DataSource))
                {
                    using (SQLiteCommand sqliteCommand = new SQLiteCommand())
                    {
                        sqliteConnection.Open();
                        sqliteCommand.Connection = sqliteConnection;

                        SQLiteHelper sqliteHelper = new SQLiteHelper(sqliteCommand);
                        sqliteHelper.Execute(sql, parameters);
                        sqliteConnection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerHelper.WriteLog("Method:Execute3|Message:" + ex.Message);
            }
        }
        #endregion

        #region ExecuteScalar
        public static object ExecuteScalar(string sql)
        {
            // Stays null if the try block throws, so null means failure or whatever the helper
            // returned.
            object result = null;
            try
            {
                using (SQLiteConnection sqliteConnection = new SQLiteConnection(DataSource))
                {
                    using (SQLiteCommand sqliteCommand = new SQLiteCommand())
                    {
                        sqliteConnection.Open();
                        sqliteCommand.Connection = sqliteConnection;

                        SQLiteHelper sqliteHelper = new SQLiteHelper(sqliteCommand);
                        // Unlike GetSingle, this returns the helper's value without converting
                        // DBNull to null, so any NULL handling depends on
                        // SQLiteHelper.ExecuteScalar.
                        result = sqliteHelper.ExecuteScalar(sql);
                        sqliteConnection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerHelper.WriteLog("Method:ExecuteScalar1|Message:" + ex.Message);
            }
            return result;
        }

        public static object ExecuteScalar(string sql, Dictionary<string, object> dicParameters = null)
        {
            // Null on failure, matching ExecuteScalar(sql).
            object result = null;
            try
            {
                using (SQLiteConnection sqliteConnection = new SQLiteConnection(DataSource))
                {
                    using (SQLiteCommand sqliteCommand = new SQLiteCommand())
                    {
                        sqliteConnection.Open();
                        sqliteCommand.Connection = sqliteConnection;

                        SQLiteHelper sqliteHelper = new SQLiteHelper(sqliteCommand);
                        // The dictionary is handed to the helper together with the SQL. No
                        // validation happens here.
                        result = sqliteHelper.ExecuteScalar(sql, dicParameters);
                        sqliteConnection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerHelper.WriteLog("Method:ExecuteScalar2|Message:" + ex.Message);
            }
            return result;
        }

        public static object ExecuteScalar(string sql, IEnumerable<SQLiteParameter> parameters = null)
        {
            // Null on failure, matching the other ExecuteScalar overloads.
            object result = null;
            try
            {
                using (SQLiteConnection sqliteConnection = new SQLiteConnection(DataSource))
                {
                    using (SQLiteCommand sqliteCommand = new SQLiteCommand())
                    {
                        sqliteConnection.Open();
                        sqliteCommand.Connection = sqliteConnection;

                        SQLiteHelper sqliteHelper = new SQLiteHelper(sqliteCommand);
                        // The parameter sequence goes to the helper unchanged.
                        result = sqliteHelper.ExecuteScalar(sql, parameters);
                        sqliteConnection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerHelper.WriteLog("Method:ExecuteScalar3|Message:" + ex.Message);
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Returns the affected-row count from ExecuteNonQuery, for example 3 for an UPDATE that
        /// changes three rows. A failure inside the try block returns 0, the same value as a
        /// statement that matched no rows.
        /// </summary>
        public static int ExecuteSql(string SQLString, params SQLiteParameter[] p)
        {
            using (SQLiteConnection conn = new SQLiteConnection(DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand(SQLString, conn))
                {
                    // A params call with no arguments gives an empty array, which adds nothing. An
                    // explicit null is skipped by this check.
                    if (p != null)
                    {
                        cmd.Parameters.AddRange(p);
                    }
                    try
                    {
                        // Open is inside the try, so a connection error is logged and turned into
                        // 0.
                        conn.Open();
                        return cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // The log entry includes the exception message so the 0 result can be
                        // traced back to its cause.
                        LoggerHelper.WriteLog("Method:LocalEmployeeExecuteInsert|Message:" + ex.Message);
                        return 0;
                    }
                }
            }
        }

        /// <summary>
        /// No explicit Open: the data adapter opens and closes the connection itself during Fill.
        /// On failure this logs the error and returns null.
        /// </summary>
        public static DataTable ExecuteQuery(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection cnn = new SQLiteConnection(DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand(sql, cnn))
                {
                    // Skipping null or empty arrays lets a call with no parameters run the SQL as
                    // it is.
                    if (parameters != null && parameters.Length != 0)
                    {
                        cmd.Parameters.AddRange(parameters);
                    }
                    SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd);
                    // Fill adds the rows of the first result set to this table. A statement that
                    // returns no result set leaves the table empty rather than null.
                    DataTable table = new DataTable();
                    try
                    {
                        adapter.Fill(table);
                    }
                    catch (Exception ex)
                    {
                        LoggerHelper.WriteLog("Method:ExecuteQuery|Message:" + ex.Message);
                        return null;
                    }
                    return table;
                }
            }
        }

        /// <summary>
        /// 执行Query语句返回DT
        /// </summary>
        public static DataTable ExecuteQuery1(string sql, params SQLiteParameter[] parameters)
        {
            // Like ExecuteQuery, but fills a DataSet and returns only its first table. Result sets
            // from later statements in a multi-statement batch are dropped.
            using (SQLiteConnection cnn = new SQLiteConnection(DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand(sql, cnn))
                {
                    if (parameters != null && parameters.Length != 0)
                    {
                        cmd.Parameters.AddRange(parameters);
                    }
                    SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    try
                    {
                        // Fill creates one table per result set, named Table, Table1 and so on.
                        adapter.Fill(ds);
                        if (ds != null)
                        {
                            // If Fill created no table, indexing Tables[0] throws, and the catch
                            // below returns null.
                            return ds.Tables[0];
                        }
                    }
                    catch (Exception ex)
                    {
                        // Logged under its own method name, so this failure can be told apart from
                        // ExecuteQuery in the log.
                        LoggerHelper.WriteLog("Method:ExecuteQuery1|Message:" + ex.Message);
                        return null;
                    }
                    return null;
                }
            }
        }
    }
}
