namespace Remote.SMS.Tentcent.Model
{
    public enum SmsOperate
    {
        Regist
    }

    public enum Region
    {
        CN,
        US
    }

    /// <summary>发送短信验证码</summary>
    public class SendCodeModel
    {
        public SmsOperate Operate { get; set; }
        /// <summary>
        /// An eleven-digit number gets a +86 prefix and Region.CN; any other length uses US.
        /// </summary>
        public string PhoneNumberSet { get; set; }
        public Region Region { get; set; }
        /// <summary>验证码有效秒数</summary>
        public int TimeSpan { get; set; }
    }
}
