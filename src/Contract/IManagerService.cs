using System.Collections.Generic;
using Remote.CacheData.Info;
using Remote.Model;

namespace Remote.Contract
{
    /// <summary>
    /// The server's service for the manager program, served by .NET Remoting at
    /// tcp://{ServerIP}:{ServerPort}/ManagerService. Calls to an employee's computer go through it.
    /// </summary>
    public interface IManagerService
    {
        /// <summary>The manager whose login name and password (encrypted) match, else null.</summary>
        ManagerInfo Query_ManagerLogin(string loginName, string loginPwd);
        List<Employee> Query_Manager_EmployeeList(long mid);

        /// <summary>
        /// Send_ methods return nothing except Send_Manager_InsertManagerLogInfo, whose bool is the
        /// only result a caller gets back from an insert.
        /// </summary>
        void Send_Manager_InsertEmployeeLog(long mid, EmployeeLogInfo employeeLogInfo);
        void Send_Manager_UpdateEmployeeLog(long mid, EmployeeLogInfo employeeLogInfo);
        bool Send_Manager_InsertManagerLogInfo(ManagerLogInfo managerLogInfo);
        void Send_Manager_UpdateManagerLogInfo(ManagerLogInfo managerLogInfo);
        void Send_Manager_InsertOperateRecord(OperateRecord record);
        void Send_Manager_InsertOperateRecordBat(OperateRecordBat recordBat);
        void Send_Manager_InsertManagerOpLog(ManagerOperateLog managerOperateLog);
        /// <summary>
        /// The paging queries take a PagerModel with Filter, StartIndex and EndIndex set. They
        /// answer one carrying TotalCount and the compressed data set in DS.
        /// </summary>
        PagerModel Query_Employee_OnLineRecord(long mid, PagerModel pager);
        PagerModel Query_Manager_OnLineRecord(long mid, PagerModel pager);
        PagerModel Query_Manager_OpRecord(long mid, PagerModel pager);

        ManagerCharge Query_ManagerQueryLastChargeInfo(string mid);
        PagerModel Query_ManagerQueryVersionPriceAll();
        PagerModel Query_ManagerQueryVersionPrice();
        string Query_Server_BaseParam(string key);
        /// <summary>
        /// success tells whether the returned price is usable, so check it before reading the
        /// value.
        /// </summary>
        decimal Query_ManagerGetCurrentVersionPrice(long mid, out bool success);
        Manager_Agent Query_ManagerQueryAgentBalance(string mid);
        PagerModel Query_ManagerQueryVersionAgentPrice();
        /// <summary>Hands a charge to payment; answers the trade number.</summary>
        string Query_ManagerAlipayTrade(ManagerCharge charge);
        /// <summary>
        /// tradeNo is the number answered by Query_ManagerAlipayTrade.
        /// </summary>
        bool Query_ManagerAlipayIsPaid(string tradeNo);

        List<Manager_UDsic> Query_Server_ManagerUDsicList(long mid);
        string Query_Server_ManagerUDsicAdd(long mid, Manager_UDsic udisc);
        string Query_Server_ManagerUDsicEdit(Manager_UDsic udisc);
        string Query_Server_ManagerUDsicDel(string guid);
        List<v_Manager_Udsic_Permission> Query_Server_ManagerUDsicPermissiocList(string udiscGuid);
        string Query_Server_ManagerUDsicPermissionAdd(List<Manager_UDsic_Permission> permissions);
        string Query_Server_ManagerUDsicPermissionDel(string guid);
        string Query_Server_ManagerUDsicPermissionEdit(Manager_UDsic_Permission permission);

        /// <summary>
        /// These take the employee id as a string, while the calls above take mid as a long.
        /// </summary>
        void Send_Manager_SaveFilePolicy(string eid, string policy);
        void Send_Manager_SaveSecurityPolicy(string eid, string policy);
        void Send_Employee_ShieldUrl(string eid, string urls);
        void Send_Employee_UDsicPermissionEdit(string eid);
        string Query_GetShield_Urls(string eid);
        List<string> Query_Employee_GetShieldUrl(string eid);
    }
}
