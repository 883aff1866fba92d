using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Remote.Comm.Log;
using Remote.Database.SQLite.Helper;
using Remote.Model;
using Xunit;

namespace Remote.Manager.Tests
{
    /// <summary>
    /// Runs each log helper in both modes: wangjl's records stay in the local syscfg.db, while
    /// lijl's are sent to the server.
    /// </summary>
    public class LogTests : ServerTest
    {
        [Fact]
        public void Start_KeepsTheLocalManagersLoginLog_EncryptedInSyscfg()
        {
            // Deletes the database the constructor made, so the start under test creates syscfg.db
            // itself.
            File.Delete(DatabasePath);
            // A log call before login must not tie the manager log to the server.
            ManagerLogHelper.GetList("");
            // A start with these three arguments shows the control password prompt and must still
            // return 0.
            Assert.Contains("请输入控制密码", Dialogs.Run(() => Assert.Equal(0, Program.Main(new[] { "wangjl", "wang123456", "security" }))));

            DataTable rows = DBHelperSQLite.Query("select * from ManagerLogInfo");
            Assert.Equal("wangjl", rows.Rows.Cast<DataRow>().Single()["LoginName"]);
            // The logout time is written when the run ends, so it can never precede the login
            // time.
            Assert.True((DateTime)rows.Rows[0]["LogOutTime"] >= (DateTime)rows.Rows[0]["LoginTime"]);
            // A plain SQLite file begins with the 15 ASCII bytes "SQLite format 3"; this file must
            // not, because it is encrypted.
            Assert.NotEqual("SQLite format 3", Encoding.ASCII.GetString(File.ReadAllBytes(DatabasePath), 0, 15));
            using (SQLiteConnection connection = new SQLiteConnection("data source=" + DatabasePath))
            {
                connection.Open();
                // A connection opened without the key cannot read the table.
                Assert.ThrowsAny<SQLiteException>(() => new SQLiteCommand("select count(*) from ManagerLogInfo", connection).ExecuteScalar());
            }
            // A local manager's login log never reaches the server.
            Assert.Empty(Server.ManagerLogs.Rows);
        }

        [Fact]
        public void Start_SendsTheServerManagersLoginLog()
        {
            Dialogs.Run(() => Assert.Equal(0, Program.Main(new[] { "lijl", "li123456", "security" })));

            // A server manager's login leaves no row in the local database.
            Assert.Equal(0, DBHelperSQLite.Query("select * from ManagerLogInfo").Rows.Count);
            DataRow row = Server.ManagerLogs.Rows.Cast<DataRow>().Single();
            Assert.Equal("lijl", row["LoginName"]);
            // The logout must set a value, not leave DBNull.
            Assert.IsType<DateTime>(row["LogOutTime"]);
            // ServerOut records each command the server receives.
            Assert.Contains("Send_Manager_InsertManagerLogInfo: lijl", ServerOut.ToString());
            Assert.Contains("Send_Manager_UpdateManagerLogInfo: lijl", ServerOut.ToString());
        }

