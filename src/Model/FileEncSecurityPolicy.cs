using System;

namespace Remote.Model
{
    /// <summary>文件加密安全策略</summary>
    [Serializable]
    public class FileEncSecurityPolicy
    {
        /// <summary>
        /// MID and EID together pick the single FileEncSecurityPolicy row this object maps to.
        /// </summary>
        public long MID { get; set; }
        public int EID { get; set; }
        public string ClipboardType { get; set; }
        /// <summary>离线时间，分钟</summary>
        public int OfflineTime { get; set; }
        public string ShotScreenType { get; set; }
        public string FileIco { get; set; }
        /// <summary>
        /// These switches are strings, not booleans, and Add passes them as given.
        /// </summary>
        public string AllowPublished { get; set; }
        public string AllowDecrypt { get; set; }
        public string BatchDecrypt { get; set; }
        public string BatchEncrypt { get; set; }
        public string DisallowDel { get; set; }
        public string NotEncNetFile { get; set; }
        public string DisallowVirtualPrt { get; set; }
        public string PrtType { get; set; }
    }
}
