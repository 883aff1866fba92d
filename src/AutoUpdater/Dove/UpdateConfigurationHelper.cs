/*
 * Loads or creates update configuration files: one per client kind in a fixed subfolder under the
 * ServerBasePath app setting, or at any path the caller gives. Every getter creates, saves and
 * returns a default configuration when the file is missing; otherwise it loads the file through
 * AgileConfiguration.Load and casts the result. The Manager, LanManager and arbitrary-path getters
 * also repair a loaded file whose stored ConfigurationPath is empty: they write the path in, save,
 * and reload. That lets later parameterless Save calls reach the right file. The path properties
 * are rebuilt on each access, so one getter reads app settings several times.
 */
namespace Remote.AutoUpdater.Dove
{
    using ESBasic.Serialization;
    using Remote.Base.Helper;
    using System;
    using System.IO;
    using System.Web.Configuration;

    public class UpdateConfigurationHelper
    {
        public static UpdateConfiguration GetEmployeeConfiguration()
        {
            UpdateConfiguration configuration = null;
            // When the file is missing, the default instance (empty file list, version 0) is
            // written to disk right away, so the next call takes the load branch instead.
            if (!File.Exists(Employee_ConfigurationPath))
            {
                configuration = new UpdateConfiguration();
                configuration.ConfigurationPath = Employee_ConfigurationPath;
                configuration.Save(Employee_ConfigurationPath);
                return configuration;
            }
            // Unlike the Manager and arbitrary-path getters, this one does not check the loaded
            // ConfigurationPath, so a parameterless Save depends on whatever path was stored.
            return (UpdateConfiguration) AgileConfiguration.Load(Employee_ConfigurationPath);
        }

        public static UpdateConfiguration GetEmployeeFreeConfiguration()
        {
            UpdateConfiguration configuration = null;
            if (!File.Exists(EmployeeFree_ConfigurationPath))
            {
                configuration = new UpdateConfiguration();
                configuration.ConfigurationPath = EmployeeFree_ConfigurationPath;
                configuration.Save(EmployeeFree_ConfigurationPath);
                return configuration;
            }
            return (UpdateConfiguration) AgileConfiguration.Load(EmployeeFree_ConfigurationPath);
        }

        public static UpdateConfiguration GetManagerConfiguration()
        {
            UpdateConfiguration configuration = null;
            if (!File.Exists(Manager_ConfigurationPath))
            {
                configuration = new UpdateConfiguration();
                configuration.ConfigurationPath = Manager_ConfigurationPath;
                configuration.Save(Manager_ConfigurationPath);
                return configuration;
            }
            configuration = (UpdateConfiguration) AgileConfiguration.Load(Manager_ConfigurationPath);
            // An empty stored path means the file was saved without its own location. The repair
            // below fills the path in so the returned instance can save itself.
            if (configuration.ConfigurationPath.Equals(""))
            {
                configuration.ConfigurationPath = Manager_ConfigurationPath;
                configuration.Save(Manager_ConfigurationPath);
                // Reloading returns what was actually persisted, not the patched in-memory object.
                configuration = (UpdateConfiguration) AgileConfiguration.Load(Manager_ConfigurationPath);
            }
            return configuration;
        }

        public static UpdateConfiguration GetLanManagerConfiguration()
        {
            UpdateConfiguration configuration = null;
            if (!File.Exists(LanManager_ConfigurationPath))
            {
                configuration = new UpdateConfiguration();
                configuration.ConfigurationPath = LanManager_ConfigurationPath;
                configuration.Save(LanManager_ConfigurationPath);
                return configuration;
            }
            configuration = (UpdateConfiguration) AgileConfiguration.Load(LanManager_ConfigurationPath);
            if (configuration.ConfigurationPath.Equals(""))
            {
                configuration.ConfigurationPath = LanManager_ConfigurationPath;
                configuration.Save(LanManager_ConfigurationPath);
                configuration = (UpdateConfiguration) AgileConfiguration.Load(LanManager_ConfigurationPath);
            }
            return configuration;
        }

        public static UpdateConfiguration GetConfiguration(string configPath)
        {
            UpdateConfiguration configuration = null;
            if (!File.Exists(configPath))
            {
                configuration = new UpdateConfiguration();
                configuration.ConfigurationPath = configPath;
                configuration.Save(configPath);
                return configuration;
            }
            configuration = (UpdateConfiguration) AgileConfiguration.Load(configPath);
            try
            {
                if (configuration.ConfigurationPath.Equals(""))
                {
                    configuration.ConfigurationPath = configPath;
                    configuration.Save(configPath);
                    configuration = (UpdateConfiguration) AgileConfiguration.Load(configPath);
                }
            }
            catch (Exception)
            {
            }
            return configuration;
        }

        public static string EmployeeFree_ConfigurationPath
        {
            get
            {
                // Tries the web host's settings first. When the key is missing or empty there, it
                // falls back to the ordinary application configuration and logs the fallback
                // value.
                string serverBasePath = WebConfigurationManager.AppSettings["ServerBasePath"];
                if (string.IsNullOrEmpty(serverBasePath))
                {
                    serverBasePath = System.Configuration.ConfigurationManager.AppSettings["ServerBasePath"];
                    IOHelper.WriteLine("log.txt", serverBasePath);
                }
                // The base path is joined by plain concatenation, so the setting must end with a
                // backslash. For example, "D:\Srv\" yields
                // "D:\Srv\EmployeeFree\UpdateConfiguration.xml".
                return string.Format(@"{0}EmployeeFree\UpdateConfiguration.xml", serverBasePath);
            }
        }

        private static string Employee_ConfigurationPath
        {
            get
            {
                string serverBasePath = WebConfigurationManager.AppSettings["ServerBasePath"];
                if (string.IsNullOrEmpty(serverBasePath))
                {
                    serverBasePath = System.Configuration.ConfigurationManager.AppSettings["ServerBasePath"];
                    IOHelper.WriteLine("log.txt", serverBasePath);
                }
                return string.Format(@"{0}Employee\UpdateConfiguration.xml", serverBasePath);
            }
        }

        private static string Manager_ConfigurationPath
        {
            get
            {
                // There is no fallback to ConfigurationManager here. A missing setting formats as
                // an empty prefix, which gives the relative path
                // "Manager\UpdateConfiguration.xml".
                return string.Format(@"{0}Manager\UpdateConfiguration.xml", WebConfigurationManager.AppSettings["ServerBasePath"]);
            }
        }

        private static string LanManager_ConfigurationPath
        {
            get
            {
                return string.Format(@"{0}LanManager\UpdateConfiguration.xml", WebConfigurationManager.AppSettings["ServerBasePath"]);
            }
        }
    }
}
