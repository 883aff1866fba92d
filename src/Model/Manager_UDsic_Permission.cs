using System;

namespace Remote.Model
{
    /// <summary>员工对U盘的权限</summary>
    [Serializable]
    public class Manager_UDsic_Permission
    {
        public string Guid { get; set; }
        public string UDiscID { get; set; }
        /// <summary>
        /// Guid of the Manager_UDsic this right belongs to; Guid above keys the right itself.
        /// </summary>
        public string UDiscGuid { get; set; }
        public int Eid { get; set; }
        public bool OnlyRead { get; set; }
        public bool OnlyWrite { get; set; }
        public bool Forbid { get; set; }
    }
}
