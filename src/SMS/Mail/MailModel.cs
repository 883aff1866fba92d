namespace Remote.SMS.Mail
{
    /// <summary>发送邮件验证码</summary>
    public class MailModel
    {
        public string MailTo { get; set; }
        /// <summary>
        /// SendTid and SendAccount keep their defaults when no manager is logged in.
        /// </summary>
        public long SendTid { get; set; }
        public string SendAccount { get; set; }
        /// <summary>验证码有效秒数</summary>
        public int TimeSpan { get; set; }
    }
}
