using System;

namespace Remote.Model
{
    /// <summary>免费账号注册：经理的登录信息和验证码</summary>
    [Serializable]
    public class ManagerReg
    {
        /// <summary>用户输入的验证码</summary>
        public string Code { get; set; }
        /// <summary>发送验证码时服务器给回的加密验证码</summary>
        public string CodecryptionStr { get; set; }
        /// <summary>
        /// The registration form accepts 6 to 15 characters with a letter and no '-', space, quote
        /// or '_'.
        /// </summary>
        public string LoginName { get; set; }
        /// <summary>登录密码，EncrytionHelper 加密</summary>
        public string LoginPwd { get; set; }
        /// <summary>控制密码，EncrytionHelper 加密</summary>
        public string ControlPwd { get; set; }
        public string qq { get; set; }
        public string MobileNumber { get; set; }
        public string Mail { get; set; }
    }
}
