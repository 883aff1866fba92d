// Stand-in for comUpdate.exe, the updater program that AutoUpdater starts with the update
// address: it prints that address, records it in comUpdate.log beside itself, and exits.
using System;
using System.IO;

namespace comUpdate
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : "";
            Console.WriteLine("comUpdate: " + url);
            File.AppendAllText(Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "comUpdate.log"), url + Environment.NewLine);
        }
    }
}
