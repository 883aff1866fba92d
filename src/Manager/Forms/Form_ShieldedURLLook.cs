using Remote.Base.Helper;
using Remote.Comm.Handler;
using Remote.Controls.Forms;
using System;
using System.Windows.Forms;

namespace Remote.Manager.Forms
{
    public partial class Form_ShieldedURLLook : FormBase
    {
        /// <summary>
        /// The caller's list view. Only its checked rows are read, at load.
        /// </summary>
        private ListView listnew = null;
        public Form_ShieldedURLLook(ListView listview)
        {
            InitializeComponent();
            listnew = listview;
        }

        private void Form_ShieldedURLLook_Load(object sender, EventArgs e)
        {
            this.Text = "已屏蔽网址查看";
     
            if (listnew != null)
            {
                for (int i = 0; i < listnew.Items.Count; i++)
                {
                    if (listnew.Items[i].Checked == true)
                    {
                        // Tag is copied because it holds the EID later passed to the query.
                        lvEmpsLook.Items.Add(new ListViewItem { Text = listnew.Items[i].Text, Tag = listnew.Items[i].Tag });
                    }
                }
            }
               
        }


        private void skinButGetUrl_Click(object sender, EventArgs e)
        {
            if (lvEmpsLook.Items.Count <= 0)
            { 
               
                return; 
            }
            System.Threading.Thread thread = new System.Threading.Thread(GetEmployUrl);
            thread.Start();
        }

        private void GetEmployUrl()
        {
            // The queries and pauses run on this thread; only the rows' text and colour are set
            // on the UI thread.
            foreach (var item in lvEmpsLook.Items)
            {
                try
                {
                    ListViewItem viewitem = item as ListViewItem;
                    // A null Tag throws here and is caught per item, so that employee is
                    // skipped and not coloured.
                    string eid = viewitem.Tag.ToString();
                    var urlreply = HandlerQueryM2E.Instance.Query_Employee_GetShieldUrl(eid);
                    if (urlreply != null)
                    {
                        if (urlreply.Count > 0)
                        {
                            string urlreplace = "";
                            foreach (string temp in urlreply)
                            {
                                urlreplace += temp + ",";
                            }
                            // The URLs follow the name with a trailing comma. Pressing the
                            // button again replaces those shown before.
                            this.Invoke(new MethodInvoker(() =>
                                viewitem.Text = viewitem.Text.Split(new[] { "--" }, StringSplitOptions.None)[0] + "--" + urlreplace));
                        }                  
                    }
                    System.Threading.Thread.Sleep(500);
                    // Green marks an employee queried without an exception, even when no URLs
                    // came back.
                    this.Invoke(new MethodInvoker(() => viewitem.ForeColor = System.Drawing.Color.Green));//颜色
                }
                catch (Exception ex)
                {
                    LoggerHelper.WriteLog("Method:Execute|Message:" + ex.Message);
                }
            }
        }

    }
}