        [Theory]
        [InlineData("wangjl", "wang123456")]
        [InlineData("lijl", "li123456")]
        public void EmployeeLog_ClosesTheNewestRowOnly_AndPages(string loginName, string password)
        {
            Login(loginName, password);
            // Each insert moves start forward one minute, so the logins are at 8:01 (EID 1), 8:02
            // (EID 1) and 8:03 (EID 2); the logout is 9:03.
            DateTime start = new DateTime(2026, 12, 1, 8, 0, 0);
            foreach (int eid in new[] { 1, 1, 2 })
                EmployeeLogHelper.InsertLog(new EmployeeLogInfo { EID = eid, IPAddress = "10.0.0.1" + eid, LoginTime = start = start.AddMinutes(1) });
            // Closes only EID 1's newest row (8:02), so the 8:01 row stays open.
            EmployeeLogHelper.UpdateLogOutTime(new EmployeeLogInfo { EID = 1, LogOutTime = start.AddHours(1) });

            int total = 0;
            // Page 1 with size 2, newest first: EID 2 (8:03), then EID 1 (8:02). The total still
            // counts all three rows.
            DataTable page = EmployeeLogHelper.GetListByPage("", 1, 2, ref total);
            Assert.Equal(3, total);
            Assert.Equal(new[] { 2, 1 }, page.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["EID"])));
            // The second row on the page is the one that was closed.
            Assert.Equal(start.AddHours(1), page.Rows[1]["LogOutTime"]);
            DataTable all = EmployeeLogHelper.GetList("");
            Assert.Equal(3, all.Rows.Count);
            Assert.Equal(1, all.Rows.Cast<DataRow>().Count(r => r["LogOutTime"] != DBNull.Value));
        }

        [Theory]
        [InlineData("wangjl", "wang123456", "王经理")]
        [InlineData("lijl", "li123456", "李经理")]
        public void OperateRecords_NameTheOperation_AndBatchEveryEmployee(string loginName, string password, string name)
        {
            Login(loginName, password);
            List<Employee> employees = Server.State.Employees.Take(2).Select(e => e.Info).ToList();
            // Code "103" produces the 设置屏蔽网址 wording asserted below.
            OperateRecordHelper.InsertLog(employees[0], "103");
            OperateRecordHelper.InsertLogBat(employees, "101", "批量下发");
            OperateRecordHelper.InsertManagerOpLog("修改了控制密码");

            int total = 0;
            DataTable page = OperateRecordHelper.GetListByPage("", 1, 10, ref total);
            List<string> comments = page.Rows.Cast<DataRow>().Select(r => r["Comment"].ToString()).ToList();
            Assert.Contains("经理[" + name + "]对员工[备注:研发部-张三,Mac地址:00-1A-2B-3C-4D-01,IP地址:10.0.0.11]进行了设置屏蔽网址操作。", comments);
            Assert.Contains("修改了控制密码", comments);
            // Local mode stores one batch row per employee, so 1 + 2 + 1 = 4, and the manager's
            // own entry has no EID. Server mode stores the batch as one row with comma-joined
            // codes, so 1 + 1 + 1 = 3.
            if (loginName == "wangjl")
            {
                Assert.Equal(4, total);
                Assert.Equal(2, comments.Count(c => c == "批量下发"));
                Assert.Equal(DBNull.Value, page.Rows.Cast<DataRow>().Single(r => r["Comment"].ToString() == "修改了控制密码")["EID"]);
            }
            else
            {
                Assert.Equal(3, total);
                Assert.Equal("E0001,E0002", page.Rows.Cast<DataRow>().Single(r => r["Comment"].ToString() == "批量下发")["EmployeeCode"]);
            }
        }

        [Fact]
        public void EmployeeLogHelper_InsertManagerOpLog_HandsTheRecordToTheServer()
        {
            Login("lijl", "li123456");
            EmployeeLogHelper.InsertManagerOpLog("M0002", "登录经理端");
            DataRow row = Server.OperateRecords.Rows.Cast<DataRow>().Single();
            Assert.Equal("M0002", row["ManagerCode"]);
            // An entry with no employee carries an empty code, not null.
            Assert.Equal("", row["EmployeeCode"]);
            Assert.Equal("登录经理端", row["Comment"]);
        }

        [Fact]
        public void DBHelperSQLite_Pages_ChecksColumns_CountsChanges_AndLogsFailures()
        {
            for (int i = 1; i <= 3; i++)
                DBHelperSQLite.ExecuteSql("insert into OperateRecord(MID,Comment) values(1,@c)", new SQLiteParameter("@c", "c" + i));
            int total = 0;
            // These arguments return c2 and c3; total still counts all three MID=1 rows.
            DataTable page = DBHelperSQLite.GetListByPage("OperateRecord", "MID=1", "ID asc", 2, 2, ref total);
            Assert.Equal(3, total);
            Assert.Equal(new[] { "c2", "c3" }, page.Rows.Cast<DataRow>().Select(r => r["Comment"].ToString()));

            // 1 means the column exists and 0 means it does not.
            Assert.Equal(1, DBHelperSQLite.GetColumnStatus("OperateRecord", "Comment"));
            Assert.Equal(0, DBHelperSQLite.GetColumnStatus("OperateRecord", "NoSuchColumn"));
            // ExecuteSql returns the changed-row count. IDs 2 and 3 match, because the database is
            // new for each test.
            Assert.Equal(2, DBHelperSQLite.ExecuteSql("update OperateRecord set IsGD=@g where ID>@id", new SQLiteParameter("@g", "1"), new SQLiteParameter("@id", 1)));
            Assert.Equal(2, Convert.ToInt32(DBHelperSQLite.ExecuteScalar("select count(*) from OperateRecord where IsGD=@g", new Dictionary<string, object> { { "@g", "1" } })));

            // A failing query returns null instead of throwing, and appends a "Method:Query1" line
            // to log.txt.
            Assert.Null(DBHelperSQLite.Query("select * from NoSuchTable"));
            Assert.Contains("Method:Query1|Message:", File.ReadAllText(Path.Combine(Application.StartupPath, "log.txt")));
        }
    }
}
