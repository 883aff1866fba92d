using Remote.Base.Helper;
using Remote.Comm.Handler;
using Remote.Controls.Forms;
using Remote.Model;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Remote.Manager.Forms
{
    public partial class Form_ShieldedURL : FormBase

    {
        private Employee employeeNew = null;
        private string EIDs = string.Empty;

        public Form_ShieldedURL(Employee employee,string eids)
        {
            InitializeComponent();
            employeeNew = employee;
            EIDs = eids;
            BindShieldUrlsConfig();
        }

        private void Form_ShieldedURL_Load(object sender, EventArgs e)
        {
            try
            {
                if (Remote.CacheData.Info.ManagerInfo.IsHaveFunction("059") == false)
                {
                    urljump.Enabled = false;
                }
                this.Text = "屏蔽网址-设置";
            }
            catch (Exception ex)
            {
                LoggerHelper.WriteLog("Method:Execute|Message:" + ex.ToString());
            }
        }

       
        /// <summary>
        /// 绑定屏蔽网址
        /// </summary>
        private void BindShieldUrlsConfig()
        {
            try
            {                
                string urlstr = HandlerQueryM2E.Instance.Query_GetShield_Urls(employeeNew.EID.ToString());
                int index = urlstr.IndexOf("\"max\"");
                urlstr = urlstr.Substring(index);
                index = urlstr.IndexOf(",");
                // With no comma after "max" the employee has no entries.
                urlstr = index < 0 ? "{}" : "{" + urlstr.Substring(index+1);
                Dictionary<string, object[]> urldictionary = JsonHelper.ToNetObject<Dictionary<string, object[]>>(urlstr);
                foreach (KeyValuePair<string, object[]> kvp in urldictionary)
                {
                    var o = kvp.Value;
                    // Index 1 holds the blocked address and an optional index 2 the redirect.
                    // Entries of any other length are skipped.
                    if (o.Length == 2)
                        this.listBoxurl.Items.Add(o[1].ToString());
                    else  if (o.Length == 3 && string.IsNullOrEmpty(o[2].ToString()))
                        this.listBoxurl.Items.Add(o[1].ToString());
                    else if (o.Length == 3 && !string.IsNullOrEmpty(o[2].ToString()))
                        this.listBoxurl.Items.Add(string.Format("{0}-{1}", o[1].ToString(), o[2].ToString()));
                }
            }
            catch (Exception ex)
            {
                LoggerHelper.WriteLog("Method:BindFileEncryptionConfig|Message:" + ex.ToString());
                // The employee's list is unknown, and saving would replace it with only the
                // entries added here.
                this.skinButSave.Enabled = false;
                this.EXCEPTION(ex.Message);
            }
        }
  
        private void skinButton2_Click(object sender, EventArgs e)
        {
            string url = this.txtShieldeUrl.Text.Trim();
            string urljumps = this.urljump.Text.Trim();
            if (string.IsNullOrEmpty(url))
            {
                INFO("屏蔽的网址不能为空！");
                return;
            }
            else if (!url.Contains("http"))
            {
                INFO("屏蔽的网址没有http协议！");
                return;
            }
            if (!string.IsNullOrEmpty(urljumps) && !urljumps.Contains("http"))
            {
                INFO("跳转的网址没有http协议！");
                return;
            }
            // The trailing "/" is added before validation because all three patterns require the
            // address to end in "/".
            if (!url.EndsWith("/"))
                url += "/";
            if (!string.IsNullOrEmpty(urljumps) && !urljumps.EndsWith("/"))
                urljumps += "/";
            if (IsDomain(url) == false)
            {
                INFO("屏蔽的网址不是合法的域名！");
                return;
            }
            // The https test runs before the http test so an https redirect gets its own message
            // rather than the generic one.
            if (!string.IsNullOrEmpty(urljumps) && IsHttpsDomain(urljumps))
            {
                INFO("跳转的网址不支持https协议！");
                return;
            }
            if (!string.IsNullOrEmpty(urljumps) && IsHttpDomain(urljumps) == false)
            {
                INFO("跳转的网址不是合法的域名！");
                return;
            }
            // List entries use the form "address" or "address-redirect", which the save step
            // splits back apart.
            if (string.IsNullOrEmpty(urljumps))
                listBoxurl.Items.Add(url);
            else
                listBoxurl.Items.Add(url + "-"+ urljumps);
            this.txtShieldeUrl.Text ="";
            this.urljump.Text = "";

        }

        /// <summary>
        /// 保存urls发送到员工端
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinButSave_Click(object sender, EventArgs e)
        {
            if (this.listBoxurl.Items.Count > 0)
            {
                string urlsendvalue = "";
                for (int i = 0; i < this.listBoxurl.Items.Count; i++)
                {
                   
                     string values = listBoxurl.Items[i].ToString(); 
                     // Hosts may contain '-', so such entries split into more than two parts and
                     // fall to the else branch, sending the text unchanged.
                     string[] urls = values.Split('-');
                     if (urls.Length == 2 && string.IsNullOrEmpty(urls[1]))
                     {
                         urlsendvalue += urls[0];
                     }
                     else{
                         urlsendvalue += values;
                     }
                     urlsendvalue += "-r-n";    
                }
               
                if (urlsendvalue != "")
                {
                    Thread thread = new Thread(new ParameterizedThreadStart(SendUrls));
                    thread.Start(urlsendvalue);
                }  
                   
            }
            else
            {
                // With an empty list, "" is still sent to every selected employee.
                Thread thread = new Thread(new ParameterizedThreadStart(SendUrls));
                thread.Start("");
            }          
        }

        private void SendUrls(object obj)
        {
            // The sends and pauses run on this thread; only the messages go to the UI thread.
            try
            {
                string urlsend = obj as string;
                // EIDs is comma-separated and empty entries are skipped, so "3,5," sends
                // twice.
                string[] eidsNol = EIDs.Split(',');
                foreach (string eid in eidsNol)
                {
                    if (eid != "")
                    {
                        HandlerSendM2E.Instance.Send_Employee_ShieldUrl(eid, urlsend);
                        // The sends to each employee happen one after another with this pause
                        // between them.
                        Thread.Sleep(500);
                    }
                }
                // Success is reported only when no send threw. The first exception stops the
                // remaining employees.
                this.Invoke(new MethodInvoker(() => OK("发送成功！")));
            }
            catch (Exception ex)
            {
                LoggerHelper.WriteLog("Method:Execute|Message:" + ex.ToString());
                this.Invoke(new MethodInvoker(() => this.EXCEPTION(ex.Message)));
            }
        }

        private void skinButton3_Click(object sender, EventArgs e)
        {
            if (this.listBoxurl.Items.Count > 0)
            {
                this.listBoxurl.Items.Remove(this.listBoxurl.SelectedItem);
            }
        }

        //验证是否域名
        private bool IsDomain(string s)
        {
            return Regex.IsMatch(s, @"^http(s)?://([\w-]+\.)+[\w-]+/$");
        }

        private bool IsHttpDomain(string s)
        {
            return Regex.IsMatch(s, @"^http://([\w-]+\.)+[\w-]+/$");
        }

        private bool IsHttpsDomain(string s)
        {
            return Regex.IsMatch(s, @"^https://([\w-]+\.)+[\w-]+/$");

        }
    }
}
