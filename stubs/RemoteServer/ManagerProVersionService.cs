// Stand-in of the system's server: its version service for the manager program's updater.
using System;
using System.Linq;
using Remote.AutoUpdater.Dove;
using Remote.Contract;

namespace Remote.Server
{
    public class ManagerProVersionService : MarshalByRefObject, IManagerProVersionService
    {
        private readonly ManagerService service;

        public ManagerProVersionService(ManagerService service)
        {
            this.service = service;
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>The ClientVersion of Manager\UpdateConfiguration.xml under ServerBasePath.</summary>
        public int GetLatestVersion()
        {
            int version = UpdateConfigurationHelper.GetManagerConfiguration().ClientVersion;
            service.Print("GetLatestVersion = " + version);
            return version;
        }

        public bool CanUp(string mac)
        {
            bool can = service.State.Employees.Any(e => e.Info.MacAddress == mac);
            service.Print(string.Format("CanUp({0}) = {1}", mac, can));
            return can;
        }

        public bool CanUp(string uname, int cversion)
        {
            bool can = service.State.Managers.Any(m => m.Info.LoginName == uname) && cversion < GetLatestVersion();
            service.Print(string.Format("CanUp({0}, {1}) = {2}", uname, cversion, can));
            return can;
        }
    }
}
