using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Remote.Base.Helper
{
    public class IOHelper
    {
        /// <summary>Appends a line to log.txt beside the program.</summary>
        public static void WriteLine(string msg)
        {
            WriteLine("log.txt", msg);
        }

        /// <summary>Appends a line to the named file beside the program.</summary>
        public static void WriteLine(string file, string msg)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), msg + Environment.NewLine);
        }

        /// <summary>The file-encryption key of a manager: derived from its ID, in Base64.</summary>
        public static string GetDlpBase64UKey(string mid)
        {
            using (MD5 md5 = MD5.Create())
                return Convert.ToBase64String(md5.ComputeHash(Encoding.UTF8.GetBytes("DLP-UKEY-" + mid)));
        }
    }
}
