using System;

namespace Remote.Model
{
    /// <summary>文件加密策略：员工端加密的进程与扩展名</summary>
    [Serializable]
    public class FileEncryptionPolicy
    {
        public long MID { get; set; }
        public int EID { get; set; }
        /// <summary>
        /// One process name per row, paired with HardEncExt; several processes take several rows.
        /// </summary>
        public string ProcName { get; set; }
        public string HardEncExt { get; set; }
    }
}
