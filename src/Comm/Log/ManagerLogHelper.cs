/*
 * Records manager logins and logouts and reads them back, either in the local SQLite table
 * ManagerLogInfo or through server messages. ManagerLogHelper is a static front over one
 * IManagerLogHelper. Before any manager is logged in it always uses ManagerLogHelperServer;
 * afterwards a LogFlag of "1" selects ManagerLogHelperLocal, and any other value selects the
 * server class. The helper built after login is cached for the process, while each pre-login call
 * gets a fresh server-backed helper. InsertLog reports success as a bool.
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
    //经理登录日志帮助类
    public class ManagerLogHelper
    {
        /// <summary>
        /// Stays null until Instance is read while a manager is logged in.
        /// </summary>
        private static ManagerLogHelper _ManagerLogHelperInstance;
        /// <summary>
        /// Chosen once per ManagerLogHelper object; the static wrappers always reach it through
        /// Instance.
        /// </summary>
        private IManagerLogHelper _Helper = null;
        public ManagerLogHelper()
        {
            // A null current manager means nobody has logged in yet, so there is no LogFlag to
            // read and the server path is taken.
            if (ManagerInfo.CurrentManagerInfo == null)
            {
                _Helper = new ManagerLogHelperServer();
            }
           else if (ManagerInfo.CurrentManagerInfo.LogFlag == "1") _Helper = new ManagerLogHelperLocal();
            else _Helper = new ManagerLogHelperServer();
        }
        public static ManagerLogHelper Instance
        {
            get
            {
                // Before login the helper is made for each call and not kept, so that the one
                // kept follows the LogFlag of the manager who logs in.
                if (ManagerInfo.CurrentManagerInfo == null)
                    return new ManagerLogHelper();
                // From here on the choice is fixed. A later change of LogFlag, or a different
                // manager logging in, does not rebuild the helper.
                if (_ManagerLogHelperInstance == null)
                    _ManagerLogHelperInstance = new ManagerLogHelper();
                return _ManagerLogHelperInstance;
            }
        }

        /// <summary>
        /// 登录日志插入
        /// </summary>
        /// <param name="managerLogInfo">经理端登录日志对象</param>
        /// <returns>是否插入成功</returns>
        public static bool InsertLog(ManagerLogInfo managerLogInfo)
        {
            // The server helper returns the result of the send, and the local helper returns true.
            return Instance._Helper.InsertLog(managerLogInfo);
        }
        public static void UpdateLogOutTime(ManagerLogInfo managerLogInfo)
        {
            // Together with InsertLog this makes a pair: the logout time lands on the latest
            // record for the same login name.
            Instance._Helper.UpdateLogOutTime(managerLogInfo);
        }
        public static DataTable GetListByPage(string strWhere, int startIndex, int pageSize, ref int totalCount)
        {
            return Instance._Helper.GetListByPage(strWhere, startIndex, pageSize, ref totalCount);
        }
        public static DataTable GetList(string strWhere)
        {
            return Instance._Helper.GetList(strWhere);
        }
    }

    //经理本地日志帮助类
    public class ManagerLogHelperLocal : IManagerLogHelper
    {
        public bool InsertLog(ManagerLogInfo managerLogInfo)
        {
            Remote.Base.Utils.CommonUtil.TryCatch(() =>
            {
                // All seven columns are filled at insert. UpdateLogOutTime later overwrites
                // LogOutTime on the newest row for the same login name.
                string sql = "insert into ManagerLogInfo(loginname,IPAddress,CreateTime,Remark,IsGD,LoginTime,LogOutTime) values(@loginname,@IPAddress,@CreateTime,@Remark,@IsGD,@LoginTime,@LogOutTime)";
                SQLiteParameter[] sqlParam = new SQLiteParameter[]
                {
                    new SQLiteParameter("@loginname",DbType.String,50),                   
                    new SQLiteParameter("@IPAddress",DbType.String,100),
                    new SQLiteParameter("@CreateTime",DbType.DateTime,20),
                    new SQLiteParameter("@Remark",DbType.String,300),
                    new SQLiteParameter("@IsGD",DbType.String,1),
                    new SQLiteParameter("@LoginTime",DbType.DateTime,20),
                    new SQLiteParameter("@LogOutTime",DbType.DateTime,20),
                };
                sqlParam[0].Value = managerLogInfo.LoginName;
                sqlParam[1].Value = managerLogInfo.IPAddress;
                // CreateTime is the moment of insertion, separate from the LoginTime carried by
                // the object.
                sqlParam[2].Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                sqlParam[3].Value = managerLogInfo.Remark;
                sqlParam[4].Value = "0";
                sqlParam[5].Value = managerLogInfo.LoginTime.ToString("yyyy-MM-dd HH:mm:ss");
                // LogOutTime is passed as the value itself, not as formatted text like LoginTime
                // and CreateTime.
                sqlParam[6].Value = managerLogInfo.LogOutTime;
                DBHelperSQLite.ExecuteSql(sql, sqlParam);
            }, "");
            // Returned once TryCatch comes back, whatever the statement did, so it carries no row
            // count.
            return true;
        }
        public void UpdateLogOutTime(ManagerLogInfo managerLogInfo)
        {
            Remote.Base.Utils.CommonUtil.TryCatch(() =>
            {
                // Rows are matched by LoginName and the highest ID for that name. If the name has
                // no earlier insert, the subquery yields null and nothing is updated.
                string sql = "update ManagerLogInfo set LogOutTime=@LogOutTime where LoginName=@LoginName and ID=(select Max(ID) from ManagerLogInfo where LoginName=@LoginName)";

                SQLiteParameter[] sqlParam = new SQLiteParameter[]
                {
                    new SQLiteParameter("@LogOutTime",DbType.DateTime,20),
                    new SQLiteParameter("@LoginName",DbType.String,50)
                };
                // Written in the same fixed-width text form as LoginTime, so the stored times
                // compare correctly as text.
                sqlParam[0].Value = managerLogInfo.LogOutTime.ToString("yyyy-MM-dd HH:mm:ss");
                sqlParam[1].Value = managerLogInfo.LoginName;

                DBHelperSQLite.ExecuteSql(sql, sqlParam);
            }, "");
        }

        public DataTable GetListByPage(string strWhere, int startIndex, int pageSize, ref int totalCount)
        {
            // Newest login first; the zero-padded time text makes text order equal time order.
            return DBHelperSQLite.GetListByPage("ManagerLogInfo", strWhere, "LoginTime desc", startIndex, pageSize, ref totalCount);
        }

        public DataTable GetList(string strWhere)
        {
            return DBHelperSQLite.GetList("ManagerLogInfo", strWhere, "LoginTime desc");
        }
    }

    //经理服务器端日志帮助类
    public class ManagerLogHelperServer : IManagerLogHelper
    {
        public bool InsertLog(ManagerLogInfo managerLogInfo)
        {
            // The boolean comes straight from the send handler.
            return HandlerSendM2S.Instance.Send_Manager_InsertManagerLogInfo(managerLogInfo);
        }

        public void UpdateLogOutTime(ManagerLogInfo managerLogInfo)
        {
            HandlerSendM2S.Instance.Send_Manager_UpdateManagerLogInfo(managerLogInfo);
        }

        public DataTable GetListByPage(string strWhere, int startIndex, int pageSize, ref int totalCount)
        {
            // dt stays null, and totalCount keeps its incoming value, when the reply is null or
            // the query throws.
            DataTable dt = null;
            PagerModel pager = new PagerModel();
            pager.Filter = strWhere;
            pager.StartIndex = startIndex;
            // EndIndex is start plus size: startIndex 21 with pageSize 20 gives EndIndex 41.
            pager.EndIndex = pageSize + startIndex;
            try
            {
                var model = HandlerQueryM2S.Instance.Query_Manager_OnLineRecord(pager);
                if (model != null)
                {
                    pager = model;
                    // Only the first table of the decompressed DataSet is returned.
                    dt = DSHelper.DeCompress(pager.DS).Tables[0];
                    totalCount = pager.TotalCount;
                }

            }
            catch (Exception ex)
            {
                LoggerHelper.WriteLog("Method:ManagerLogHelperServer-GetListByPage|Message:" + ex.Message);
            }
            return dt;
        }
        public DataTable GetList(string strWhere)
        {
            int totalCount = 0;
            // The first request learns the total from a 10-row page, and the second asks for that
            // many rows from index 1. For example, 25 matches give StartIndex 1 and EndIndex 26.
            GetListByPage(strWhere, 1, 10, ref totalCount);
            return GetListByPage(strWhere, 1, totalCount, ref totalCount);
        }
    }
}
