using System;
using System.Configuration;
using Remote.Contract;

namespace Remote.Comm.Handler
{
    /// <summary>The Remoting proxy of the server's IManagerService, at the ServerIP and ServerPort settings.</summary>
    internal static class ManagerServiceProxy
    {
        public static IManagerService Service
        {
            get
            {
                string url = string.Format("tcp://{0}:{1}/ManagerService", ConfigurationManager.AppSettings["ServerIP"], ConfigurationManager.AppSettings["ServerPort"]);
                return (IManagerService)Activator.GetObject(typeof(IManagerService), url);
            }
        }
    }
}
