using System;

namespace Remote.Base.Helper
{
    public class LoggerHelper
    {
        /// <summary>Appends a timestamped line to log.txt beside the program.</summary>
        public static void WriteLog(string msg)
        {
            IOHelper.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + msg);
        }
    }
}
