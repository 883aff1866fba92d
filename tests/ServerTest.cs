using System.Configuration;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Remote.Base.Helper;
using Remote.CacheData.Info;
using Remote.Comm.Handler;
using Remote.Comm.Log;
using Remote.Server;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Remote.Manager.Tests
{
    /// <summary>Each test gets the server stand-in, hosted here, in the state of its seed, and no one logged in.</summary>
    public abstract class ServerTest
    {
        protected readonly ManagerService Server;
        protected readonly StringWriter ServerOut = new StringWriter();

        protected ServerTest()
        {
            Server = ServerHost.Start(int.Parse(ConfigurationManager.AppSettings["ServerPort"]), ConfigurationManager.AppSettings["WebApiHost"]);
            Server.Out = ServerOut;
            ManagerInfo.CurrentManagerInfo = null;
            // The log helpers pick local or server mode at first use, from the manager logged in then.
            foreach (var helper in new[] { typeof(ManagerLogHelper), typeof(EmployeeLogHelper), typeof(OperateRecordHelper) })
                helper.GetField("_" + helper.Name + "Instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            // A new syscfg.db, as the start creates it.
            File.Delete(DatabasePath);
            Program.CreateDatabase();
        }

        protected static string DatabasePath
        {
            get { return Path.Combine(Application.StartupPath, "syscfg.db"); }
        }

        /// <summary>Logs in as the start does.</summary>
        protected static ManagerInfo Login(string loginName, string password)
        {
            ManagerInfo.CurrentManagerInfo = HandlerQueryM2S.Instance.Query_ManagerLogin(loginName, EncrytionHelper.SetEncryptionStr(password, null));
            return ManagerInfo.CurrentManagerInfo;
        }
    }
}
