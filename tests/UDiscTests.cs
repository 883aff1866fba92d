using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting;
using System.Windows.Forms;
using Remote.Comm.Handler;
using Remote.Model;
using Remote.Server;
using Remote.UDisc;
using Xunit;

namespace Remote.Manager.Tests
{
    public class UDiscTests : ServerTest
    {
        /// <summary>
        /// Logs in first because the form is built from the employee list that the logged-in query
        /// returns.
        /// </summary>
        private static FrmUDisc Open()
        {
            Login("wangjl", "wang123456");
            FrmUDisc form = new FrmUDisc(HandlerQueryM2S.Instance.Query_Manager_EmployeeList());
            form.Show();
            // Lets queued window messages run after Show, so the grids are filled before the tests
            // read them.
            Dialogs.Pump(() => true);
            return form;
        }

        private static DataGridView Grid(Form form, string name)
        {
            return Dialogs.Get<DataGridView>(form, name);
        }

        private static IEnumerable<string> Devices(Form form)
        {
            // Every row must be data-bound; an unbound row leaves DataBoundItem null and this
            // throws.
            return Grid(form, "dgvUDisc").Rows.Cast<DataGridViewRow>().Select(r => ((Manager_UDsic)r.DataBoundItem).UName);
        }

        private static IEnumerable<string> Assigned(Form form)
        {
            return Grid(form, "dgvUDiscP").Rows.Cast<DataGridViewRow>().Select(r => ((v_Manager_Udsic_Permission)r.DataBoundItem).Remark);
        }

        private static void Select(DataGridView grid, int row)
        {
            // Clearing first leaves exactly one selected row, since edit, delete and assignment
            // act on the selection.
            grid.ClearSelection();
            grid.Rows[row].Selected = true;
        }

        private static List<string> Click(Form form, string button, DialogResult answer = DialogResult.OK, Action<Form> onDialog = null)
        {
            // Returns the texts of the dialogs shown during the click. Message boxes get the given
            // answer, and onDialog handles any form that opens.
            return Dialogs.Run(Dialogs.Get<Button>(form, button).PerformClick, answer, onDialog);
        }

        /// <summary>Fills FrmAddUDisc's fields (null leaves one as it is) and clicks OK.</summary>
        private static Action<Form> Fill(string id, string name, string size = null, string memo = null)
        {
            return dialog =>
            {
                // The values must stay in the same order as the field names beside them.
                string[] values = { id, name, size, memo };
                string[] fields = { "txtUDiscID", "txtUName", "txtUSize", "txtMemo" };
                for (int i = 0; i < fields.Length; i++)
                {
                    if (values[i] != null)
                        Dialogs.Get<TextBox>(dialog, fields[i]).Text = values[i];
                }
                Dialogs.Get<Button>(dialog, "btnOK").PerformClick();
            };
        }

        [Fact]
        public void Devices_AreAddedEditedAndDeleted_AfterTheirChecks()
        {
            using (FrmUDisc form = Open())
            {
                Assert.Equal(new[] { "财务U盘" }, Devices(form));
                // Each rejected entry yields the dialog title plus one message, and the device
                // list stays as it was.
                Assert.Equal(new[] { "添加设备", "硬件ID不能为空！" }, Click(form, "btnDeviceAdd", onDialog: Fill("", "研发U盘")));
                Assert.Equal(new[] { "添加设备", "设备名称不能为空！" }, Click(form, "btnDeviceAdd", onDialog: Fill("USB\\VID_1234&PID_0001\\01", "")));
                // The duplicate check is hit by reusing the hardware ID already on the server.
                Assert.Equal(new[] { "添加设备", "添加失败，硬件ID已存在！" }, Click(form, "btnDeviceAdd", onDialog: Fill(Server.State.UDiscs[0].UDiscID, "研发U盘")));
                Assert.Equal(new[] { "添加设备" }, Click(form, "btnDeviceAdd", onDialog: Fill("USB\\VID_1234&PID_0001\\01", "研发U盘", "64G", "研发部")));
                Assert.Equal(new[] { "财务U盘", "研发U盘" }, Devices(form));
                // Index is numbered from 1 in display order, so the new device gets 2.
                Assert.Equal(new[] { 1, 2 }, Grid(form, "dgvUDisc").Rows.Cast<DataGridViewRow>().Select(r => ((Manager_UDsic)r.DataBoundItem).Index));

                Select(Grid(form, "dgvUDisc"), 1);
                Assert.Equal(new[] { "修改设备" }, Click(form, "btnDeviceEdit", onDialog: Fill(null, "研发部U盘")));
                Assert.Equal(new[] { "财务U盘", "研发部U盘" }, Devices(form));
                // Only the name was changed in the edit, so the size given when adding must
                // survive on the server.
                Assert.Equal("64G", Server.State.UDiscs[1].USize);

                Select(Grid(form, "dgvUDisc"), 1);
                // Cancelling the confirmation must leave both devices in place.
                Assert.Equal(new[] { "您确定要删除吗？" }, Click(form, "btnDeviceDel", DialogResult.Cancel));
                Assert.Equal(2, Devices(form).Count());
                Select(Grid(form, "dgvUDisc"), 1);
                Click(form, "btnDeviceDel");
                Assert.Equal(new[] { "财务U盘" }, Devices(form));

                // With no device selected, these three buttons only warn.
                Grid(form, "dgvUDisc").ClearSelection();
                foreach (string button in new[] { "btnDeviceEdit", "btnDeviceDel", "btnUserAdd" })
                    Assert.Equal(new[] { "请先选择设备!" }, Click(form, button));
            }
        }

