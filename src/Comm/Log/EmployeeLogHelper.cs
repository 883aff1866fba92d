/*
 * Records when employee machines log in and out and reads those records back. Records go either to
 * the local SQLite table EmployeeLogInfo or to the server as messages sent through HandlerSendM2S
 * and HandlerQueryM2S. EmployeeLogHelper is a static front whose singleton picks one
 * IEmployeeLogHelper on first use from the current manager's LogFlag: "1" selects
 * EmployeeLogHelperLocal, and any other value selects EmployeeLogHelperServer. Every static call
 * forwards to that same helper, so the choice holds for the rest of the process. It also builds
 * comment text about a manager's action on an employee and passes it to OperateRecordHelper, which
 * makes its own local-or-server choice.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using Remote.Base.Helper;
using Remote.Base.Utils;
using Remote.CacheData.Info;
using Remote.Database.SQLite.Helper;
using Remote.Interface;
using Remote.Model;
using Remote.Comm.Handler;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace Remote.Comm.Log
{
    /****** 员工机器登录日志帮助类 ******/
    public class EmployeeLogHelper
    {
        /// <summary>
        /// Created on first read of Instance and never reset, so LogFlag is read only once.
        /// </summary>
        private static EmployeeLogHelper _EmployeeLogHelperInstance;
        /// <summary>
        /// Set once in the constructor; every static wrapper below calls through it.
        /// </summary>
        public IEmployeeLogHelper _Helper = null;

        public EmployeeLogHelper()
        {
            // ManagerInfo.CurrentManagerInfo must already be set, because LogFlag is read with no
            // null check. Both "0" and any unknown value lead to the server helper.
            if (ManagerInfo.CurrentManagerInfo.LogFlag == "0") _Helper = new EmployeeLogHelperServer();
            else if (ManagerInfo.CurrentManagerInfo.LogFlag == "1") _Helper = new EmployeeLogHelperLocal();
            else _Helper = new EmployeeLogHelperServer();
        }
        public static EmployeeLogHelper Instance
        {
            get
            {
                // The first access builds the instance. Later accesses reuse it, even if LogFlag
                // has changed since then.
                if (_EmployeeLogHelperInstance == null)
                    _EmployeeLogHelperInstance = new EmployeeLogHelper();
                return _EmployeeLogHelperInstance;
            }
        }

        public static void InsertLog(EmployeeLogInfo employeeLogInfo)
        {
            Instance._Helper.InsertLog(employeeLogInfo);
        }
        public static void UpdateLogOutTime(EmployeeLogInfo employeeLogInfo)
        {
            Instance._Helper.UpdateLogOutTime(employeeLogInfo);
        }
        public static DataTable GetListByPage(string strWhere, int startIndex, int pageSize, ref int totalCount)
        {
            return Instance._Helper.GetListByPage(strWhere, startIndex, pageSize, ref totalCount);
        }
        public static DataTable GetList(string strWhere)
        {
            return Instance._Helper.GetList(strWhere);
        }

        /// <summary>
        /// Here the manager name comes from the caller rather than from CurrentManagerInfo. The
        /// record itself is stored by whichever helper OperateRecordHelper chose.
        /// </summary>
        public static void InsertLog(Employee employee, string operateTypeCode, string managername)
        {
            var comments = GetCommentPrefix(employee, operateTypeCode, managername);
            //操作记录
            OperateRecordHelper.InsertLog(employee, operateTypeCode, comments);
        }
        /// <summary>
        /// Builds a record without employee and hands it on to the server, as the operate-record
        /// helper does.
        /// </summary>
        public static void InsertManagerOpLog(string managercode, string remark)
        {
            // This path does not consult LogFlag, so it sends to the server even when the local
            // helpers are in use. OperateTypeCode is left at its default value.
            OperateRecord model = new OperateRecord();
            // A new GUID per call gives each record its own Code.
            model.Code = Guid.NewGuid().ToString();
            model.OperateTime = DateTime.Now;
            model.ManagerCode = managercode;
            model.EmployeeCode = "";
            model.Comment = remark;

            HandlerSendM2S.Instance.Send_Manager_InsertOperateRecord(model);
        }

        public static string GetCommentPrefix(Employee employee, string operateTypeCode, string managername)
        {
            // {4} receives the text looked up for operateTypeCode, not the code itself. For
            // example, manager "M" and a key whose text is "X" give "经理[M]对员工[...]进行了X操作。".
            string remark = "经理[{0}]对员工[备注:{1},Mac地址:{2},IP地址:{3}]进行了{4}操作。";
            return string.Format(remark, managername, employee.Remark, employee.MacAddress, employee.IPAddress, OperateRecordTypes.GetByKey(operateTypeCode));
        }

        internal static string GetCommentPrefix(Employee employee, string operateTypeCode, string aid, string managername)
        {
            // aid is format argument 5, but in the text it sits before the operation name at {4].
            // Argument order and text order therefore differ, and swapping the two arguments would
            // put the aid where the operation name belongs.
            string remark = "经理[{0}]对员工[备注:{1},Mac地址:{2},IP地址:{3}] [{5}] 进行了{4}操作。";
            return string.Format(remark, managername, employee.Remark, employee.MacAddress, employee.IPAddress, OperateRecordTypes.GetByKey(operateTypeCode), aid);
        }

    }

    //员工本地日志帮助类
    public class EmployeeLogHelperLocal : IEmployeeLogHelper
    {
        public void InsertLog(EmployeeLogInfo employeeLogInfo)
        {
            Remote.Base.Utils.CommonUtil.TryCatch(() =>
            {
                // Only EID, IPAddress and LoginTime come from the log object. mid is taken from
                // the current manager, so a manager must be logged in.
                string sql = "insert into EmployeeLogInfo(mid,eid,IPAddress,LoginTime,IsGD) values(@mid,@eid,@IPAddress,@LoginTime,@IsGD)";
                SQLiteParameter[] sqlParam = new SQLiteParameter[]
                {
                    new SQLiteParameter("@mid",System.Data.DbType.Int32,8),
                    new SQLiteParameter("@eid",System.Data.DbType.Int32,8),
                    new SQLiteParameter("@IPAddress",System.Data.DbType.String,100),
                    new SQLiteParameter("@LoginTime",System.Data.DbType.DateTime,20),
                    new SQLiteParameter("@IsGD",System.Data.DbType.String,1)
                };
                sqlParam[0].Value = ManagerInfo.CurrentManagerInfo.MID;
                sqlParam[1].Value = employeeLogInfo.EID;
                sqlParam[2].Value = employeeLogInfo.IPAddress;
                // Times are stored as zero-padded "yyyy-MM-dd HH:mm:ss" text, so text order
                // matches time order. The "LoginTime desc" sorts below depend on this; for
                // example, 09:05:00 sorts before 10:00:00.
                sqlParam[3].Value = employeeLogInfo.LoginTime.ToString("yyyy-MM-dd HH:mm:ss");
                sqlParam[4].Value = "0";
                DBHelperSQLite.ExecuteSql(sql, sqlParam);
            }, "");


        }
        public void UpdateLogOutTime(EmployeeLogInfo employeeLogInfo)
        {
            Remote.Base.Utils.CommonUtil.TryCatch(() =>
            {
                // Only the employee's newest row (highest ID) receives the logout time, so this
                // pairs with the latest InsertLog for that eid. If the eid has no rows, Max(ID) is
                // null and nothing changes.
                string sql = "update EmployeeLogInfo set LogOutTime=@LogOutTime where eid=@eid and ID=(select Max(ID) from EmployeeLogInfo where eid=@eid)";

                SQLiteParameter[] sqlParam = new SQLiteParameter[]
                {
                    new SQLiteParameter("@LogOutTime",System.Data.DbType.DateTime,20),
                    new SQLiteParameter("@eid",System.Data.DbType.Int32,8)
                };
                sqlParam[0].Value = employeeLogInfo.LogOutTime.ToString("yyyy-MM-dd HH:mm:ss");
                sqlParam[1].Value = employeeLogInfo.EID;

                DBHelperSQLite.ExecuteSql(sql, sqlParam);
            }, "");

        }

        public DataTable GetListByPage(string strWhere, int startIndex, int pageSize, ref int totalCount)
        {
            // strWhere goes to DBHelperSQLite as given, and rows come back newest login first.
            return DBHelperSQLite.GetListByPage("EmployeeLogInfo", strWhere, "LoginTime desc", startIndex, pageSize, ref totalCount);
        }

        public DataTable GetList(string strWhere)
        {
            return DBHelperSQLite.GetList("EmployeeLogInfo", strWhere, "LoginTime desc");
        }
    }

    //员工服务器端日志帮助类
    public class EmployeeLogHelperServer : IEmployeeLogHelper
    {
        public void InsertLog(EmployeeLogInfo employeeLogInfo)
        {
            HandlerSendM2S.Instance.Send_Manager_InsertEmployeeLog(employeeLogInfo);
        }

        public void UpdateLogOutTime(EmployeeLogInfo employeeLogInfo)
        {
            HandlerSendM2S.Instance.Send_Manager_UpdateEmployeeLog(employeeLogInfo);
        }

        public DataTable GetListByPage(string strWhere, int startIndex, int pageSize, ref int totalCount)
        {
            // dt stays null, and totalCount keeps its incoming value, when the server returns
            // nothing or the query throws. Callers must handle a null table.
            DataTable dt = null;
            PagerModel pager = new PagerModel();
            pager.Filter = strWhere;
            pager.StartIndex = startIndex;
            // The server takes a start/end pair rather than a size: startIndex 1 with pageSize 10
            // gives EndIndex 11.
            pager.EndIndex = pageSize + startIndex;
            try
            {
                var model = HandlerQueryM2S.Instance.Query_Employee_OnLineRecord(pager);
                if (model != null)
                {
                    pager = model;
                    // The reply carries the rows as a compressed DataSet, and only its first table
                    // is returned.
                    dt = DSHelper.DeCompress(pager.DS).Tables[0];
                    totalCount = pager.TotalCount;
                }

            }
            catch (Exception ex)
            {
                LoggerHelper.WriteLog("Method:EmployeeLogHelperServer-GetListByPage|Message:" + ex.Message);
            }
            return dt;
        }
        public DataTable GetList(string strWhere)
        {
            int totalCount = 0;
            // The first request fetches a 10-row page only to learn the total, and the second asks
            // for that many rows from index 1. With 37 matches, the second request has StartIndex
            // 1 and EndIndex 38. If the first request fails, totalCount stays 0 and the second
            // request has EndIndex 1.
            GetListByPage(strWhere, 1, 10, ref totalCount);
            return GetListByPage(strWhere, 1, totalCount, ref totalCount);
        }
    }
}
