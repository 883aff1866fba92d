/*
 * Handles a registration form: it checks the entered account details, asks a remote service to
 * send a verification code by mail or SMS, and posts the registration. BtnSend_Click checks the
 * chosen contact field and starts a 60-second countdown on a WinForms timer. It then runs the code
 * request on a worker thread, which stores the server's returned Data in CodecryptionStr.
 * skinButReg_Click later sends that stored value together with the code the user typed. The
 * register step therefore relies on a send having finished first. Until then CodecryptionStr holds
 * only its initial value.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using CCWin;
using Remote.Base.Helper;
using Remote.Contract;
using System.Text.RegularExpressions;
using Remote.Model;
using Remote.UserModel.Forms;
using Remote.Resource;

namespace Remote.UserModel.Forms
{
    public partial class Form_RegFreeAccountNew : Remote.Controls.Forms.FormBase
    {
        /// <summary>
        /// Created anew on each send and ticks once per second to drive the resend countdown.
        /// Timer_Tick stops and disposes it when the count reaches zero.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        /// <summary>
        /// Captured on the UI thread so the worker thread started for the mail path reads a fixed
        /// value, not the text box.
        /// </summary>
        private string MailAddress = "";
        /// <summary>
        /// Captured on the UI thread before SendCodeToMobile runs on its worker thread.
        /// </summary>
        private string PhoneNumber = "";
        private string url = "http://192.168.1.186:8080/api";
        /// <summary>
        /// Seconds left before the send button is re-enabled. It is reset to 60 on each send and
        /// decremented by Timer_Tick.
        /// </summary>
        private int sendSpan = 60;
        /// <summary>
        /// Written by SendCodeToMobile or SendCodeToEmail from the response Data, then copied into
        /// the registration request by skinButReg_Click.
        /// </summary>
        private string CodecryptionStr = "";//服务器端生成的验证码

        public Form_RegFreeAccountNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True when the string holds at least one ASCII letter, for example "ab1234" is true and
        /// "123456" is false. Letters outside a-z and A-Z do not count.
        /// </summary>
        public bool HasLetter(string str)
        {
            return Regex.Matches(str, "[a-zA-Z]").Count > 0;
        }

        /// <summary>
        /// 验证手机号码的合法性
        /// </summary>
        public static bool IsMobile(string Mobile)
        {
            // Anchored only at the start: one or more '1' characters followed by ten digits. It is
            // called only on 11-character input, where this means a leading 1 followed by ten
            // digits, so "13812345678" passes and "23812345678" fails.
            return Regex.IsMatch(Mobile, @"^[1]+\d{10}");
        }

        /// <summary>
        /// Checks fields in a fixed order and stops at the first failure, marking only that
        /// control. If every check passes, it posts the assembled request and shows the server's
        /// Message. Any exception, including network or parse errors, is reported through ERROR.
        /// </summary>
        private void skinButReg_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes earlier marks so that only the field failing this attempt shows an
                // error.
                errorProvider1.Clear();
                if (textuser.Text == ""
                   || textuser.Text.Length < 6)
                {
                    errorProvider1.SetError(textuser, GetStringResource("String_RegDlg_NameValid"));
                    return;
                }
                if (textpwd.Text == ""
                  || textpwd.Text.Length < 6)
                {
                    errorProvider1.SetError(textpwd, GetStringResource("String_RegDlg_PwdValid"));
                    return;
                }
                if (textconpwd.Text == ""
                 || textconpwd.Text.Length < 6)
                {
                    errorProvider1.SetError(textconpwd, GetStringResource("String_RegDlg_CtrlPwdIsNull"));
                    return;
                }
                // Together with the checks before and after it, usernames must contain an ASCII
                // letter and be 6 to 15 characters long on the untrimmed text.
                if (!HasLetter(textuser.Text))
                {
                    errorProvider1.SetError(textuser, "用户名不能是纯数字!");
                    return;
                }
                if (textuser.Text.Length >= 16)
                {
                    errorProvider1.SetError(textuser, "用户名超长");
                    return;
                }
                // The radio button decides which contact field is validated. The other field is
                // not checked, yet both are still sent below.
                if (rdbtnMail.Checked)
                {
                    if (string.IsNullOrEmpty(txtMail.Text))
                    {
                        errorProvider1.SetError(txtMail, "没有填写邮箱");
                        return;
                    }
                    if (!WebAPI.IsMail(txtMail.Text))
                    {
                        errorProvider1.SetError(txtMail, "邮箱格式不正确");
                        return;
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(txtMobile.Text))
                    {
                        errorProvider1.SetError(txtMobile, "没有填写手机号");
                        return;
                    }
                    // Trimmed numbers under 6 characters are rejected, and exactly 11 characters
                    // must pass IsMobile. Other lengths, such as 8 or 13, pass unchecked, which
                    // matches SendCodeToMobile treating non-11-character numbers as the US region.
                    if (txtMobile.Text.Trim().Length < 6)
                    {
                        errorProvider1.SetError(txtMobile, "手机号填写错误");
                        return;
                    }
                    if (txtMobile.Text.Trim().Length == 11)
                    {
                        if (!IsMobile(txtMobile.Text.Trim()))
                        {
                            errorProvider1.SetError(txtMobile, "手机号填写错误");
                            return;
                        }
                    }

                }
                // These checks run on trimmed text, so the space check only catches interior
                // spaces: " abc123" passes but "abc 123" fails.
                if (textuser.Text.Trim().IndexOf('-') >= 0)
                {
                    errorProvider1.SetError(textuser, "用户名中不允许包含中划线字符！");
                    return;
                }
                if (textuser.Text.Trim().IndexOf(' ') >= 0)
                {
                    errorProvider1.SetError(textuser, "用户名中不允许包含空格字符！");
                    return;
                }
                if (textuser.Text.Trim().IndexOf('\'') >= 0)
                {
                    errorProvider1.SetError(textuser, "用户名中不允许包含特殊字符！");
                    return;
                }
                if (textuser.Text.Trim().IndexOf('_') >= 0)
                {
                    errorProvider1.SetError(textuser, "用户名中不允许包含下划线字符！");
                    return;
                }

                // Passwords must therefore be 6 to 15 characters, with the length taken before
                // trimming.
                if (textpwd.Text.Length >= 16)
                {
                    errorProvider1.SetError(textpwd, "密码超长");
                    return;
                }

                if (textpwd.Text.Trim().IndexOf('-') >= 0)
                {
                    errorProvider1.SetError(textpwd, "密码中不允许包含中划线字符！");
                    return;
                }
                if (textpwd.Text.Trim().IndexOf(' ') >= 0)
                {
                    errorProvider1.SetError(textpwd, "密码中不允许包含中空格字符！");
                    return;
                }
                if (textpwd.Text.Trim().IndexOf('\'') >= 0)
                {
                    errorProvider1.SetError(textpwd, "密码中不允许包含中特殊字符！");
                    return;
                }
                if (textpwd.Text.Trim().IndexOf('_') >= 0)
                {
                    errorProvider1.SetError(textpwd, "密码中不允许包含下划线字符！");
                    return;
                }
                // The control password is checked only for minimum length and underscores, not for
                // maximum length or the other characters.
                if (textconpwd.Text.Trim().IndexOf('_') >= 0)
                {
                    errorProvider1.SetError(textconpwd, "控制密码中不允许包含下划线字符！");
                    return;
                }

                // textqq is optional: an empty value passes, and only '-', '|' and apostrophe are
                // rejected.
                if (textqq.Text.Trim().IndexOf('-') >= 0 || textqq.Text.Trim().IndexOf('|') >= 0 || textqq.Text.Trim().IndexOf('\'') >= 0)
                {
                    errorProvider1.SetError(textqq, "qq号码不允许包含特殊字符！");
                    return;
                }
                if (string.IsNullOrEmpty(txtCode.Text))
                {
                    errorProvider1.SetError(txtCode, "验证码不能为空！");
                    return;
                }
                // Only the length of the code is checked here; its value is not compared locally.
                if (txtCode.Text.Trim().Length < 4)
                {
                    errorProvider1.SetError(txtCode, "验证码错误");
                    return;
                }

                // Values are trimmed. Both passwords go through EncrytionHelper.SetEncryptionStr
                // with a null second argument before sending, and both mail and mobile are
                // included whichever radio button is checked.
                Remote.Model.ManagerReg managerInfoReg = new Remote.Model.ManagerReg();
                managerInfoReg.Code = txtCode.Text.Trim();
                managerInfoReg.CodecryptionStr = CodecryptionStr;
                managerInfoReg.LoginName = textuser.Text.Trim();
                managerInfoReg.LoginPwd = Remote.Base.Helper.EncrytionHelper.SetEncryptionStr(textpwd.Text.Trim(), null);
                managerInfoReg.ControlPwd = Remote.Base.Helper.EncrytionHelper.SetEncryptionStr(textconpwd.Text.Trim(), null);
                managerInfoReg.qq = textqq.Text.Trim();
                managerInfoReg.MobileNumber = txtMobile.Text.Trim();
                managerInfoReg.Mail = txtMail.Text.Trim();

                // The post runs synchronously on the UI thread, so the form does not respond until
                // the reply arrives.
                string resultStr = WebAPI.HttpPost("https://sms.example/Reg/RegistManager", managerInfoReg);
                Remote.Model.ResponseResult resultModel = Remote.Model.JsonHelper.ToNetObject<Remote.Model.ResponseResult>(resultStr);
                // The server message is shown as-is, whether it reports success or failure.
                System.Windows.Forms.MessageBox.Show(resultModel.Message);
            }
            catch (Exception ex)
            {
                this.ERROR("注册用户失败：" + ex.Message);
            }
        }

        /// <summary>
        /// Validates the selected contact field, disables the send button, starts the countdown and
        /// sends the code on a worker thread so the UI stays responsive. The mail path reports
        /// errors by message box; the mobile path uses the same error marks and rules as
        /// registration.
        /// </summary>
        private void BtnSend_Click(object sender, EventArgs e)
        {
            MailAddress = txtMail.Text.Trim();
            if (rdbtnMail.Checked)
            {
                if (!WebAPI.IsMail(MailAddress))
                {
                    MessageBox.Show("请填写正确的邮箱地址");
                    txtMail.Focus();
                    return;
                }
                // txtCode is enabled only on this mail path.
                btnSend.Enabled = false;
                this.txtCode.Enabled = true;
                sendSpan = 60;
                // The button stays disabled until the previous timer reaches zero and is disposed,
                // so only one countdown runs at a time.
                timer = new System.Windows.Forms.Timer();
                timer.Interval = 1000;
                timer.Tick += new System.EventHandler(Timer_Tick);
                timer.Start();
                btnSend.Enabled = false;
                // The countdown is already running, so the resend delay applies even if the send
                // fails. SendCode reports failure itself.
                Thread threadEmail = new Thread(new ThreadStart(SendCode));
                threadEmail.Start();
            }
            else
            {
                if (string.IsNullOrEmpty(txtMobile.Text))
                {
                    errorProvider1.SetError(txtMobile, "没有填写手机号");
                    return;
                }
                if (txtMobile.Text.Trim().Length < 6)
                {
                    errorProvider1.SetError(txtMobile, "手机号填写错误");
                    return;
                }
                if (txtMobile.Text.Trim().Length == 11)
                {
                    if (!IsMobile(txtMobile.Text.Trim()))
                    {
                        errorProvider1.SetError(txtMobile, "手机号填写错误");
                        return;
                    }
                }
                btnSend.Enabled = false;
                sendSpan = 60;
                timer = new System.Windows.Forms.Timer();
                timer.Interval = 1000;
                timer.Tick += new System.EventHandler(Timer_Tick);
                timer.Start();
                PhoneNumber = txtMobile.Text.Trim();
                Thread threadMobile = new Thread(new ThreadStart(SendCodeToMobile));
                threadMobile.Start();
            }
        }

        /// <summary>
        /// Entry point of the mail worker thread. Failure is marshalled to the UI thread with
        /// BeginInvoke because ERROR works on the form.
        /// </summary>
        private void SendCode()
        {
            if (!SendCodeToEmail(MailAddress))
                this.BeginInvoke(new MethodInvoker(() => ERROR("验证码发送失败！")));
        }
        /// <summary>
        /// A WinForms timer tick runs on the UI thread. Decrementing before the switch makes the
        /// first tick show 59, and the sixtieth tick reaches 0, restores the button and stops and
        /// disposes the timer.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {

            sendSpan--;
            switch (sendSpan)
            {
                case 0: btnSend.Text = "重新发送"; btnSend.Enabled = true; timer.Stop(); timer.Dispose(); break;
                default: btnSend.Text = "重新发送(" + sendSpan.ToString() + "秒)"; break;
            }
        }
        /// <summary>
        /// 发送验证码模型
        /// </summary>
        private void SendCodeToMobile()
        {
            try
            {
                // Builds a registration request. ToDBC first converts full-width digits, then an
                // 11-character number gets "+86" and the CN region, while any other length is sent
                // unchanged with the US region. For example, a full-width "１３８１２３４５６７８" becomes
                // "+8613812345678".
                Remote.SMS.Tentcent.Model.SendCodeModel sendModel = new Remote.SMS.Tentcent.Model.SendCodeModel();
                sendModel.Operate = Remote.SMS.Tentcent.Model.SmsOperate.Regist;
                sendModel.PhoneNumberSet = ToDBC(PhoneNumber);
                if (sendModel.PhoneNumberSet.Length == 11)
                {
                    sendModel.PhoneNumberSet = "+86" + sendModel.PhoneNumberSet;
                    sendModel.Region = Remote.SMS.Tentcent.Model.Region.CN;
                }
                else
                {
                    sendModel.Region = Remote.SMS.Tentcent.Model.Region.US;

                }
                sendModel.TimeSpan = 120;
                string resultStr = WebAPI.HttpPost("http://sms.example/SMS/SendCodeForReg", sendModel);
                Remote.Model.ResponseResult resultModel = Remote.Model.JsonHelper.ToNetObject<Remote.Model.ResponseResult>(resultStr);
                // Stored from the worker thread for the later registration post. A missing or
                // unparsable response throws here and lands in the catch.
                this.CodecryptionStr = resultModel.Data.ToString() ;
            }
            catch (Exception exp)
            {
                // The error is logged, then shown on the UI thread.
                Remote.Base.Helper.LoggerHelper.WriteLog("FrmVerifyMobile->btnSend_Click:" + exp.Message);
                this.BeginInvoke(new MethodInvoker(() => ERROR("验证码发送失败！")));
            }
        }
        /// <summary>
        /// 改为半角
        /// </summary>
        public string ToDBC(string input)
        {
            //全角字符为 单个ASCII字符+65248（十进制），大致范围为[65281,65374]
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                //全角空格为12288，半角为32
                if (c[i] == 12288)
                {
                    // A full-width space (12288) becomes an ASCII space; continue skips the range
                    // check below.
                    c[i] = (char)32;
                    continue;
                }
                // Example: full-width '１' is 65297, and 65297 - 65248 = 49, which is ASCII '1'.
                // Characters outside 65281..65374 other than 12288 are left unchanged.
                if (c[i] > 65280 && c[i] < 65375)
                    c[i] = (char)(c[i] - 65248);
            }
            return new string(c);
        }

        /// <summary>
        /// 发送验证码
        /// </summary>
        /// <param name="mailto"></param>
        public bool SendCodeToEmail(string mailto)
        {
            // Stays true unless the post or response handling throws.
            bool result = true;
            if (string.IsNullOrEmpty(mailto))
            {
                // An empty address returns false without a network call, so SendCode shows the
                // failure message.
                return false;
            }
            try
            {
                Remote.SMS.Mail.MailModel mModel = new Remote.SMS.Mail.MailModel();
                mModel.MailTo = mailto;
                // Sender fields are filled only when a manager is cached as logged in; otherwise
                // they are left unset.
                if (Remote.CacheData.Info.ManagerInfo.CurrentManagerInfo != null)
                {
                    mModel.SendTid = Remote.CacheData.Info.ManagerInfo.CurrentManagerInfo.MID;
                    mModel.SendAccount = Remote.CacheData.Info.ManagerInfo.CurrentManagerInfo.LoginName;
                }
                mModel.TimeSpan = 120;
                string resultStr = WebAPI.HttpPost("http://sms.example/Mail/SendCodeToMail", mModel);
                Remote.Model.ResponseResult resultModel = Remote.Model.JsonHelper.ToNetObject<Remote.Model.ResponseResult>(resultStr);
                // Same as the mobile path: any exception here, including a missing Data, sets the
                // result to false, logs the error, and leaves CodecryptionStr unchanged.
                this.CodecryptionStr = resultModel.Data.ToString();
            }
            catch (Exception exp)
            {
                result = false;
                Remote.Base.Helper.LoggerHelper.WriteLog("FrmVerifyMail->btnSend_Click:" + exp.Message);
            }
            return result;
        }
    }
}
