using System;
using System.Collections.Generic;

namespace Remote.CacheData.Info
{
    /// <summary>The logged-in manager, as the server answers the login.</summary>
    [Serializable]
    public class ManagerInfo
    {
        public static ManagerInfo CurrentManagerInfo { get; set; }

        public long MID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string LoginName { get; set; }
        /// <summary>Control password, encrypted with EncrytionHelper.</summary>
        public string ControlPwd { get; set; }
        /// <summary>"1" keeps the logs in the local syscfg.db, anything else on the server.</summary>
        public string LogFlag { get; set; }
        /// <summary>Edition ID (VersionID of the edition price table).</summary>
        public int Version { get; set; }
        public string VersionName { get; set; }
        public DateTime EndTime { get; set; }
        public int AllowOperateEmployeeLimit { get; set; }
        public string IPAddress { get; set; }
        /// <summary>Codes of the functions this manager may use.</summary>
        public List<string> Functions { get; set; } = new List<string>();

        public static bool IsHaveFunction(string code)
        {
            return CurrentManagerInfo != null && CurrentManagerInfo.Functions.Contains(code);
        }
    }
}
