using System.Configuration;
using System.IO;
using Remote.Base.Helper;
using Remote.CacheData.Info;
using Remote.Comm.Handler;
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
            Server = ServerHost.Start(int.Parse(ConfigurationManager.AppSettings["ServerPort"]));
            Server.Out = ServerOut;
            ManagerInfo.CurrentManagerInfo = null;
        }

        /// <summary>Logs in as the start does.</summary>
        protected ManagerInfo Login(string loginName, string password)
        {
            ManagerInfo.CurrentManagerInfo = HandlerQueryM2S.Instance.Query_ManagerLogin(loginName, EncrytionHelper.SetEncryptionStr(password, null));
            return ManagerInfo.CurrentManagerInfo;
        }
    }
}
