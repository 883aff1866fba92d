using System.Collections.Generic;
using Remote.CacheData.Info;
using Remote.Model;

namespace Remote.Comm.Handler
{
    /// <summary>Queries of the manager to the server.</summary>
    public class HandlerQueryM2S
    {
        /// <summary>
        /// Created lazily without a lock; the class has no instance state, so a second instance
        /// behaves the same.
        /// </summary>
        private static HandlerQueryM2S _Instance;

        public static HandlerQueryM2S Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new HandlerQueryM2S();
                return _Instance;
            }
        }

        /// <summary>
        /// Throws NullReferenceException when no manager is logged in, so every method using MID
        /// needs a login first.
        /// </summary>
        private static long MID
        {
            get { return ManagerInfo.CurrentManagerInfo.MID; }
        }

        public ManagerInfo Query_ManagerLogin(string loginName, string loginPwd)
        {
            // The one call here that works before a login, as it does not use MID.
            return ManagerServiceProxy.Service.Query_ManagerLogin(loginName, loginPwd);
        }

        public List<Employee> Query_Manager_EmployeeList()
        {
            return ManagerServiceProxy.Service.Query_Manager_EmployeeList(MID);
        }

        public PagerModel Query_Employee_OnLineRecord(PagerModel pager)
        {
            return ManagerServiceProxy.Service.Query_Employee_OnLineRecord(MID, pager);
        }

        public PagerModel Query_Manager_OnLineRecord(PagerModel pager)
        {
            return ManagerServiceProxy.Service.Query_Manager_OnLineRecord(MID, pager);
        }

        public PagerModel Query_Manager_OpRecord(PagerModel pager)
        {
            return ManagerServiceProxy.Service.Query_Manager_OpRecord(MID, pager);
        }

        /// <summary>
        /// Takes the manager ID as text from the caller instead of the current MID.
        /// </summary>
        public ManagerCharge Query_ManagerQueryLastChargeInfo(string mid)
        {
            return ManagerServiceProxy.Service.Query_ManagerQueryLastChargeInfo(mid);
        }

        public PagerModel Query_ManagerQueryVersionPriceAll()
        {
            return ManagerServiceProxy.Service.Query_ManagerQueryVersionPriceAll();
        }

        public PagerModel Query_ManagerQueryVersionPrice()
        {
            return ManagerServiceProxy.Service.Query_ManagerQueryVersionPrice();
        }

        public string Query_Server_BaseParam(string key)
        {
            return ManagerServiceProxy.Service.Query_Server_BaseParam(key);
        }

        /// <summary>
        /// success is set by the server and comes back through the remote call.
        /// </summary>
        public decimal Query_ManagerGetCurrentVersionPrice(out bool success)
        {
            return ManagerServiceProxy.Service.Query_ManagerGetCurrentVersionPrice(MID, out success);
        }

        /// <summary>
        /// As with the last-charge query, the ID comes from the caller.
        /// </summary>
        public Manager_Agent Query_ManagerQueryAgentBalance(string mid)
        {
            return ManagerServiceProxy.Service.Query_ManagerQueryAgentBalance(mid);
        }

        public PagerModel Query_ManagerQueryVersionAgentPrice()
        {
            return ManagerServiceProxy.Service.Query_ManagerQueryVersionAgentPrice();
        }

        public string Query_ManagerAlipayTrade(ManagerCharge charge)
        {
            return ManagerServiceProxy.Service.Query_ManagerAlipayTrade(charge);
        }

        public bool Query_ManagerAlipayIsPaid(string tradeNo)
        {
            return ManagerServiceProxy.Service.Query_ManagerAlipayIsPaid(tradeNo);
        }

        public List<Manager_UDsic> Query_Server_ManagerUDsicList()
        {
            return ManagerServiceProxy.Service.Query_Server_ManagerUDsicList(MID);
        }

        public string Query_Server_ManagerUDsicAdd(Manager_UDsic udisc)
        {
            // Add sends the current MID; edit and delete send only the record or its guid.
            return ManagerServiceProxy.Service.Query_Server_ManagerUDsicAdd(MID, udisc);
        }

        public string Query_Server_ManagerUDsicEdit(Manager_UDsic udisc)
        {
            return ManagerServiceProxy.Service.Query_Server_ManagerUDsicEdit(udisc);
        }

        public string Query_Server_ManagerUDsicDel(string guid)
        {
            return ManagerServiceProxy.Service.Query_Server_ManagerUDsicDel(guid);
        }

        public List<v_Manager_Udsic_Permission> Query_Server_ManagerUDsicPermissiocList(string udiscGuid)
        {
            // Filters by udiscGuid alone, with no MID.
            return ManagerServiceProxy.Service.Query_Server_ManagerUDsicPermissiocList(udiscGuid);
        }

        public string Query_Server_ManagerUDsicPermissionAdd(List<Manager_UDsic_Permission> permissions)
        {
            // The whole list goes in one remote call.
            return ManagerServiceProxy.Service.Query_Server_ManagerUDsicPermissionAdd(permissions);
        }

        public string Query_Server_ManagerUDsicPermissionDel(string guid)
        {
            return ManagerServiceProxy.Service.Query_Server_ManagerUDsicPermissionDel(guid);
        }

        public string Query_Server_ManagerUDsicPermissionEdit(Manager_UDsic_Permission permission)
        {
            return ManagerServiceProxy.Service.Query_Server_ManagerUDsicPermissionEdit(permission);
        }
    }
}
