using System.Collections.Generic;

namespace Remote.Comm.Handler
{
    /// <summary>Queries of the manager to an employee's computer, through the server.</summary>
    public class HandlerQueryM2E
    {
        /// <summary>
        /// Created lazily without a lock; concurrent first calls may build two instances, and the
        /// class holds no instance state.
        /// </summary>
        private static HandlerQueryM2E _Instance;

        public static HandlerQueryM2E Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new HandlerQueryM2E();
                return _Instance;
            }
        }

        public string Query_GetShield_Urls(string eid)
        {
            // Each call takes a new proxy from ManagerServiceProxy, so the settings are read anew.
            return ManagerServiceProxy.Service.Query_GetShield_Urls(eid);
        }

        public List<string> Query_Employee_GetShieldUrl(string eid)
        {
            return ManagerServiceProxy.Service.Query_Employee_GetShieldUrl(eid);
        }
    }
}
