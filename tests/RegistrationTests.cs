using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Remote.UserModel.Forms;
using Xunit;

namespace Remote.Manager.Tests
{
    public class RegistrationTests : ServerTest
    {
        private static Form_RegFreeAccountNew Open()
        {
            Form_RegFreeAccountNew form = new Form_RegFreeAccountNew();
            form.Show();
            return form;
        }

        /// <summary>Fills the boxes named (text box or radio button by name), then clicks the button.</summary>
        private static List<string> Click(Form form, string button, params string[] fields)
        {
            // Fields come as name/value pairs. For a radio button the value is ignored and the
            // button is only checked.
            for (int i = 0; i < fields.Length; i += 2)
            {
                Control control = Dialogs.Get<Control>(form, fields[i]);
                if (control is RadioButton)
                    ((RadioButton)control).Checked = true;
                else
                    control.Text = fields[i + 1];
            }
            return Dialogs.Run(Dialogs.Get<Button>(form, button).PerformClick);
        }

        /// <summary>The message shown by the box, after 注册 with the given fields over valid ones.</summary>
        private static string ErrorAfterRegister(Form form, string box, params string[] fields)
        {
            // Later pairs override these because they are applied in order. txtCode is empty, so a
            // run that does not set it fails at the code check.
            string[] valid = { "textuser", "newuser1", "textpwd", "abc12345", "textconpwd", "ctl12345", "rdbtnMail", "", "txtMail", "a@b.com", "txtCode", "" };
            Click(form, "skinButReg", valid.Concat(fields).ToArray());
            return Dialogs.Get<ErrorProvider>(form, "errorProvider1").GetError(Dialogs.Get<Control>(form, box));
        }

        private string PrintedCode()
        {
            // Takes the last printed code, since several sends may print one each.
            return Regex.Matches(ServerOut.ToString(), @"验证码是 (\d+)").Cast<Match>().Last().Groups[1].Value;
        }

        [Fact]
        public void Dialog_ShowsEveryLabelAndBox_AndChecksNamePasswordMailMobileAndCode()
        {
            using (Form_RegFreeAccountNew form = Open())
            {
                Assert.Equal("注册免费账号", form.Text);
                Assert.Equal(new[] { "用户名", "密码", "控制密码", "QQ号码", "验证方式", "邮箱", "手机号", "验证码" },
                    form.Controls.OfType<Label>().OrderBy(l => l.Top).Select(l => l.Text));
                // Every control must lie fully inside the client area.
                Assert.All(form.Controls.Cast<Control>(), c => Assert.True(form.ClientRectangle.Contains(c.Bounds), c.Name));
                Assert.Equal('*', Dialogs.Get<TextBox>(form, "textpwd").PasswordChar);

                Assert.Equal("用户名长度不能少于6位！", ErrorAfterRegister(form, "textuser", "textuser", "abc"));
                Assert.Equal("用户名不能是纯数字!", ErrorAfterRegister(form, "textuser", "textuser", "123456"));
                Assert.Equal("用户名中不允许包含中划线字符！", ErrorAfterRegister(form, "textuser", "textuser", "user-1"));
                Assert.Equal("密码长度不能少于6位！", ErrorAfterRegister(form, "textpwd", "textpwd", "abc"));
                Assert.Equal("控制密码长度不能少于6位！", ErrorAfterRegister(form, "textconpwd", "textconpwd", ""));
                Assert.Equal("邮箱格式不正确", ErrorAfterRegister(form, "txtMail", "txtMail", "abc"));
                Assert.Equal("手机号填写错误", ErrorAfterRegister(form, "txtMobile", "rdbtnMobile", "", "txtMobile", "12345"));
                // With the valid set, only the empty code is wrong.
                Assert.Equal("验证码不能为空！", ErrorAfterRegister(form, "txtCode"));
            }
        }

        [Fact]
        public void SendCode_ByMailAndByMobile_CountsDownAndPrintsTheCode()
        {
            foreach (string[] fields in new[] { new[] { "txtMail", "a@b.com" }, new[] { "rdbtnMobile", "", "txtMobile", "13812345678" } })
            {
                using (Form_RegFreeAccountNew form = Open())
                {
                    Button send = Dialogs.Get<Button>(form, "btnSend");
                    Click(form, "btnSend", fields);
                    // Waits until the countdown has started at 59 seconds and CodecryptionStr has
                    // been filled.
                    Dialogs.Pump(() => send.Text == "重新发送(59秒)" && Dialogs.Get<string>(form, "CodecryptionStr") != "");
                    Assert.False(send.Enabled);
                }
            }
            Assert.Contains("邮件 a@b.com 收到：您的注册验证码是", ServerOut.ToString());
            // The mobile number is sent with the +86 prefix and CN.
            Assert.Contains("短信 +8613812345678（CN） 收到：您的注册验证码是", ServerOut.ToString());
        }

        [Fact]
        public void Register_RefusesAWrongCode_AddsTheManagerWithTheRightOne_OnlyOnce()
        {
            using (Form_RegFreeAccountNew form = Open())
            {
                string[] account = { "textuser", "newuser1", "textpwd", "abc12345", "textconpwd", "ctl12345", "txtMail", "a@b.com" };
                Click(form, "btnSend", account);
                Dialogs.Pump(() => Dialogs.Get<string>(form, "CodecryptionStr") != "");
                string code = PrintedCode();
                // Any six digits other than the printed code count as a wrong code.
                Assert.Equal(new[] { "验证码错误，注册失败！" }, Click(form, "skinButReg", "txtCode", code == "123456" ? "654321" : "123456"));
                Assert.Equal(new[] { "注册成功！" }, Click(form, "skinButReg", "txtCode", code));
                Assert.Equal("newuser1", Login("newuser1", "abc12345").LoginName);
                // Registering the same user name again is refused.
                Assert.Equal(new[] { "用户名已存在，注册失败！" }, Click(form, "skinButReg"));
            }
        }
    }
}
