using System;
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinControl;
using Remote.Comm.Handler;
using Remote.Controls.Forms;
using Remote.Model;

namespace Remote.UDisc
{
    /// <summary>添加设备, or 修改设备 for the device it is given; closes with OK once the server has it.</summary>
    public class FrmAddUDisc : FormBase
    {
        private readonly Manager_UDsic udisc;
        private TextBox txtUDiscID;
        private TextBox txtUName;
        private TextBox txtUSize;
        private TextBox txtMemo;
        private SkinButton btnOK;

        /// <summary>
        /// null opens an empty add form; a device fills the fields and switches the form to edit.
        /// </summary>
        public FrmAddUDisc(Manager_UDsic udisc)
        {
            this.udisc = udisc;
            InitializeComponent();
            if (udisc != null)
            {
                Text = "修改设备";
                txtUDiscID.Text = udisc.UDiscID;
                txtUName.Text = udisc.UName;
                txtUSize.Text = udisc.USize;
                txtMemo.Text = udisc.Memo;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtUDiscID.Text.Trim()))
            {
                INFO("硬件ID不能为空！");
                return;
            }
            if (string.IsNullOrEmpty(txtUName.Text.Trim()))
            {
                INFO("设备名称不能为空！");
                return;
            }
            // Values are trimmed before sending; size and memo may be empty, only ID and name are
            // required.
            Manager_UDsic model = new Manager_UDsic { UDiscID = txtUDiscID.Text.Trim(), UName = txtUName.Text.Trim(), USize = txtUSize.Text.Trim(), Memo = txtMemo.Text.Trim() };
            string msg;
            if (udisc == null)
                msg = HandlerQueryM2S.Instance.Query_Server_ManagerUDsicAdd(model);
            else
            {
                // The device's Guid is carried over so the server updates that device instead of
                // adding one.
                model.Guid = udisc.Guid;
                msg = HandlerQueryM2S.Instance.Query_Server_ManagerUDsicEdit(model);
            }
            // Success is read from the reply text; on failure the form stays open and shows the
            // server's message.
            if (msg.Contains("成功!"))
                DialogResult = DialogResult.OK;
            else
                INFO(msg);
        }

        private TextBox AddField(string label, int row)
        {
            Controls.Add(new Label { Text = label, Location = new Point(20, 24 + row * 34), AutoSize = true });
            TextBox box = new TextBox { Location = new Point(100, 20 + row * 34), Width = 220 };
            Controls.Add(box);
            return box;
        }

        private void InitializeComponent()
        {
            txtUDiscID = AddField("硬件ID", 0);
            txtUName = AddField("设备名称", 1);
            txtUSize = AddField("设备容量", 2);
            txtMemo = AddField("备注", 3);
            btnOK = new SkinButton { Text = "确定", Location = new Point(100, 160), Size = new Size(87, 27) };
            btnOK.Click += btnOK_Click;
            Controls.Add(btnOK);
            AcceptButton = btnOK;
            ClientSize = new Size(350, 205);
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "添加设备";
        }
    }
}
