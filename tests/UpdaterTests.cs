using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ESBasic.Serialization;
using Remote.AutoUpdater.Dove;
using Xunit;

namespace Remote.Manager.Tests
{
    public class UpdaterTests : ServerTest
    {
        /// <summary>
        /// Tests rewrite this file, so each change is wrapped in Keeping.
        /// </summary>
        private static readonly string ProgramConfig = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Updater", "UpdateConfiguration.xml");
        private static readonly string ServerBase = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpdateServer");
        private static readonly int Port = int.Parse(ConfigurationManager.AppSettings["ServerPort"]);

        /// <summary>Runs the action, then puts the file back as it was (or removes it).</summary>
        private static void Keeping(string path, Action action)
        {
            // Null means the file was absent, so restoring deletes it. An existing empty file is
            // kept as zero bytes.
            byte[] old = File.Exists(path) ? File.ReadAllBytes(path) : null;
            try
            {
                action();
            }
            finally
            {
                // File.Delete does not throw when the file is already gone.
                if (old == null)
                    File.Delete(path);
                else
                    File.WriteAllBytes(path, old);
            }
        }

        [Fact]
        public void Start_LaunchesTheUpdaterWithUpdateUrl_OnlyWhenTheServerIsNewer()
        {
            string log = Path.Combine(Application.StartupPath, "comUpdate.log");
            // Deleting the log first means its appearance proves this run started the updater.
            File.Delete(log);
            Dialogs.Run(() => Program.Main(new[] { "wangjl", "wang123456", "security" }), until: () => File.Exists(log));
            Assert.Equal(ConfigurationManager.AppSettings["UpdateUrl"], File.ReadAllText(log).Trim());

            Keeping(ProgramConfig, () =>
            {
                File.Delete(log);
                UpdateConfiguration current = (UpdateConfiguration)AgileConfiguration.Load(ProgramConfig);
                // Matches the latest version the server reports (2), so the client is not older
                // and no updater may start.
                current.ClientVersion = 2;
                current.Save(ProgramConfig);
                Dialogs.Run(() => Program.Main(new[] { "wangjl", "wang123456", "security" }));
                // An absence cannot be waited for, so this gives a late launch time to write the
                // log.
                System.Threading.Thread.Sleep(2000);
                Assert.False(File.Exists(log));
            });
        }

        [Fact]
        public void GetCurrentVersion_CreatesAMissingFile_AtVersion0()
        {
            Keeping(ProgramConfig, () =>
            {
                File.Delete(ProgramConfig);
                Assert.Equal(0, VersionHelper.GetCurrentVersion());
                Assert.Equal(ProgramConfig, ((UpdateConfiguration)AgileConfiguration.Load(ProgramConfig)).ConfigurationPath.Replace('\\', '/'));
            });
        }

        [Fact]
        public void ConfigurationHelper_ReadsExisting_CreatesMissing_RepairsAnEmptyPath()
        {
            UpdateConfiguration manager = UpdateConfigurationHelper.GetManagerConfiguration();
            // The manager configuration on the update server must list exactly these two files at
            // version 2.
            Assert.Equal(2, manager.ClientVersion);
            Assert.Equal(new[] { "Remote.Manager.exe", "CSkin.dll" }, manager.FileList.Select(f => f.FileRelativePath));

            // The folders exist up front, so only the missing files have to be created.
            foreach (string folder in new[] { "LanManager", "Employee", "EmployeeFree" })
                Directory.CreateDirectory(Path.Combine(ServerBase, folder));
            Keeping(Path.Combine(ServerBase, "Employee", "UpdateConfiguration.xml"), () =>
                Keeping(Path.Combine(ServerBase, "EmployeeFree", "UpdateConfiguration.xml"), () =>
                {
                    File.Delete(Path.Combine(ServerBase, "Employee", "UpdateConfiguration.xml"));
                    File.Delete(Path.Combine(ServerBase, "EmployeeFree", "UpdateConfiguration.xml"));
                    Assert.Equal(0, UpdateConfigurationHelper.GetEmployeeConfiguration().ClientVersion);
                    Assert.Equal(0, UpdateConfigurationHelper.GetEmployeeFreeConfiguration().ClientVersion);
                    Assert.True(File.Exists(Path.Combine(ServerBase, "Employee", "UpdateConfiguration.xml")));
                    Assert.True(File.Exists(Path.Combine(ServerBase, "EmployeeFree", "UpdateConfiguration.xml")));
                }));

            foreach (string folder in new[] { "Manager", "LanManager" })
            {
                string path = Path.Combine(ServerBase, folder, "UpdateConfiguration.xml");
                Keeping(path, () =>
                {
                    // A null path makes the helper fill in the file's own location and save it
                    // back, which the reload below checks.
                    new UpdateConfiguration { ConfigurationPath = null, ClientVersion = 5 }.Save(path);
                    UpdateConfiguration repaired = folder == "Manager" ? UpdateConfigurationHelper.GetManagerConfiguration()
                        : UpdateConfigurationHelper.GetLanManagerConfiguration();
                    Assert.Equal(5, repaired.ClientVersion);
                    Assert.EndsWith(folder + "\\UpdateConfiguration.xml", repaired.ConfigurationPath);
                    Assert.Equal(repaired.ConfigurationPath, ((UpdateConfiguration)AgileConfiguration.Load(path)).ConfigurationPath);
                });
            }
            string other = Path.Combine(ServerBase, "Other.xml");
            Keeping(other, () =>
            {
                new UpdateConfiguration().Save(other);
                // A fresh configuration takes the path it was loaded from.
                Assert.Equal(other, UpdateConfigurationHelper.GetConfiguration(other).ConfigurationPath);
            });
        }

        [Fact]
        public void VersionService_AnswersLatestVersion_AndWhoMayUpdate()
        {
            Assert.Equal(2, VersionHelper.GetLatestVersion("127.0.0.1", Port));
            // One overload checks a MAC address and the other a login name with a number. The same
            // name is accepted with 1 and refused with 2.
            Assert.True(VersionHelper.CanUp("127.0.0.1", Port, "00-1A-2B-3C-4D-02"));
            Assert.False(VersionHelper.CanUp("127.0.0.1", Port, "00-00-00-00-00-00"));
            Assert.True(VersionHelper.CanUp("127.0.0.1", Port, "wangjl", 1));
            Assert.False(VersionHelper.CanUp("127.0.0.1", Port, "wangjl", 2));
            Assert.False(VersionHelper.CanUp("127.0.0.1", Port, "nobody", 1));
        }

        [Fact]
        public void UpdateConfiguration_RoundTripsItsFileList()
        {
            string path = Path.Combine(Path.GetTempPath(), "UpdateConfiguration.xml");
            UpdateConfiguration saved = new UpdateConfiguration { ConfigurationPath = path, ClientVersion = 3 };
            // A fractional version checks that float values survive the save and reload.
            saved.FileList.Add(new FileUnit("a.dll", 1.5f));
            saved.FileList.Add(new FileUnit(@"sub\b.exe", 3));
            saved.Save();
            UpdateConfiguration loaded = (UpdateConfiguration)AgileConfiguration.Load(path);
            Assert.Equal(3, loaded.ClientVersion);
            Assert.Equal(path, loaded.ConfigurationPath);
            Assert.Equal(saved.FileList, loaded.FileList);
            Assert.Equal(new[] { 1.5f, 3f }, loaded.FileList.Select(f => f.Version));
        }
    }
}
