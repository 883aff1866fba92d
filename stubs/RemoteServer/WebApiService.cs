// Stand-in of the SMS, mail and registration web service (a sign-in service): serves its three
// addresses on 127.0.0.1 by HttpListener. A send makes a new code, prints it as the message the
// phone or mailbox would get, and answers it encrypted; a registration adds a free account.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Remote.Base.Helper;
using Remote.CacheData.Info;
using Remote.Model;
using Remote.SMS.Mail;
using Remote.SMS.Tentcent.Model;

namespace Remote.Server
{
    public class WebApiService
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Random random = new Random();

        /// <summary>The server whose managers a registration adds to.</summary>
        public ManagerService Service;

        /// <summary>Listens at the port of webApiHost (http://127.0.0.1:PORT) on 127.0.0.1.</summary>
        public WebApiService(string webApiHost)
        {
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", new Uri(webApiHost).Port));
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                ResponseResult result;
                switch (context.Request.Url.AbsolutePath)
                {
                    case "/SMS/SendCodeForReg":
                        SendCodeModel sms = JsonConvert.DeserializeObject<SendCodeModel>(body);
                        result = SendCode(string.Format("短信 {0}（{1}）", sms.PhoneNumberSet, sms.Region), sms.TimeSpan);
                        break;
                    case "/Mail/SendCodeToMail":
                        MailModel mail = JsonConvert.DeserializeObject<MailModel>(body);
                        result = SendCode("邮件 " + mail.MailTo, mail.TimeSpan);
                        break;
                    case "/Reg/RegistManager":
                        result = Register(JsonConvert.DeserializeObject<ManagerReg>(body));
                        break;
                    default:
                        result = new ResponseResult { Message = "地址不存在" };
                        context.Response.StatusCode = 404;
                        break;
                }
                byte[] reply = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(result));
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
        }

        private ResponseResult SendCode(string to, int seconds)
        {
            string code = random.Next(100000, 1000000).ToString();
            Service.Print(string.Format("{0} 收到：您的注册验证码是 {1}，{2}秒内有效。", to, code, seconds));
            return new ResponseResult { Message = "验证码已发送", Data = EncrytionHelper.SetEncryptionStr(code, null) };
        }

        private ResponseResult Register(ManagerReg reg)
        {
            string message;
            string code;
            try
            {
                code = EncrytionHelper.GetDecryptionStr(reg.CodecryptionStr);
            }
            catch (Exception)
            {
                code = null;
            }
            if (code != reg.Code)
                message = "验证码错误，注册失败！";
            else if (Service.State.Managers.Any(m => m.Info.LoginName == reg.LoginName))
                message = "用户名已存在，注册失败！";
            else
            {
                long mid = Service.State.Managers.Max(m => m.Info.MID) + 1;
                Service.State.Managers.Add(new ServerManager
                {
                    LoginPwd = reg.LoginPwd,
                    Info = new ManagerInfo
                    {
                        MID = mid, Code = "M" + mid.ToString("D4"), Name = reg.LoginName, LoginName = reg.LoginName, ControlPwd = reg.ControlPwd,
                        LogFlag = "0", Version = 0, VersionName = "试用版", EndTime = DateTime.Today.AddDays(30), AllowOperateEmployeeLimit = 3
                    }
                });
                message = "注册成功！";
            }
            Service.Print(string.Format("RegistManager({0}): {1}", reg.LoginName, message));
            return new ResponseResult { Message = message };
        }
    }
}
