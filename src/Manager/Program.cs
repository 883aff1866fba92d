using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Remote.AutoUpdater.Dove;
using Remote.Base.Helper;
using Remote.CacheData.Forms;
using Remote.CacheData.Info;
using Remote.Comm.Handler;
using Remote.Comm.Log;
using Remote.Database.SQLite.Helper;
using Remote.Manager.Forms;
using Remote.Model;
using Remote.UDisc;
using Remote.UserModel.Forms;

namespace Remote.Manager
{
    /// <summary>
    /// The manager console: Remote.Manager.exe reg opens the free-account registration;
    /// Remote.Manager.exe LOGIN PASSWORD COMMAND [EID,EID,...] logs in on the server and opens the
    /// dialog the command names, for the given employees or all of the manager's.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// A name listed here without a case in CreateForm, such as "security", opens
        /// Form_SecurityInput through the default branch.
        /// </summary>
        private static readonly string[] Commands = { "security", "buy", "agent", "fileenc", "filetype", "url", "urllook", "udisc" };

        [STAThread]
        public static int Main(string[] args)
        {
            // "reg" must be the only argument. It skips the database, the update check and login.
            if (args.Length == 1 && args[0] == "reg")
            {
                Application.EnableVisualStyles();
                using (Form form = new Form_RegFreeAccountNew())
                    form.ShowDialog();
                return 0;
            }
            // Exit codes: 0 after a dialog closes, 1 for a login or connection failure, 2 for bad
            // arguments.
            if (args.Length < 3)
            {
                Console.WriteLine("用法：Remote.Manager.exe reg | 登录名 密码 命令 [员工ID,员工ID,...]");
                return 2;
            }
            if (!Commands.Contains(args[2]))
            {
                Console.WriteLine("未知命令：" + args[2] + "，可用命令：" + string.Join(" ", Commands));
                return 2;
            }
            // Both steps run before login, so they happen even when login fails.
            CreateDatabase();
            CheckNewVersion();
            List<Employee> employees;
            try
            {
                ManagerInfo manager = HandlerQueryM2S.Instance.Query_ManagerLogin(args[0], EncrytionHelper.SetEncryptionStr(args[1], null));
                if (manager == null)
                {
                    Console.WriteLine("登录名或密码错误！");
                    return 1;
                }
                manager.IPAddress = LocalIPAddress();
                // Set before the log entry below, which reads its login name and address.
                ManagerInfo.CurrentManagerInfo = manager;
                employees = HandlerQueryM2S.Instance.Query_Manager_EmployeeList();
            }
            catch (Exception ex)
            {
                // Any exception during login or the employee query is reported as a connection
                // problem.
                LoggerHelper.WriteLog("Method:Main|Login:" + ex.Message);
                Console.WriteLine("无法连接服务器，请检查服务器地址和端口！");
                return 1;
            }
            if (args.Length > 3)
            {
                // Only the employees given: the manager's as the server sent them, others by their EID.
                List<Employee> known = employees;
                // Order and duplicates of the given list are kept. An empty or non-numeric entry,
                // as in "3,,5", makes int.Parse throw outside the try.
                employees = args[3].Split(',').Select(eid => known.Find(employee => employee.EID.ToString() == eid) ?? new Employee { EID = int.Parse(eid) }).ToList();
            }
            // The log-out time is written only if the dialog returns normally.
            ManagerLogInfo log = new ManagerLogInfo { LoginName = ManagerInfo.CurrentManagerInfo.LoginName, IPAddress = ManagerInfo.CurrentManagerInfo.IPAddress, LoginTime = DateTime.Now };
            ManagerLogHelper.InsertLog(log);
            Application.EnableVisualStyles();
            using (Form form = CreateForm(args[2], employees))
                form.ShowDialog();
            log.LogOutTime = DateTime.Now;
            ManagerLogHelper.UpdateLogOutTime(log);
            return 0;
        }

        /// <summary>Creates syscfg.db beside the program from syscfg.sql when the file is missing.</summary>
        public static void CreateDatabase()
        {
            // Only the file's existence is checked. If syscfg.sql is missing, ReadAllText throws
            // outside any try in Main.
            if (!File.Exists(Application.StartupPath + @"\syscfg.db"))
                DBHelperSQLite.Execute(File.ReadAllText(Application.StartupPath + @"\syscfg.sql"));
        }

        /// <summary>Starts the updater with the UpdateUrl setting when the server has a newer version.</summary>
        private static void CheckNewVersion()
        {
            try
            {
                // A missing or non-numeric ServerPort throws here and is only logged, so
                // update-check failures never stop the program.
                if (VersionHelper.HasNewVersion(ConfigurationManager.AppSettings["ServerIP"], int.Parse(ConfigurationManager.AppSettings["ServerPort"])))
                    Remote.AutoUpdater.Dove.AutoUpdater.autoUpdateFiles(ConfigurationManager.AppSettings["UpdateUrl"]);
            }
            catch (Exception ex)
            {
                LoggerHelper.WriteLog("Method:Main|HasNewVersion:" + ex.Message);
            }
        }

        /// <summary>The dialog a command opens.</summary>
        private static Form CreateForm(string command, List<Employee> employees)
        {
            // Example: EIDs 3 and 5 give "3,5".
            string eids = string.Join(",", employees.ConvertAll(employee => employee.EID));
            switch (command)
            {
                case "buy":
                    return new Form_Buy();
                case "agent":
                    return new Form_Agent();
                case "fileenc":
                    // employees[0] throws when the list is empty. The dialog shows the first
                    // employee's settings but saves to all in eids.
                    return new Form_FileEncryptionSet(employees[0], eids);
                case "filetype":
                    return new Form_FileEncryptionTypeSet();
                case "url":
                    return new Form_ShieldedURL(employees[0], eids);
                case "urllook":
                    // Every row is checked because Form_ShieldedURLLook copies only checked rows.
                    // Tag carries the EID it queries with.
                    ListView list = new ListView { CheckBoxes = true };
                    foreach (Employee employee in employees)
                        list.Items.Add(new ListViewItem { Text = employee.UserName, Tag = employee.EID, Checked = true });
                    return new Form_ShieldedURLLook(list);
                case "udisc":
                    return new FrmUDisc(employees);
                default:
                    return new Form_SecurityInput();
            }
        }

        private static string LocalIPAddress()
        {
            IPAddress address = Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault(ip => ip.AddressFamily == AddressFamily.InterNetwork);
            return address == null ? "127.0.0.1" : address.ToString();
        }
    }
}
