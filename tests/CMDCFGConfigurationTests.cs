/*
 * Tests CMDCFGConfiguration, which keeps its settings under a key of the current user's registry:
 * the defaults when nothing is stored, values written by one instance and read by another, and
 * defaults again when a stored value has another registry kind. Each test deletes the whole key
 * before and after, so it starts from the defaults and leaves nothing behind.
 */
using System.IO;
using Microsoft.Win32;
using RenbeDor.Model;
using Xunit;

namespace RenbeDor.Tests
{
    public class CMDCFGConfigurationTests
    {
        const string Root = @"Software\MelnelioSoftware\POW";

        [Fact]
        public void DefaultsThenValuesWrittenAndReadBack()
        {
            // Passing false lets the delete go on without an error when the key isn't there.
            Registry.CurrentUser.DeleteSubKeyTree(Root, false);
            try
            {
                var cfg = new CMDCFGConfiguration();
                Assert.Equal(@"C:\CMDCATCatalog\Manager\Log\", cfg.LogFolderRoot);
                Assert.Equal(300, cfg.UpdateCheckInterval);
                Assert.False(cfg.StartMaximized);
                Assert.Equal("catalog_user", cfg.FTPZIPUsername);
                // ExportCatalog is built from the default export root, a "Data" folder and the
                // file name.
                Assert.Equal(Path.Combine(Path.Combine(@"C:\CMDCATCatalog\Export\", "Data"), "VideoCatalogoDF.mdb"), cfg.ExportCatalog);

                cfg.StartMaximized = true;
                cfg.UpdateCheckInterval = 0;
                cfg.FTPMDBServer = "mdb.local";
                cfg.FTPZIPServer = "ftp://zip.local";
                cfg.ImportFolderRoot = "/srv/import";

                // A new instance reads what the first one wrote, so each setter writes to the
                // registry at once.
                var again = new CMDCFGConfiguration();
                Assert.True(again.StartMaximized);
                Assert.Equal(0, again.UpdateCheckInterval);
                Assert.Equal("ftp://mdb.local", again.FTPMDBServer);
                Assert.Equal("ftp://zip.local", again.FTPZIPServer);
                // ImportFolderPicture and the Data Source of ImportConnectionString are both
                // derived from ImportFolderRoot.
                Assert.Equal(Path.Combine("/srv/import", "Foto"), again.ImportFolderPicture);
                Assert.Contains("Data Source=" + Path.Combine("/srv/import", "Data", "VideoCatalogoDF.mdb") + ";", again.ImportConnectionString);
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(Root, false);
            }
        }

        [Fact]
        public void AValueOfAnotherKindReadsAsTheDefault()
        {
            Registry.CurrentUser.DeleteSubKeyTree(Root, false);
            try
            {
                using (var key = Registry.CurrentUser.CreateSubKey(Root + @"\General settings"))
                {
                    // A DWord where a string is read and a string where a flag is read must both
                    // give the default values.
                    key.SetValue("Log folder", 7, RegistryValueKind.DWord);
                    key.SetValue("Start maximized", "yes", RegistryValueKind.String);
                }
                var cfg = new CMDCFGConfiguration();
                Assert.Equal(@"C:\CMDCATCatalog\Manager\Log\", cfg.LogFolderRoot);
                Assert.False(cfg.StartMaximized);
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(Root, false);
            }
        }
    }
}
