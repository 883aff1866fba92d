/*
 * Records what a manager did to employees, either as rows in the local SQLite table OperateRecord
 * or as messages sent to the server. The server messages are OperateRecord, OperateRecordBat and
 * ManagerOperateLog. OperateRecordHelper is a static front whose singleton picks one
 * IOperateRecordHelper on first use from LogFlag: "1" for OperateRecordHelperLocal, anything else
 * for OperateRecordHelperServer. Comment text comes from GetCommentPrefix and combines the current
 * manager's name, the employee's remark, MAC and IP address, and the looked-up operation text.
 * Batch logging differs by path: the server sends one message for the whole list, while the local
 * helper writes one row per employee with a pause after each.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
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
    //经理对员工操作的日志帮助类
    public class OperateRecordHelper
    {
        /// <summary>
        /// Built on the first read of Instance and kept, so LogFlag is read once.
        /// </summary>
        private static OperateRecordHelper _OperateRecordHelperInstance;
        private IOperateRecordHelper _Helper = null;

        public OperateRecordHelper()
        {
            // CurrentManagerInfo must be set before first use, because LogFlag is read without a
            // null check.
            if (ManagerInfo.CurrentManagerInfo.LogFlag == "0") _Helper = new OperateRecordHelperServer();
            else if (ManagerInfo.CurrentManagerInfo.LogFlag == "1") _Helper = new OperateRecordHelperLocal();
            else _Helper = new OperateRecordHelperServer();
        }
        public static OperateRecordHelper Instance
        {
            get
            {
                // Later reads reuse this helper even if LogFlag changes afterwards.
                if (_OperateRecordHelperInstance == null)
                    _OperateRecordHelperInstance = new OperateRecordHelper();
                return _OperateRecordHelperInstance;
            }
        }

        /// <summary>
        /// The helper builds the comment itself from the current manager's name.
        /// </summary>
        public static void InsertLog(Employee employee, string operateTypeCode)
        {
            Instance._Helper.InsertLog(employee, operateTypeCode);
        }
        /// <summary>
        /// Takes an employee code alone, for callers that have no Employee object.
        /// </summary>
        public static void InsertLog(string employeeCode, string operateTypeCode, string comments)
        {
            Instance._Helper.InsertLog(employeeCode, operateTypeCode, comments);
        }
        /// <summary>
        /// Also the target of EmployeeLogHelper.InsertLog, which supplies a comment built from an
        /// explicit manager name.
        /// </summary>
        public static void InsertLog(Employee employee, string operateTypeCode, string comments)
        {
            Instance._Helper.InsertLog(employee, operateTypeCode, comments);
        }

        /// <summary>
        /// Manager-only entry with no employee attached.
        /// </summary>
        public static void InsertManagerOpLog(string remark)
        {
            Instance._Helper.InsertManagerOpLog(remark);
        }
        /// <summary>
        /// Hands the whole list to the helper, so every employee shares one comment. On the server
        /// path it goes out as a single message.
        /// </summary>
        public static void InsertLogBat(List<Employee> employeeList, string operateTypeCode, string comment)
        {
            Instance._Helper.InsertLogBat(employeeList, operateTypeCode, comment);
        }
        /// <summary>
        /// Builds a separate comment per employee and inserts them one at a time. On the server
        /// path this sends one message per employee rather than one batch.
        /// </summary>
        public static void InsertLogBat(List<Employee> employeeList, string operateTypeCode)
        {
            // A null list logs nothing, and an empty list makes no calls.
            if (employeeList == null) return;
            foreach (Employee employee in employeeList)
            {
                Instance._Helper.InsertLog(employee, operateTypeCode, GetCommentPrefix(employee, operateTypeCode));
                // Each insert is followed by a 100 ms pause, so 20 employees take at least 2
                // seconds.
                System.Threading.Thread.Sleep(100);
            }
        }
        public static string GetCommentPrefix(Employee employee, string operateTypeCode)
        {
            string remark = "经理[{0}]对员工[备注:{1},Mac地址:{2},IP地址:{3}]进行了{4}操作。";
            // The manager name comes from CurrentManagerInfo here, whereas EmployeeLogHelper's
            // overload takes it as a parameter.
            return string.Format(remark, ManagerInfo.CurrentManagerInfo.Name, employee.Remark, employee.MacAddress, employee.IPAddress, OperateRecordTypes.GetByKey(operateTypeCode));

        }

        public static string GetCommentPrefix(Employee employee, string operateTypeCode, string aid)
        {
            string remark = "经理[{0}]对员工[备注:{1},Mac地址:{2},IP地址:{3}] [{5}] 进行了{4}操作。";
            // aid is argument 5 but appears in the text before the operation name at {4}.
            return string.Format(remark, ManagerInfo.CurrentManagerInfo.Name, employee.Remark, employee.MacAddress, employee.IPAddress, OperateRecordTypes.GetByKey(operateTypeCode), aid);
        }
        public static DataTable GetListByPage(string strWhere, int startIndex, int pageSize, ref int totalCount)
        {
            // Rows come back newest first on the local path.
            return Instance._Helper.GetListByPage(strWhere, startIndex, pageSize, ref totalCount);
        }
    }

    //员工操作的本地日志帮助类
    public class OperateRecordHelperLocal : IOperateRecordHelper
    {
        public void InsertLog(Employee employee, string operateTypeCode, string comments)
        {
            Remote.Base.Utils.CommonUtil.TryCatch(() =>
            {
                // EID and MID are numeric ids here, whereas the server path identifies employee
                // and manager by their Code strings.
                string sql = "insert into OperateRecord(EID,MID,OperateTypeCode,Comment,OperateTime,IsGD) values(@EID,@MID,@OperateTypeCode,@Comment,@OperateTime,@IsGD)";
                SQLiteParameter[] sqlParam = new SQLiteParameter[]
                {
                    new SQLiteParameter("@EID",System.Data.DbType.Int32,4),
                    new SQLiteParameter("@MID",System.Data.DbType.Int32,4),
                    new SQLiteParameter("@OperateTypeCode",System.Data.DbType.String,50),
                    new SQLiteParameter("@Comment",System.Data.DbType.String,1000),
                    new SQLiteParameter("@OperateTime",System.Data.DbType.DateTime,20),
                    new SQLiteParameter("@IsGD",System.Data.DbType.String,1)
                };
                sqlParam[0].Value = employee.EID;
                sqlParam[1].Value = ManagerInfo.CurrentManagerInfo.MID;
                sqlParam[2].Value = operateTypeCode;
                sqlParam[3].Value = comments;
                // Insertion time as zero-padded text, which the "OperateTime desc" order in
                // GetListByPage relies on.
                sqlParam[4].Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                sqlParam[5].Value = "0";

                DBHelperSQLite.ExecuteSql(sql, sqlParam);
            }, "");


        }
        public void InsertLog(string employeeCode, string operateTypeCode, string comments)
        {
        }
        public void InsertLogBat(List<Employee> employeeList, string operateTypeCode, string comment)
        {
            // A null list writes nothing.
            if (employeeList == null) return;
            foreach (Employee employee in employeeList)
            {
                // The same comment text is written for every employee in the list.
                this.InsertLog(employee, operateTypeCode, comment);
                // A 100 ms pause after each row; 10 employees take at least one second.
                System.Threading.Thread.Sleep(100);
            }
        }

        public void InsertLog(Employee employee, string operateTypeCode)
        {
            // Uses the shared static comment builder; the server class has its own copy that
            // produces the same text.
            string remark = OperateRecordHelper.GetCommentPrefix(employee, operateTypeCode);
            this.InsertLog(employee, operateTypeCode, remark);
        }

        public void InsertManagerOpLog( string remark)
        {
            CommonUtil.TryCatch(() =>
            {
                // Manager-only entries go into the same table as employee operations but leave EID
                // and OperateTypeCode unset.
                string sql = "insert into OperateRecord(MID,Comment,OperateTime,IsGD) values(@MID,@Comment,@OperateTime,@IsGD)";
                SQLiteParameter[] sqlParam = new SQLiteParameter[]
                {
                    new SQLiteParameter("@MID",System.Data.DbType.Int32,4),
                    new SQLiteParameter("@Comment",System.Data.DbType.String,1000),
                    new SQLiteParameter("@OperateTime",System.Data.DbType.DateTime,20),
                    new SQLiteParameter("@IsGD",System.Data.DbType.String,1)
                };
                sqlParam[0].Value = ManagerInfo.CurrentManagerInfo.MID;
                sqlParam[1].Value = remark;
                sqlParam[2].Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                sqlParam[3].Value = "0";
                DBHelperSQLite.ExecuteSql(sql, sqlParam);
            }, "");
        }

        public DataTable GetListByPage(string strWhere, int startIndex, int pageSize, ref int totalCount)
        {
            // Newest operation first, ordered by the stored time text.
            return DBHelperSQLite.GetListByPage("OperateRecord", strWhere, "OperateTime desc", startIndex, pageSize, ref totalCount);
        }
    }


    //经理对员工操作的服务器端日志帮助类
    public class OperateRecordHelperServer : IOperateRecordHelper
    {
        public void InsertLog(Employee employee, string operateTypeCode, string comments)
        {
            // Each record gets a fresh GUID Code and the current time, and the employee is
            // identified by Code, not EID.
            OperateRecord record = new OperateRecord();
            record.Code = Guid.NewGuid().ToString();
            record.Comment = comments;
            record.EmployeeCode = employee.Code;
            record.ManagerCode = ManagerInfo.CurrentManagerInfo.Code;
            record.OperateTime = DateTime.Now;
            record.OperateTypeCode = operateTypeCode;
            record.IsGD = "0";
            HandlerSendM2S.Instance.Send_Manager_InsertOperateRecord(record);
        }
        public void InsertLog(string employeeCode, string operateTypeCode, string comments)
        {
            // Same fields as the Employee overload, but it uses the employee code passed in.
            OperateRecord record = new OperateRecord();
            record.Code = Guid.NewGuid().ToString();
            record.Comment = comments;
            record.EmployeeCode = employeeCode;
            record.ManagerCode = ManagerInfo.CurrentManagerInfo.Code;
            record.OperateTime = DateTime.Now;
            record.OperateTypeCode = operateTypeCode;
            record.IsGD = "0";
            HandlerSendM2S.Instance.Send_Manager_InsertOperateRecord(record);
        }


        /// <summary>
        /// One batch message names every employee of the list by code in ECodes, comma-separated.
        /// </summary>
        public void InsertLogBat(List<Employee> employeeList, string operateTypeCode, string comment)
        {
            // employeeList must not be null here, since ConvertAll is called on it directly; an
            // empty list gives an empty ECodes string.
            string ecodes = string.Join(",", employeeList.ConvertAll(employee => employee.Code));
            OperateRecordBat orb = new OperateRecordBat();
            orb.ECodes = ecodes;
            // The manager is identified by Code, taken from the current manager.
            orb.MCode = ManagerInfo.CurrentManagerInfo.Code;
            orb.OperateTypeCode = operateTypeCode;
            orb.Comment = comment;
            HandlerSendM2S.Instance.Send_Manager_InsertOperateRecordBat(orb);
        }

        public void InsertLog(Employee employee, string operateTypeCode)
        {
            // Uses this class's own GetCommentPrefix, which draws the manager name from
            // CurrentManagerInfo.
            string remark = this.GetCommentPrefix(employee, operateTypeCode);
            this.InsertLog(employee, operateTypeCode, remark);
        }
        public string GetCommentPrefix(Employee employee, string operateTypeCode)
        {
            string remark = "经理[{0}]对员工[备注:{1},Mac地址:{2},IP地址:{3}]进行了{4}操作。";
            return string.Format(remark, ManagerInfo.CurrentManagerInfo.Name, employee.Remark, employee.MacAddress, employee.IPAddress, OperateRecordTypes.GetByKey(operateTypeCode));

        }

        public string GetCommentPrefix(Employee employee, string operateTypeCode, string aid)
        {
            string remark = "经理[{0}]对员工[备注:{1},Mac地址:{2},IP地址:{3}] [{5}] 进行了{4}操作。";
            return string.Format(remark, ManagerInfo.CurrentManagerInfo.Name, employee.Remark, employee.MacAddress, employee.IPAddress, OperateRecordTypes.GetByKey(operateTypeCode), aid);
        }

        public void InsertManagerOpLog(string remark)
        {
            ManagerOperateLog _ManagerOperateLogModel = new ManagerOperateLog();
            // MID is cast to int for the message's mid field, and the IP address is the current
            // manager's own.
            _ManagerOperateLogModel.mid = (int)ManagerInfo.CurrentManagerInfo.MID;
            _ManagerOperateLogModel.IsGD = false;
            _ManagerOperateLogModel.IPAddress = ManagerInfo.CurrentManagerInfo.IPAddress;            
            _ManagerOperateLogModel.Remark = remark;
            _ManagerOperateLogModel.CreateTime = DateTime.Now;
            
            // Sent as a separate message type, whereas the local path stores manager-only entries
            // in the OperateRecord table.
            HandlerSendM2S.Instance.Send_Manager_InsertManagerOpLog(_ManagerOperateLogModel);            
        }

        public DataTable GetListByPage(string strWhere, int startIndex, int pageSize, ref int totalCount)
        {
            DataTable dt = null;
            PagerModel pager = new PagerModel();
            pager.Filter = strWhere;
            pager.StartIndex = startIndex;
            // EndIndex is start plus size: startIndex 1 with pageSize 15 gives EndIndex 16.
            pager.EndIndex = pageSize + startIndex;
            try
            {
                // The reply replaces pager directly, so a null reply leaves dt null and totalCount
                // unchanged.
                pager = HandlerQueryM2S.Instance.Query_Manager_OpRecord(pager);
                if (pager != null)
                {
                    // Only the first table of the decompressed DataSet is returned.
                    dt = DSHelper.DeCompress(pager.DS).Tables[0];
                    totalCount = pager.TotalCount;
                }

            }
            catch (Exception ex)
            {
                // A failed query is logged and the method still returns, with dt null.
                LoggerHelper.WriteLog("Method:OperateRecordHelperServer-GetListByPage|Message:" + ex.Message);
            }
            return dt;
        }
    }
}
