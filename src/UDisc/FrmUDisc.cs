/*
 * Manages the permissions that control USB devices. The form holds a device list and, for the
 * device currently selected in it, the employee clients that have permission rows for that device.
 * The constructor copies the employee list and loads the device grid from the server. Each
 * selection change in the device grid reloads the permission grid for the selected device's Guid.
 * The device buttons open FrmAddUDisc or send a delete request, then reload the devices. The
 * employee buttons and the cell edits send permission requests through HandlerQueryM2S, then
 * reload the permission grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Remote.Comm.Handler;
using Remote.Controls.Forms;
using Remote.Model;

namespace Remote.UDisc
{
    public partial class FrmUDisc : FormBase
    {
        /// <summary>
        /// 员工列表
        /// </summary>
        private List<Employee> lstEmployees;

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="empes"></param>
        public FrmUDisc( List<Employee> empes)
        {
            InitializeComponent();
            // A new list is filled here, so the form's list is a separate object from the caller's
            // list, while the Employee objects in it are shared.
            lstEmployees = new List<Employee>();
            lstEmployees.AddRange(empes);
            

            // Only the device grid is loaded here; the permission grid is filled by
            // dgvUDisc_SelectionChanged once the device grid has a selection.
            BindUDisc();
        }

        /// <summary>
        /// U盘列表绑定
        /// </summary>
        private void BindUDisc()
        {
            this.dgvUDisc.DataSource = HandlerQueryM2S.Instance.Query_Server_ManagerUDsicList();
        }

        /// <summary>
        /// U盘列表权限绑定
        /// </summary>
        private void BindUDiscP()
        {
            // With no device selected, an empty list is bound, so rows from a previously selected
            // device do not stay on screen.
            if (this.dgvUDisc.Rows.Count==0 || this.dgvUDisc.SelectedRows.Count==0) {
                this.dgvUDiscP.DataSource=new List<v_Manager_Udsic_Permission>();
                return;
            }
            // The device grid is bound to the server's device list, so each row's DataBoundItem is
            // a Manager_UDsic, and its Guid keys the permission query.
            Manager_UDsic mu = (Manager_UDsic)this.dgvUDisc.SelectedRows[0].DataBoundItem;
            this.dgvUDiscP.DataSource = HandlerQueryM2S.Instance.Query_Server_ManagerUDsicPermissiocList(mu.Guid);
        }

        /// <summary>
        /// 添加设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeviceAdd_Click(object sender, EventArgs e)
        {
            // Passing null opens the dialog for a new device; the edit button passes the selected
            // Manager_UDsic instead.
            FrmAddUDisc frm = new FrmAddUDisc(null);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BindUDisc();
            }
        }

        /// <summary>
        /// 修改设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeviceEdit_Click(object sender, EventArgs e)
        {
            if (this.dgvUDisc.Rows.Count==0 || this.dgvUDisc.SelectedRows.Count==0) {
                MessageBox.Show("请先选择设备!");
                return;
            }
            Manager_UDsic mu=(Manager_UDsic)this.dgvUDisc.SelectedRows[0].DataBoundItem;
            FrmAddUDisc frm = new FrmAddUDisc(mu);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BindUDisc();
            }
        }

        /// <summary>
        /// 删除设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeviceDel_Click(object sender, EventArgs e)
        {
            if (this.dgvUDisc.Rows.Count==0 || this.dgvUDisc.SelectedRows.Count==0) {
                MessageBox.Show("请先选择设备!");
                return;
            }
            if (MessageBox.Show("您确定要删除吗？","确定删除",MessageBoxButtons.OKCancel)==DialogResult.Cancel) {
                return;
            }
            Manager_UDsic mu = (Manager_UDsic)this.dgvUDisc.SelectedRows[0].DataBoundItem;
            // The delete request is keyed by the device Guid, and the server's reply comes back as
            // text.
            string msg=HandlerQueryM2S.Instance.Query_Server_ManagerUDsicDel(mu.Guid);
            // The grid is reloaded only when the reply contains 成功!; any other reply leaves the
            // grid as it was, with no message.
            if (msg.Contains("成功!"))
            {
                BindUDisc();
            }
        }

        /// <summary>
        /// 获取已经分配的员工
        /// </summary>
        /// <returns></returns>
        private List<Employee> getSelectedEmp() {
            // Maps each permission row to an employee in lstEmployees by Eid. Rows whose Eid has
            // no match are dropped. For example, rows with Eids 3, 5 and 9, checked against
            // employees 3 and 9, return two employees.
            List<Employee> list = new List<Employee>();
            if (this.dgvUDiscP.Rows.Count > 0)
            {
                for (int i = 0; i < this.dgvUDiscP.Rows.Count; i++)
                {
                    v_Manager_Udsic_Permission mup = (v_Manager_Udsic_Permission)dgvUDiscP.Rows[i].DataBoundItem;
                    Employee tempEmp = lstEmployees.Find(e => e.EID.Equals(mup.Eid));
                    if (tempEmp != null)
                    {
                        list.Add(tempEmp);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// U盘选择改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvUDisc_SelectionChanged(object sender, EventArgs e)
        {
            BindUDiscP();
        }

        /// <summary>
        /// 添加员工
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUserAdd_Click(object sender, EventArgs e)
        {
            if (this.dgvUDisc.Rows.Count==0 || this.dgvUDisc.SelectedRows.Count==0) {
                MessageBox.Show("请先选择设备!");
                return;
            }
            Manager_UDsic mu = (Manager_UDsic)this.dgvUDisc.SelectedRows[0].DataBoundItem;
            // The selector gets every employee plus those already assigned to this device, so it
            // can show the current assignments.
            Form_EmployeeSelector formEmpSelector = new Form_EmployeeSelector(lstEmployees, getSelectedEmp());
            if (System.Windows.Forms.DialogResult.OK == formEmpSelector.ShowDialog())
            {
                
                // This list is the dialog's own result list, and the loop below removes items from
                // it directly.
                List<Employee> list = formEmpSelector._selectedlist;
                // Employees who already have a row for this device are dropped, so only new
                // assignments are sent. For example, a selection of {3, 5, 7} against existing
                // rows {3, 9} sends 5 and 7.
                if (this.dgvUDiscP.Rows.Count > 0) { 
                    //有选中的则删除已经选中的员工
                    for (int i = 0; i < this.dgvUDiscP.Rows.Count; i++) {
                        v_Manager_Udsic_Permission mup = (v_Manager_Udsic_Permission)dgvUDiscP.Rows[i].DataBoundItem;
                        Employee tempEmp = list.Find(u => u.EID.Equals(mup.Eid));
                        if (tempEmp != null) {
                            list.Remove(tempEmp);
                        }
                    }
                }
                if (list.Count > 0)
                {
                    // Each new permission starts with read, write and forbid all false; the admin
                    // then sets them by editing the check-box cells.
                    List<Manager_UDsic_Permission> listM_UD_P = new List<Manager_UDsic_Permission>();
                    foreach (var emp in list)
                    {
                        Manager_UDsic_Permission mudp = new Manager_UDsic_Permission();
                        mudp.UDiscID = mu.UDiscID;
                        mudp.UDiscGuid = mu.Guid;
                        mudp.Eid = emp.EID;
                        mudp.OnlyRead = false;
                        mudp.OnlyWrite = false;
                        mudp.Forbid = false;
                        listM_UD_P.Add(mudp);
                    }
                    // The reply to the add request is not checked, and the grid is reloaded either
                    // way.
                    HandlerQueryM2S.Instance.Query_Server_ManagerUDsicPermissionAdd(listM_UD_P);
                    BindUDiscP();
                }
            }
        }

        /// <summary>
        /// 删除员工
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUserDel_Click(object sender, EventArgs e)
        {
            if (this.dgvUDiscP.Rows.Count==0||dgvUDiscP.SelectedRows.Count==0) {
                MessageBox.Show("请先选择员工端!");
                return;
            }
            if (MessageBox.Show("您确定要删除吗？", "确定删除", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // The delete request is keyed by the permission row's own Guid, so only this
            // employee's row for this device is removed.
            v_Manager_Udsic_Permission mup=(v_Manager_Udsic_Permission)dgvUDiscP.SelectedRows[0].DataBoundItem;
            string msg = HandlerQueryM2S.Instance.Query_Server_ManagerUDsicPermissionDel(mup.Guid);
            if (msg.Contains("成功!"))
            {
                BindUDiscP();
            }
        }

        /// <summary>
        /// 编辑完成后保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvUDiscP_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex below zero marks an event from outside the data rows, which has no
                // bound item to save.
                if (this.dgvUDiscP.Rows.Count == 0 || this.dgvUDiscP.SelectedRows.Count == 0||e.RowIndex<0)
                {
                    return;
                }
                // Copies the bound view row into a Manager_UDsic_Permission by way of a JSON
                // string, which is the type the edit request takes.
                Manager_UDsic_Permission udp = JsonHelper.ToNetObject<Manager_UDsic_Permission>(JsonHelper.ToJsonString(dgvUDiscP.Rows[e.RowIndex].DataBoundItem));
                
                // On success, the employee client identified by Eid is sent the permission change.
                string msg = HandlerQueryM2S.Instance.Query_Server_ManagerUDsicPermissionEdit(udp);
                if (msg.Contains("成功!"))
                {
                    //发送员工需要更改的权限
                    HandlerSendM2E.Instance.Send_Employee_UDsicPermissionEdit(udp.Eid.ToString());
                }
                else
                {
                    // A failed save reloads the grid, so the check boxes show the values the
                    // server holds instead of the unsaved edit.
                    BindUDiscP();
                }
            }
            catch (Exception ex)
            {
                // The edit failed: the user is told, and the grid shows the rights the server
                // holds.
                MessageBox.Show(ex.Message);
                BindUDiscP();
            }
        }
    }
}
