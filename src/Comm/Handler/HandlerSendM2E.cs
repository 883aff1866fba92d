namespace Remote.Comm.Handler
{
    /// <summary>Messages of the manager to an employee's computer, through the server.</summary>
    public class HandlerSendM2E
    {
        /// <summary>
        /// Created lazily without a lock; the class keeps no state.
        /// </summary>
        private static HandlerSendM2E _Instance;

        public static HandlerSendM2E Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new HandlerSendM2E();
                return _Instance;
            }
        }

        public void Send_Manager_SaveFilePolicy(string eid, string policy)
        {
            // The policy text goes on as given; nothing comes back, so the caller does not learn
            // whether the employee got it.
            ManagerServiceProxy.Service.Send_Manager_SaveFilePolicy(eid, policy);
        }

        public void Send_Manager_SaveSecurityPolicy(string eid, string policy)
        {
            ManagerServiceProxy.Service.Send_Manager_SaveSecurityPolicy(eid, policy);
        }

        public void Send_Employee_ShieldUrl(string eid, string urls)
        {
            ManagerServiceProxy.Service.Send_Employee_ShieldUrl(eid, urls);
        }

        public void Send_Employee_UDsicPermissionEdit(string eid)
        {
            // Only the eid is sent, with no permission data.
            ManagerServiceProxy.Service.Send_Employee_UDsicPermissionEdit(eid);
        }
    }
}
