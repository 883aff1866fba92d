using System;

namespace Remote.CacheData.Info
{
    public class AppInfo
    {
        /// <summary>When the control password was last entered correctly.</summary>
        public static DateTime LastCtlPwdTime { get; set; }

        public static bool IsInputSecurityPwd { get; set; }
    }
}
