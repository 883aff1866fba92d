using System.Collections.Generic;

namespace Remote.Model
{
    /// <summary>操作类型：编号与名称</summary>
    public class OperateRecordTypes
    {
        private static readonly Dictionary<string, string> Types = new Dictionary<string, string>
        {
            { "101", "下发文件加密策略" },
            { "102", "下发文件加密安全策略" },
            { "103", "设置屏蔽网址" },
            { "104", "设置U盘权限" }
        };

        /// <summary>The operation's name; an unknown code is given back as it is.</summary>
        public static string GetByKey(string key)
        {
            string name;
            return Types.TryGetValue(key, out name) ? name : key;
        }
    }
}
