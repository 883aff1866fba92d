/*
 * Launches an external updater executable from the application's startup folder and passes it the
 * shared static update URL as its only command-line argument. The URL can be replaced beforehand
 * through setUpdateUrl or in the same call through the one-argument overload. If the executable is
 * missing, nothing happens, and launch exceptions are logged rather than thrown.
 */
namespace Remote.AutoUpdater.Dove
{
    using Remote.Base.Helper;
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;

    public class AutoUpdater
    {
        private static string UpdaterName = "comUpdate.exe";
        /// <summary>
        /// Static and shared by all callers, so a URL set through either overload or setUpdateUrl
        /// stays in effect for every later launch.
        /// </summary>
        public static string update_url = "http://update.example:8000/Manager/";

        public static void autoUpdateFiles()
        {
            try
            {
                string fileName = Application.StartupPath + @"\" + UpdaterName;
                if (File.Exists(fileName))
                {
                    Process.Start(fileName, update_url);
                }
            }
            catch (Exception exception)
            {
                IOHelper.WriteLine("Method:Main|autoUpdateFiles:" + exception.Message);
            }
        }

        public static void autoUpdateFiles(string url)
        {
            update_url = url;
            autoUpdateFiles();
        }

        public static void setUpdateUrl(string url)
        {
            update_url = url;
        }
    }
}
