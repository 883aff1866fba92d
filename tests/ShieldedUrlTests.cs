using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Remote.Manager.Forms;
using Remote.Model;
using Xunit;

namespace Remote.Manager.Tests
{
    public class ShieldedUrlTests : ServerTest
    {
        /// <summary>Opens the form as `url EIDS` does.</summary>
        private static Form_ShieldedURL Open(string loginName, string password, string eids)
        {
            Login(loginName, password);
            // The first EID decides whose list is shown; the full string names every employee that
            // receives the save.
            Form_ShieldedURL form = new Form_ShieldedURL(new Employee { EID = int.Parse(eids.Split(',')[0]) }, eids);
            form.Show();
            Dialogs.Pump(() => true);
            return form;
        }

        private static string[] Urls(Form form)
        {
            return Dialogs.Get<ListBox>(form, "listBoxurl").Items.Cast<string>().ToArray();
        }

        private static List<string> Add(Form form, string url, string redirect)
        {
            Dialogs.Get<TextBox>(form, "txtShieldeUrl").Text = url;
            Dialogs.Get<TextBox>(form, "urljump").Text = redirect;
            return Dialogs.Run(Dialogs.Get<Button>(form, "skinButton2").PerformClick);
        }

        private static List<string> Save(Form form)
        {
            // Saving shows exactly one dialog, after the send finishes.
            return Dialogs.Run(Dialogs.Get<Button>(form, "skinButSave").PerformClick, expect: 1);
        }

        [Fact]
        public void Urls_ShowTheFirstEmployeesList_AddDeleteAndSaveToEveryEmployee()
        {
            using (Form_ShieldedURL form = Open("wangjl", "wang123456", "1,2"))
            {
                // An item is "address-redirect", or just the address when there is no redirect.
                Assert.Equal(new[] { "http://www.game.com/", "http://www.video.com/-http://www.company.com/" }, Urls(form));
                Assert.True(Dialogs.Get<TextBox>(form, "urljump").Enabled);
                Assert.Empty(Add(form, "http://a.com", "http://b.com"));
                Assert.Empty(Add(form, "http://c.com", ""));
                Dialogs.Get<ListBox>(form, "listBoxurl").SelectedItem = "http://www.game.com/";
                Dialogs.Get<Button>(form, "skinButton3").PerformClick();
                // Added addresses gain a trailing slash, and one with no redirect has no dash.
                Assert.Equal(new[] { "http://www.video.com/-http://www.company.com/", "http://a.com/-http://b.com/", "http://c.com/" }, Urls(form));
                Assert.Equal(new[] { "发送成功！" }, Save(form));
                // Sending runs off the UI thread, so no message step may take 400 ms.
                Assert.True(Dialogs.LongestStep.TotalMilliseconds < 400, "the form stood still while sending");
            }
            Assert.Contains("员工端1 收到屏蔽网址", ServerOut.ToString());
            Assert.Contains("员工端2 收到屏蔽网址", ServerOut.ToString());
            using (Form_ShieldedURL form = Open("wangjl", "wang123456", "2"))
            {
                Assert.Equal(new[] { "http://www.video.com/-http://www.company.com/", "http://a.com/-http://b.com/", "http://c.com/" }, Urls(form));
                foreach (string url in Urls(form))
                    Dialogs.Get<ListBox>(form, "listBoxurl").Items.Remove(url);
                Save(form);
            }
            Assert.Empty(Server.Employee("2").ShieldUrls);
            // An empty list that was read successfully can still be saved.
            using (Form_ShieldedURL form = Open("wangjl", "wang123456", "2"))
                Assert.True(Dialogs.Get<Button>(form, "skinButSave").Enabled);
        }

        [Fact]
        public void Urls_ThatCannotBeRead_AreNotReplacedBySaving()
        {
            Login("wangjl", "wang123456");
            Form_ShieldedURL form = null;
            // EID 9's list cannot be read; one dialog appears, and Save stays disabled so an empty
            // list cannot overwrite it.
            Assert.Single(Dialogs.Run(() => form = new Form_ShieldedURL(new Employee { EID = 9 }, "9")));
            using (form)
                Assert.False(Dialogs.Get<Button>(form, "skinButSave").Enabled);
        }

        [Fact]
        public void Add_RefusesMissingOrBadAddresses()
        {
            using (Form_ShieldedURL form = Open("wangjl", "wang123456", "1"))
            {
                Assert.Equal(new[] { "屏蔽的网址不能为空！" }, Add(form, "", ""));
                Assert.Equal(new[] { "屏蔽的网址没有http协议！" }, Add(form, "www.a.com", ""));
                Assert.Equal(new[] { "跳转的网址没有http协议！" }, Add(form, "http://a.com", "www.b.com"));
                Assert.Equal(new[] { "屏蔽的网址不是合法的域名！" }, Add(form, "http://a b", ""));
                Assert.Equal(new[] { "跳转的网址不支持https协议！" }, Add(form, "http://a.com", "https://b.com"));
                Assert.Equal(new[] { "跳转的网址不是合法的域名！" }, Add(form, "http://a.com", "http://b c"));
                // Refused entries are not added, so only the two seeded addresses remain.
                Assert.Equal(2, Urls(form).Length);
            }
        }

        [Fact]
        public void Redirect_IsDisabledForAManagerWithoutFunction059()
        {
            // lijl lacks function 059, so the redirect box is disabled.
            using (Form_ShieldedURL form = Open("lijl", "li123456", "1"))
                Assert.False(Dialogs.Get<TextBox>(form, "urljump").Enabled);
        }

        [Fact]
        public void Look_AddsEachEmployeesAddresses_AndTurnsItGreen()
        {
            Login("wangjl", "wang123456");
            ListView employees = new ListView { CheckBoxes = true };
            foreach (Employee employee in Server.State.Employees.Take(2).Select(e => e.Info))
                employees.Items.Add(new ListViewItem { Text = employee.UserName, Tag = employee.EID, Checked = true });
            using (Form_ShieldedURLLook form = new Form_ShieldedURLLook(employees))
            {
                form.Show();
                ListView look = Dialogs.Get<ListView>(form, "lvEmpsLook");
                Assert.Equal(new[] { "张三", "李四" }, look.Items.Cast<ListViewItem>().Select(i => i.Text));
                // The query is asynchronous, so the run continues until every row is green.
                Dialogs.Run(Dialogs.Get<Button>(form, "skinButGetUrl").PerformClick, until: () => look.Items.Cast<ListViewItem>().All(i => i.ForeColor == Color.Green));
                // Addresses follow "--", each ending with a comma; an employee with none keeps
                // only the name but still turns green.
                Assert.Equal(new[] { "张三--http://www.game.com/,http://www.video.com/-http://www.company.com/,", "李四" }, look.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.All(look.Items.Cast<ListViewItem>(), i => Assert.Equal(Color.Green, i.ForeColor));
                Assert.True(Dialogs.LongestStep.TotalMilliseconds < 400, "the form stood still while querying");
            }
        }
    }
}
