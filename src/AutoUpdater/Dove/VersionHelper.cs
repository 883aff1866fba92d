/*
 * Compares the locally stored client version with the latest version reported by a remote service
 * reached over .NET Remoting TCP. The local version comes from a configuration file in an Updater
 * subfolder of the application base directory; that file is created with version 0 if missing.
 * Each remote call builds a new proxy on the given port plus 2.
 */
namespace Remote.AutoUpdater.Dove
{
    using Remote.Contract;
    using System;

    public class VersionHelper
    {
        public static int GetCurrentVersion()
        {
            return GetConfig().ClientVersion;
        }

        private static UpdateConfiguration GetConfig()
        {
            return UpdateConfigurationHelper.GetConfiguration(AppDomain.CurrentDomain.BaseDirectory + @"Updater\UpdateConfiguration.xml");
        }

        public static int GetLatestVersion(string serverIP, int serverPort)
        {
            // Activator.GetObject only creates a proxy, so connection errors surface from the
            // method call instead. A serverPort of 9000 connects to 9002.
            IManagerProVersionService service = (IManagerProVersionService) Activator.GetObject(typeof(IManagerProVersionService), string.Format("tcp://{0}:{1}/ManagerProVersionService", serverIP, serverPort + 2));
            return service.GetLatestVersion();
        }

        public static bool CanUp(string serverIP, int serverPort, string mac)
        {
            IManagerProVersionService service = (IManagerProVersionService) Activator.GetObject(typeof(IManagerProVersionService), string.Format("tcp://{0}:{1}/ManagerProVersionService", serverIP, serverPort + 2));
            return service.CanUp(mac);
        }

        public static bool CanUp(string serverIP, int serverPort, string uname, int cversion)
        {
            IManagerProVersionService service = (IManagerProVersionService) Activator.GetObject(typeof(IManagerProVersionService), string.Format("tcp://{0}:{1}/ManagerProVersionService", serverIP, serverPort + 2));
            return service.CanUp(uname, cversion);
        }

        public static bool HasNewVersion(string oausServerIP, int oausServerPort)
        {
            // The remote version is fetched before the local one. The result is true only when the
            // remote version is strictly greater, so a fresh install, which reads 0, treats any
            // positive remote version as new.
            return (GetLatestVersion(oausServerIP, oausServerPort) > GetCurrentVersion());
        }
    }
}
