// Stand-in of the employees' computers behind the server: each keeps the policies and blocked
// addresses it was sent, answers queries from them, and prints every message it receives.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;

namespace Remote.Server
{
    public partial class ManagerService
    {
        public void Send_Manager_SaveFilePolicy(string eid, string policy)
        {
            Employee(eid).FilePolicy = policy;
            Print(string.Format("员工端{0} 收到文件加密策略：{1}", eid, policy));
        }

        public void Send_Manager_SaveSecurityPolicy(string eid, string policy)
        {
            Employee(eid).SecurityPolicy = policy;
            Print(string.Format("员工端{0} 收到文件加密安全策略：{1}", eid, policy));
        }

        /// <summary>Replaces the blocked list with the entries of urls, each ended by "-r-n".</summary>
        public void Send_Employee_ShieldUrl(string eid, string urls)
        {
            Employee(eid).ShieldUrls = urls.Split(new[] { "-r-n" }, System.StringSplitOptions.RemoveEmptyEntries).ToList();
            Print(string.Format("员工端{0} 收到屏蔽网址：{1}", eid, string.Join(" ", Employee(eid).ShieldUrls)));
        }

        public void Send_Employee_UDsicPermissionEdit(string eid)
        {
            Print(string.Format("员工端{0} 重新加载U盘权限", eid));
        }

        /// <summary>
        /// The computer's reply: a JSON object whose key "max" comes first with the count, then one key
        /// per entry holding [number, address] or [number, address, redirect].
        /// </summary>
        public string Query_GetShield_Urls(string eid)
        {
            List<string> urls = Employee(eid).ShieldUrls;
            StringBuilder reply = new StringBuilder("{\"max\":" + urls.Count);
            for (int i = 0; i < urls.Count; i++)
            {
                int split = urls[i].IndexOf("-http", 1);
                object[] entry = split < 0 ? new object[] { i + 1, urls[i] } : new object[] { i + 1, urls[i].Substring(0, split), urls[i].Substring(split + 1) };
                reply.Append(",\"" + (i + 1) + "\":" + JsonConvert.SerializeObject(entry));
            }
            Print(string.Format("Query_GetShield_Urls({0})", eid));
            return reply.Append("}").ToString();
        }

        public List<string> Query_Employee_GetShieldUrl(string eid)
        {
            Print(string.Format("Query_Employee_GetShieldUrl({0})", eid));
            return new List<string>(Employee(eid).ShieldUrls);
        }
    }
}
