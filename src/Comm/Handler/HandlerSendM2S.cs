using Remote.CacheData.Info;
using Remote.Model;

namespace Remote.Comm.Handler
{
    /// <summary>Messages of the manager to the server.</summary>
    public class HandlerSendM2S
    {
        /// <summary>
        /// Created lazily without a lock; no instance state.
        /// </summary>
        private static HandlerSendM2S _Instance;

        public static HandlerSendM2S Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new HandlerSendM2S();
                return _Instance;
            }
        }

        public void Send_Manager_InsertEmployeeLog(EmployeeLogInfo employeeLogInfo)
        {
            // MID comes from the current manager, so this throws before a login.
            ManagerServiceProxy.Service.Send_Manager_InsertEmployeeLog(ManagerInfo.CurrentManagerInfo.MID, employeeLogInfo);
        }

        public void Send_Manager_UpdateEmployeeLog(EmployeeLogInfo employeeLogInfo)
        {
            ManagerServiceProxy.Service.Send_Manager_UpdateEmployeeLog(ManagerInfo.CurrentManagerInfo.MID, employeeLogInfo);
        }

        /// <summary>
        /// The only message here whose result comes back to the caller.
        /// </summary>
        public bool Send_Manager_InsertManagerLogInfo(ManagerLogInfo managerLogInfo)
        {
            return ManagerServiceProxy.Service.Send_Manager_InsertManagerLogInfo(managerLogInfo);
        }

        public void Send_Manager_UpdateManagerLogInfo(ManagerLogInfo managerLogInfo)
        {
            ManagerServiceProxy.Service.Send_Manager_UpdateManagerLogInfo(managerLogInfo);
        }

        public void Send_Manager_InsertOperateRecord(OperateRecord record)
        {
            // The record carries its own ManagerCode; no MID is added here.
            ManagerServiceProxy.Service.Send_Manager_InsertOperateRecord(record);
        }

        public void Send_Manager_InsertOperateRecordBat(OperateRecordBat recordBat)
        {
            ManagerServiceProxy.Service.Send_Manager_InsertOperateRecordBat(recordBat);
        }

        public void Send_Manager_InsertManagerOpLog(ManagerOperateLog managerOperateLog)
        {
            ManagerServiceProxy.Service.Send_Manager_InsertManagerOpLog(managerOperateLog);
        }
    }
}
