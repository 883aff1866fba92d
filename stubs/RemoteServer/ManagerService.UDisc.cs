// Stand-in of the system's server: the managers' USB drives and the employees' rights on them.
using System;
using System.Collections.Generic;
using System.Linq;
using Remote.Model;

namespace Remote.Server
{
    public partial class ManagerService
    {
        public List<Manager_UDsic> Query_Server_ManagerUDsicList(long mid)
        {
            Print(string.Format("Query_Server_ManagerUDsicList({0})", mid));
            List<Manager_UDsic> list = State.UDiscs.Where(u => u.MangerID == mid).Select(Copy).ToList();
            for (int i = 0; i < list.Count; i++)
                list[i].Index = i + 1;
            return list;
        }

        public string Query_Server_ManagerUDsicAdd(long mid, Manager_UDsic udisc)
        {
            string msg;
            if (State.UDiscs.Any(u => u.MangerID == mid && u.UDiscID == udisc.UDiscID))
                msg = "添加失败，硬件ID已存在！";
            else
            {
                udisc.Guid = Guid.NewGuid().ToString();
                udisc.MangerID = mid;
                State.UDiscs.Add(udisc);
                msg = "添加成功!";
            }
            Print(string.Format("Query_Server_ManagerUDsicAdd({0}, {1}): {2}", udisc.UDiscID, udisc.UName, msg));
            return msg;
        }

        public string Query_Server_ManagerUDsicEdit(Manager_UDsic udisc)
        {
            Manager_UDsic old = State.UDiscs.FirstOrDefault(u => u.Guid == udisc.Guid);
            string msg;
            if (old == null)
                msg = "修改失败，设备不存在！";
            else if (State.UDiscs.Any(u => u != old && u.MangerID == old.MangerID && u.UDiscID == udisc.UDiscID))
                msg = "修改失败，硬件ID已存在！";
            else
            {
                old.UDiscID = udisc.UDiscID;
                old.UName = udisc.UName;
                old.USize = udisc.USize;
                old.Memo = udisc.Memo;
                msg = "修改成功!";
            }
            Print(string.Format("Query_Server_ManagerUDsicEdit({0}, {1}): {2}", udisc.Guid, udisc.UName, msg));
            return msg;
        }

        public string Query_Server_ManagerUDsicDel(string guid)
        {
            string msg = State.UDiscs.RemoveAll(u => u.Guid == guid) > 0 ? "删除成功!" : "删除失败，设备不存在！";
            State.UDiscPermissions.RemoveAll(p => p.UDiscGuid == guid);
            Print(string.Format("Query_Server_ManagerUDsicDel({0}): {1}", guid, msg));
            return msg;
        }

        /// <summary>The drive's rights, joined with the drive's name and the employee's name and computer.</summary>
        public List<v_Manager_Udsic_Permission> Query_Server_ManagerUDsicPermissiocList(string udiscGuid)
        {
            Print(string.Format("Query_Server_ManagerUDsicPermissiocList({0})", udiscGuid));
            Manager_UDsic udisc = State.UDiscs.FirstOrDefault(u => u.Guid == udiscGuid);
            return State.UDiscPermissions.Where(p => p.UDiscGuid == udiscGuid).Select(p =>
            {
                v_Manager_Udsic_Permission view = new v_Manager_Udsic_Permission { Guid = p.Guid, UDiscID = p.UDiscID, UDiscGuid = p.UDiscGuid, Eid = p.Eid, OnlyRead = p.OnlyRead, OnlyWrite = p.OnlyWrite, Forbid = p.Forbid };
                ServerEmployee employee = Employee(p.Eid.ToString());
                view.UName = udisc == null ? "" : udisc.UName;
                view.Remark = employee == null ? "" : employee.Info.Remark;
                view.ComputerName = employee == null ? "" : employee.Info.ComputerName;
                return view;
            }).ToList();
        }

        public string Query_Server_ManagerUDsicPermissionAdd(List<Manager_UDsic_Permission> permissions)
        {
            string msg = "添加成功!";
            foreach (Manager_UDsic_Permission permission in permissions)
            {
                if (!State.UDiscs.Any(u => u.Guid == permission.UDiscGuid))
                {
                    msg = "添加失败，设备不存在！";
                    break;
                }
                permission.Guid = Guid.NewGuid().ToString();
                State.UDiscPermissions.Add(permission);
            }
            Print(string.Format("Query_Server_ManagerUDsicPermissionAdd(员工 {0}): {1}", string.Join(",", permissions.Select(p => p.Eid)), msg));
            return msg;
        }

        public string Query_Server_ManagerUDsicPermissionDel(string guid)
        {
            string msg = State.UDiscPermissions.RemoveAll(p => p.Guid == guid) > 0 ? "删除成功!" : "删除失败，权限不存在！";
            Print(string.Format("Query_Server_ManagerUDsicPermissionDel({0}): {1}", guid, msg));
            return msg;
        }

        public string Query_Server_ManagerUDsicPermissionEdit(Manager_UDsic_Permission permission)
        {
            Manager_UDsic_Permission old = State.UDiscPermissions.FirstOrDefault(p => p.Guid == permission.Guid);
            string msg = old == null ? "修改失败，权限不存在！" : "修改成功!";
            if (old != null)
            {
                old.OnlyRead = permission.OnlyRead;
                old.OnlyWrite = permission.OnlyWrite;
                old.Forbid = permission.Forbid;
            }
            Print(string.Format("Query_Server_ManagerUDsicPermissionEdit(员工{0} 只读{1} 写入{2} 禁止{3}): {4}", permission.Eid, permission.OnlyRead, permission.OnlyWrite, permission.Forbid, msg));
            return msg;
        }
    }
}
