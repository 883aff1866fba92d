using Newtonsoft.Json;

namespace Remote.Model
{
    public class JsonHelper
    {
        public static string ToJsonString(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        /// <summary>
        /// Default Json.NET settings; the JSON text null gives default(T).
        /// </summary>
        public static T ToNetObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
