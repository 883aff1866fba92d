// Stand-in of the system's server and of the employees' computers behind it: answers the manager
// program's IManagerService calls from the state in seed.json, keeps what it is sent in memory, and
// prints one line for every call and for every message an employee's computer receives.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Remote.Base.Helper;
using Remote.CacheData.Info;
using Remote.Contract;
using Remote.Model;

namespace Remote.Server
{
    public partial class ManagerService : MarshalByRefObject, IManagerService
    {
        public readonly Seed State = Seed.Load();
        public readonly DataTable EmployeeLogs = NewTable("EmployeeLogInfo", "MID:Int64", "EID:Int32", "IPAddress", "LoginTime:DateTime", "LogOutTime:DateTime");
        public readonly DataTable ManagerLogs = NewTable("ManagerLogInfo", "LoginName", "IPAddress", "Remark", "LoginTime:DateTime", "LogOutTime:DateTime");
        public readonly DataTable OperateRecords = NewTable("OperateRecord", "Code", "ManagerCode", "EmployeeCode", "OperateTypeCode", "Comment", "OperateTime:DateTime");
        /// <summary>Trades handed to payment, by trade number, and those paid.</summary>
        public readonly Dictionary<string, ManagerCharge> Trades = new Dictionary<string, ManagerCharge>();
        public readonly HashSet<string> PaidTrades = new HashSet<string>();
        public TextWriter Out = Console.Out;

        public ManagerService()
        {
            foreach (ServerManager manager in State.Managers)
            {
                manager.LoginPwd = EncrytionHelper.SetEncryptionStr(manager.LoginPwd, null);
                manager.Info.ControlPwd = EncrytionHelper.SetEncryptionStr(manager.Info.ControlPwd, null);
            }
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }

        public void Print(string line)
        {
            Out.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + line);
        }

        public ServerManager Manager(long mid)
        {
            return State.Managers.FirstOrDefault(m => m.Info.MID == mid);
        }

        public ServerEmployee Employee(string eid)
        {
            return State.Employees.FirstOrDefault(e => e.Info.EID.ToString() == eid);
        }

