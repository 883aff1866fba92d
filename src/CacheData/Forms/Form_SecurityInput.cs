using System;
using System.Windows.Forms;
using Remote.Controls.Forms;
using Remote.CacheData.Info;
using Remote.Base.Helper;

namespace Remote.CacheData.Forms
{
    public partial class Form_SecurityInput : FormBase
    {
        public Form_SecurityInput()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Entries shorter than 6 characters are rejected before the stored password is
            // decrypted; 6 or more go on to the comparison.
            if (textBoxId.SkinTxt.Text.Length < 6)
            {
                INFO("控制密码长度必须大于6位！", "提示");
            }
            else if (textBoxId.SkinTxt.Text != EncrytionHelper.GetDecryptionStr(ManagerInfo.CurrentManagerInfo.ControlPwd))
            {
                INFO("输入错误,请重新输入控制密码！", "提示");
            }
            else
            {
                // Only a matching entry records the time and sets the flag. Setting DialogResult
                // closes the modal dialog with OK, while errors leave it open.
                AppInfo.LastCtlPwdTime = System.DateTime.Now;
                AppInfo.IsInputSecurityPwd = true;
                this.DialogResult = DialogResult.OK;
            }
        }

        private void textBoxId_IconClick(object sender, EventArgs e)
        {
            // Places the PassKey just under the text box, 25 px to its left, bound to the inner
            // SkinTxt.
            CCWin.SkinControl.PassKey pPass = new CCWin.SkinControl.PassKey(this.Left + textBoxId.Left - 25, this.Top + textBoxId.Bottom, textBoxId.SkinTxt);
            pPass.Show(this);
        }

        private void Form_SecurityInput_Load(object sender, EventArgs e)
        {
            this.Text = "请输入控制密码";
        }
    }
}
