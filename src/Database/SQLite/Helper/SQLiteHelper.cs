using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace Remote.Database.SQLite.Helper
{
    /// <summary>
    /// Runs SQL on one command whose connection is already open. Dictionary and parameter overloads
    /// bind their values as parameters; view, where and order-by fragments are placed as given.
    /// </summary>
    public class SQLiteHelper
    {
        /// <summary>
        /// Every call rewrites the text and parameters of this one command, so calls on one helper
        /// must run one at a time, and each result must be read before the next call.
        /// </summary>
        private readonly SQLiteCommand cmd;

        public SQLiteHelper(SQLiteCommand command)
        {
            cmd = command;
        }

        public DataTable Select(string sql)
        {
            return Select(sql, (IEnumerable<SQLiteParameter>)null);
        }

        public DataTable Select(string sql, Dictionary<string, object> dicParameters)
        {
            return Select(sql, ToParameters(dicParameters));
        }

        public DataTable Select(string sql, IEnumerable<SQLiteParameter> parameters)
        {
            Prepare(sql, parameters);
            DataTable table = new DataTable();
            // Only the adapter is disposed here. The command and its connection stay with whoever
            // passed them in.
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                adapter.Fill(table);
            return table;
        }

        public void Execute(string sql)
        {
            Execute(sql, (IEnumerable<SQLiteParameter>)null);
        }

        public void Execute(string sql, Dictionary<string, object> dicParameters)
        {
            Execute(sql, ToParameters(dicParameters));
        }

        public void Execute(string sql, IEnumerable<SQLiteParameter> parameters)
        {
            Prepare(sql, parameters);
            cmd.ExecuteNonQuery();
        }

        public object ExecuteScalar(string sql)
        {
            return ExecuteScalar(sql, (IEnumerable<SQLiteParameter>)null);
        }

        public object ExecuteScalar(string sql, Dictionary<string, object> dicParameters)
        {
            return ExecuteScalar(sql, ToParameters(dicParameters));
        }

        public object ExecuteScalar(string sql, IEnumerable<SQLiteParameter> parameters)
        {
            Prepare(sql, parameters);
            return cmd.ExecuteScalar();
        }

        /// <summary>1 when the table has the column, else 0.</summary>
        public int GetColumnStatus(string tableName, string columnName)
        {
            // Column names match ignoring case. A table that reports no columns gives no rows, so
            // the answer is 0.
            foreach (DataRow row in Select("PRAGMA table_info(" + tableName + ")").Rows)
            {
                if (string.Equals(row["name"].ToString(), columnName, System.StringComparison.OrdinalIgnoreCase))
                    return 1;
            }
            return 0;
        }

        /// <summary>
        /// One page: count rows from startIndex (counting from 1); totalCount gets the number of
        /// rows that match strWhere.
        /// </summary>
        public DataTable GetListByPage(string view, string strWhere, string orderby, int startIndex, int count, ref int totalCount)
        {
            // The count uses the same filter as the page but no ordering, since ordering does not
            // change it.
            totalCount = System.Convert.ToInt32(ExecuteScalar("select count(*) from " + view + Where(strWhere)));
            // The offset is startIndex - 1, so startIndex 21 with count 20 skips 20 rows and
            // returns rows 21 to 40.
            return Select(string.Format("select * from {0}{1}{2} limit {3} offset {4}", view, Where(strWhere), OrderBy(orderby), count, startIndex - 1));
        }

        public DataTable GetList(string view, string strWhere, string orderby)
        {
            return Select("select * from " + view + Where(strWhere) + OrderBy(orderby));
        }

        private static string Where(string strWhere)
        {
            return string.IsNullOrEmpty(strWhere) ? "" : " where " + strWhere;
        }

        private static string OrderBy(string orderby)
        {
            return string.IsNullOrEmpty(orderby) ? "" : " order by " + orderby;
        }

        private void Prepare(string sql, IEnumerable<SQLiteParameter> parameters)
        {
            cmd.CommandText = sql;
            // The parameters are cleared first so ones bound by the previous call do not carry
            // over.
            cmd.Parameters.Clear();
            if (parameters != null)
            {
                foreach (SQLiteParameter parameter in parameters)
                    cmd.Parameters.Add(parameter);
            }
        }

        private static IEnumerable<SQLiteParameter> ToParameters(Dictionary<string, object> dicParameters)
        {
            // A null dictionary gives an empty list, which binds nothing.
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            if (dicParameters != null)
            {
                foreach (KeyValuePair<string, object> pair in dicParameters)
                    parameters.Add(new SQLiteParameter(pair.Key, pair.Value));
            }
            return parameters;
        }
    }
}