        /// <summary>A copy, as the network would hand it over.</summary>
        private static T Copy<T>(T obj)
        {
            if (obj == null)
                return obj;
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream ms = new MemoryStream())
            {
                formatter.Serialize(ms, obj);
                ms.Position = 0;
                return (T)formatter.Deserialize(ms);
            }
        }

        #region login and employees
        public ManagerInfo Query_ManagerLogin(string loginName, string loginPwd)
        {
            ServerManager manager = State.Managers.FirstOrDefault(m => m.Info.LoginName == loginName);
            bool ok = manager != null && EncrytionHelper.GetDecryptionStr(manager.LoginPwd) == EncrytionHelper.GetDecryptionStr(loginPwd);
            Print(string.Format("Query_ManagerLogin({0}): {1}", loginName, ok ? "登录成功" : "登录失败"));
            return ok ? Copy(manager.Info) : null;
        }

        public List<Employee> Query_Manager_EmployeeList(long mid)
        {
            Print(string.Format("Query_Manager_EmployeeList({0})", mid));
            return State.Employees.Where(e => e.MID == mid).Select(e => Copy(e.Info)).ToList();
        }
        #endregion

        #region logs
        public void Send_Manager_InsertEmployeeLog(long mid, EmployeeLogInfo info)
        {
            Print(string.Format("Send_Manager_InsertEmployeeLog: 经理{0} 员工{1} {2} 登录 {3}", mid, info.EID, info.IPAddress, info.LoginTime));
            EmployeeLogs.Rows.Add(null, mid, info.EID, info.IPAddress, info.LoginTime, DBNull.Value);
        }

        public void Send_Manager_UpdateEmployeeLog(long mid, EmployeeLogInfo info)
        {
            Print(string.Format("Send_Manager_UpdateEmployeeLog: 经理{0} 员工{1} 退出 {2}", mid, info.EID, info.LogOutTime));
            SetNewest(EmployeeLogs, string.Format("MID={0} AND EID={1}", mid, info.EID), "LogOutTime", info.LogOutTime);
        }

        public bool Send_Manager_InsertManagerLogInfo(ManagerLogInfo info)
        {
            Print(string.Format("Send_Manager_InsertManagerLogInfo: {0} {1} 登录 {2}", info.LoginName, info.IPAddress, info.LoginTime));
            ManagerLogs.Rows.Add(null, info.LoginName, info.IPAddress, info.Remark, info.LoginTime, DBNull.Value);
            return true;
        }

        public void Send_Manager_UpdateManagerLogInfo(ManagerLogInfo info)
        {
            Print(string.Format("Send_Manager_UpdateManagerLogInfo: {0} 退出 {1}", info.LoginName, info.LogOutTime));
            SetNewest(ManagerLogs, string.Format("LoginName='{0}'", info.LoginName.Replace("'", "''")), "LogOutTime", info.LogOutTime);
        }

        public void Send_Manager_InsertOperateRecord(OperateRecord record)
        {
            Print(string.Format("Send_Manager_InsertOperateRecord: {0} {1} {2}", record.ManagerCode, record.EmployeeCode, record.Comment));
            OperateRecords.Rows.Add(null, record.Code, record.ManagerCode, record.EmployeeCode, record.OperateTypeCode, record.Comment, record.OperateTime);
        }

        public void Send_Manager_InsertOperateRecordBat(OperateRecordBat bat)
        {
            Print(string.Format("Send_Manager_InsertOperateRecordBat: {0} [{1}] {2}", bat.MCode, bat.ECodes, bat.Comment));
            OperateRecords.Rows.Add(null, Guid.NewGuid().ToString(), bat.MCode, bat.ECodes, bat.OperateTypeCode, bat.Comment, DateTime.Now);
        }

        public void Send_Manager_InsertManagerOpLog(ManagerOperateLog log)
        {
            Print(string.Format("Send_Manager_InsertManagerOpLog: 经理{0} {1}", log.mid, log.Remark));
            OperateRecords.Rows.Add(null, Guid.NewGuid().ToString(), Manager(log.mid).Info.Code, "", "", log.Remark, log.CreateTime);
        }

        public PagerModel Query_Employee_OnLineRecord(long mid, PagerModel pager)
        {
            Print(string.Format("Query_Employee_OnLineRecord({0}, {1})", mid, pager.Filter));
            return Page(EmployeeLogs, "MID=" + mid, pager);
        }

        public PagerModel Query_Manager_OnLineRecord(long mid, PagerModel pager)
        {
            Print(string.Format("Query_Manager_OnLineRecord({0}, {1})", mid, pager.Filter));
            return Page(ManagerLogs, string.Format("LoginName='{0}'", Manager(mid).Info.LoginName), pager);
        }

        public PagerModel Query_Manager_OpRecord(long mid, PagerModel pager)
        {
            Print(string.Format("Query_Manager_OpRecord({0}, {1})", mid, pager.Filter));
            return Page(OperateRecords, string.Format("ManagerCode='{0}'", Manager(mid).Info.Code), pager);
        }

        private static DataTable NewTable(string name, params string[] columns)
        {
            DataTable table = new DataTable(name);
            table.Columns.Add("ID", typeof(int)).AutoIncrement = true;
            foreach (string column in columns)
            {
                string[] parts = column.Split(':');
                table.Columns.Add(parts[0], parts.Length > 1 ? Type.GetType("System." + parts[1]) : typeof(string));
            }
            return table;
        }

        private static void SetNewest(DataTable table, string filter, string column, object value)
        {
            DataRow row = table.Select(filter, "ID DESC").FirstOrDefault();
            if (row != null)
                row[column] = value;
        }

        /// <summary>The rows of the manager's scope that match Filter, newest first, from StartIndex (counting from 1) up to before EndIndex.</summary>
        private static PagerModel Page(DataTable table, string scope, PagerModel pager)
        {
            DataRow[] rows = table.Select(string.IsNullOrEmpty(pager.Filter) ? scope : scope + " AND (" + pager.Filter + ")", "ID DESC");
            DataTable page = table.Clone();
            for (int i = Math.Max(pager.StartIndex, 1) - 1; i < pager.EndIndex - 1 && i < rows.Length; i++)
                page.ImportRow(rows[i]);
            pager.TotalCount = rows.Length;
            pager.DS = Compress(page);
            return pager;
        }

        /// <summary>The compressing side of DSHelper.DeCompress: GZip of the DataSet's XML with its schema.</summary>
        public static byte[] Compress(DataTable table)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            using (MemoryStream ms = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(ms, CompressionMode.Compress))
                    ds.WriteXml(zip, XmlWriteMode.WriteSchema);
                return ms.ToArray();
            }
        }
        #endregion
    }
}