        [Fact]
        public void Employees_AreAssignedWithNoRights_RightsSaved_AndRemoved()
        {
            using (FrmUDisc form = Open())
            {
                Select(Grid(form, "dgvUDisc"), 0);
                Assert.Equal(new[] { "财务部-李四" }, Assigned(form));
                // Captured inside the handler because the selector is closed once Click returns.
                List<string> checkedBefore = null;
                Click(form, "btnUserAdd", onDialog: selector =>
                {
                    CheckedListBox list = Dialogs.Get<CheckedListBox>(selector, "lstEmployees");
                    checkedBefore = list.CheckedItems.Cast<string>().ToList();
                    list.SetItemChecked(0, true);
                    list.SetItemChecked(2, true);
                    Dialogs.Get<Button>(selector, "btnOK").PerformClick();
                });
                Assert.Equal(new[] { "李四  FIN-PC02" }, checkedBefore);
                Assert.Equal(new[] { "财务部-李四", "研发部-张三", "市场部-王五" }, Assigned(form));
                // New assignments start with every right off. Skip(1) leaves out the permission
                // that existed before.
                Assert.All(Server.State.UDiscPermissions.Skip(1), p => Assert.False(p.OnlyRead || p.OnlyWrite || p.Forbid));

                DataGridView rights = Grid(form, "dgvUDiscP");
                Select(rights, 1);
                // Setting a cell value does not raise CellEndEdit, so the handler is called
                // directly to save the change.
                rights.Rows[1].Cells["dataGridViewTextBoxColumn15"].Value = true;
                Dialogs.Call(form, "dgvUDiscP_CellEndEdit", rights, new DataGridViewCellEventArgs(rights.Columns["dataGridViewTextBoxColumn15"].Index, 1));
                Assert.True(Server.State.UDiscPermissions.Single(p => p.Eid == 1).OnlyRead);
                Assert.Contains("员工端1 重新加载U盘权限", ServerOut.ToString());

                // With the server gone the edit fails: it is shown, and the grid shows the saved rights again once it is back.
                RemotingServices.Disconnect(Server);
                bool back = false;
                Timer reconnect = new Timer { Interval = 10 };
                // The timer disposes itself so it fires only once, and it brings the server back
                // while the failed edit's dialog is still open.
                reconnect.Tick += (sender, e) => { reconnect.Dispose(); RemotingServices.Marshal(Server, "ManagerService", typeof(ManagerService)); back = true; };
                rights.Rows[1].Cells["dataGridViewTextBoxColumn15"].Value = false;
                reconnect.Start();
                Assert.Single(Dialogs.Run(() => Dialogs.Call(form, "dgvUDiscP_CellEndEdit", rights, new DataGridViewCellEventArgs(rights.Columns["dataGridViewTextBoxColumn15"].Index, 1)),
                    until: () => back));
                // The failed edit is undone in the grid, which again shows the saved value.
                Assert.Equal(true, rights.Rows[1].Cells["dataGridViewTextBoxColumn15"].Value);

                Select(rights, 1);
                Assert.Equal(new[] { "您确定要删除吗？" }, Click(form, "btnUserDel"));
                Assert.Equal(new[] { "财务部-李四", "市场部-王五" }, Assigned(form));
            }
        }

        [Fact]
        public void Selector_OfOnlyAssignedEmployees_AddsNothing()
        {
            using (FrmUDisc form = Open())
            {
                Select(Grid(form, "dgvUDisc"), 0);
                Click(form, "btnUserAdd", onDialog: selector => Dialogs.Get<Button>(selector, "btnOK").PerformClick());
                Assert.Equal(new[] { "财务部-李四" }, Assigned(form));
                // With nothing newly checked, no add request may reach the server at all.
                Assert.DoesNotContain("Query_Server_ManagerUDsicPermissionAdd", ServerOut.ToString());
            }
        }
    }
}
