using System;

namespace Remote.Model
{
    /// <summary>员工U盘权限视图：带设备名称、员工端名称和计算机名</summary>
    [Serializable]
    public class v_Manager_Udsic_Permission : Manager_UDsic_Permission
    {
        /// <summary>员工端名称</summary>
        public string Remark { get; set; }
        /// <summary>
        /// Display-only; Json.NET drops these when the row is turned back into
        /// Manager_UDsic_Permission.
        /// </summary>
        public string UName { get; set; }
        public string ComputerName { get; set; }
    }
}
