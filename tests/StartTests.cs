using System;
using System.IO;
using Xunit;

namespace Remote.Manager.Tests
{
    public class StartTests : ServerTest
    {
        [Fact]
        public void Start_RefusesAWrongLogin()
        {
            // Kept so the finally block can restore it even when Main throws; otherwise later
            // tests write into this buffer.
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                Assert.Equal(1, Program.Main(new[] { "wangjl", "wrong-password", "security" }));
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Contains("登录名或密码错误！", output.ToString());
        }
    }
}
