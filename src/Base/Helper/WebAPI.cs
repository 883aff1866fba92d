using System;
using System.Configuration;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Remote.Model;

namespace Remote.Base.Helper
{
    /// <summary>The SMS, mail and registration web service.</summary>
    public class WebAPI
    {
        /// <summary>
        /// Posts the model as JSON and gives back the reply text. The WebApiHost setting, when set,
        /// replaces the scheme and host of the address.
        /// </summary>
        public static string HttpPost(string url, object model)
        {
            string host = ConfigurationManager.AppSettings["WebApiHost"];
            if (!string.IsNullOrEmpty(host))
                url = host.TrimEnd('/') + new Uri(url).PathAndQuery;
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                return client.UploadString(url, JsonHelper.ToJsonString(model));
            }
        }

        public static bool IsMail(string text)
        {
            return Regex.IsMatch(text, @"^[\w.+-]+@[\w-]+(\.[\w-]+)+$");
        }
    }
}
