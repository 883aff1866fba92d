// Stand-in of the system's server and of the employees' computers behind it, one console program:
// serves IManagerService and IManagerProVersionService by .NET Remoting on 127.0.0.1.
using System;
using System.Collections;
using System.Configuration;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Threading;

namespace Remote.Server
{
    public static class ServerHost
    {
        private static ManagerService current;
        private static ManagerProVersionService version;
        private static WebApiService web;

        /// <summary>
        /// Serves a new ManagerService, with the state of seed.json, at tcp://127.0.0.1:{port}/ManagerService,
        /// its version service at port + 2 and the web service at the port of webApiHost; a later
        /// call replaces the one served before.
        /// </summary>
        public static ManagerService Start(int port, string webApiHost)
        {
            if (current == null)
            {
                ChannelServices.RegisterChannel(Channel(port), false);
                ChannelServices.RegisterChannel(Channel(port + 2), false);
                web = new WebApiService(webApiHost);
            }
            else
            {
                RemotingServices.Disconnect(current);
                RemotingServices.Disconnect(version);
            }
            current = new ManagerService();
            version = new ManagerProVersionService(current);
            web.Service = current;
            RemotingServices.Marshal(current, "ManagerService", typeof(ManagerService));
            RemotingServices.Marshal(version, "ManagerProVersionService", typeof(ManagerProVersionService));
            return current;
        }

        private static TcpChannel Channel(int port)
        {
            return new TcpChannel(new Hashtable { { "name", "tcp" + port }, { "port", port }, { "bindTo", "127.0.0.1" } }, null, null);
        }
    }

    internal static class Program
    {
        private static void Main()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            int port = int.Parse(ConfigurationManager.AppSettings["ServerPort"]);
            string webApiHost = ConfigurationManager.AppSettings["WebApiHost"];
            ServerHost.Start(port, webApiHost).Print(string.Format("服务器替身已启动：tcp://127.0.0.1:{0}/ManagerService，版本服务在端口 {1}，网页服务 {2}", port, port + 2, webApiHost));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
