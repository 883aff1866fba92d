using System;
using System.Linq;
using System.Windows.Forms;
using CCWin.SkinControl;
using Remote.CacheData.Forms;
using Remote.CacheData.Info;
using Xunit;

namespace Remote.Manager.Tests
{
    public class SecurityInputTests : ServerTest
    {
        [Fact]
        public void ControlPassword_RefusesShortAndWrong_AcceptsTheManagers()
        {
            Login("wangjl", "wang123456");
            // Cleared first, so the flag can only be set by the right password below.
            AppInfo.IsInputSecurityPwd = false;
            using (Form_SecurityInput form = new Form_SecurityInput())
            {
                form.Show();
                SkinTextBox box = Dialogs.Get<SkinTextBox>(form, "textBoxId");
                SkinButton ok = Dialogs.Get<SkinButton>(form, "btn_Ok");
                Assert.Equal("请输入控制密码", form.Text);

                // A SkinTextBox keeps its text in the inner SkinTxt.
                box.SkinTxt.Text = "123";
                Assert.Equal(new[] { "控制密码长度必须大于6位！" }, Dialogs.Run(ok.PerformClick));
                box.SkinTxt.Text = "ctl654321";
                Assert.Equal(new[] { "输入错误,请重新输入控制密码！" }, Dialogs.Run(ok.PerformClick));
                // A wrong password keeps the dialog open.
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.False(AppInfo.IsInputSecurityPwd);

                // This is wangjl's control password in the seed data.
                box.SkinTxt.Text = "ctl123456";
                Assert.Empty(Dialogs.Run(ok.PerformClick));
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.True(AppInfo.IsInputSecurityPwd);
                Assert.True((DateTime.Now - AppInfo.LastCtlPwdTime).TotalMinutes < 1);
            }
        }

        [Fact]
        public void IconClick_OpensKeyboardUnderTheBox_ThatTypesIntoIt()
        {
            Login("wangjl", "wang123456");
            using (Form_SecurityInput form = new Form_SecurityInput())
            {
                form.Show();
                SkinTextBox box = Dialogs.Get<SkinTextBox>(form, "textBoxId");
                Dialogs.Call(form, "textBoxId_IconClick", box, EventArgs.Empty);
                PassKey keyboard = Application.OpenForms.OfType<PassKey>().Single();
                // The keyboard opens directly under the box: the form's top plus the box's bottom.
                Assert.Equal(form.Top + box.Bottom, keyboard.Top);
                foreach (string key in new[] { "a", "1" })
                    keyboard.Controls.OfType<Button>().First(b => b.Text == key).PerformClick();
                Assert.Equal("a1", box.SkinTxt.Text);
                keyboard.Close();
            }
        }
    }
}
