/*
 * Drives the form's download button against a local HTTP server that serves a folder of SQLite
 * databases, with http_proxy pointed at that same server so the program's connectivity check and
 * its downloads both reach it. The tests cover a full success, a machine with no reachable server,
 * and a site that is missing a file.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MerlinCustomerUpdater.Tests
{
    public class DownloadTests
    {
        [Fact]
        public void DownloadUpdatesFetchesBothDatabasesIntoTheDownloadsFolder()
        {
            using (var h = new Harness())
            {
                // The site folder sits inside the harness folder, so Dispose deletes it along with
                // everything else.
                string site = Directory.CreateDirectory(Path.Combine(h.Folder, "site")).FullName;
                Harness.CreateDatabase(Path.Combine(site, "CQDBUpdates1_3_0_1.sdf"), "sample.sql");
                Harness.CreateDatabase(Path.Combine(site, "CQDB1_3_0_1.sdf"), "sample.sql", "INSERT INTO LocalState VALUES (1, '2026-10-01', '2026-12-01');");
                int port = h.StartSite(site);
                h.UseProxy(port);
                Harness.WriteSettings("http://127.0.0.1:" + port + "/");
                h.Start();

                h.Click("butDownloadFiles");
                // Both downloads finish asynchronously, so the test pumps events until the second
                // message box has been answered.
                h.WaitFor(() => h.Messages.Count == 2);
                Assert.Equal(new[] { "Download of CQDBUpdates1_3_0_1.sdf Completed Sucessfully!",
                    "Download of Full Database CQDB1_3_0_1.sdf Completed Sucessfully!" }, h.Messages);
                // The downloads path is a plain file name in the working folder, so each download
                // is compared byte for byte with what the site served.
                Assert.Equal(File.ReadAllBytes(Path.Combine(site, "CQDBUpdates1_3_0_1.sdf")), File.ReadAllBytes(@"c:\merlin\downloads\CQDBUpdates1_3_0_1.sdf"));
                Assert.Equal(File.ReadAllBytes(Path.Combine(site, "CQDB1_3_0_1.sdf")), File.ReadAllBytes(@"c:\merlin\downloads\CQDB1_3_0_1.sdf"));
                Assert.Equal(100, h.Get<ProgressBar>("progressBar1").Value);
                Assert.False(h.Get<Button>("butDownloadFiles").Enabled);
            }
        }

        [Fact]
        public void DownloadUpdatesWithoutAConnectionSaysSo()
        {
            using (var h = new Harness())
            {
                // Nothing listens on a free port, so every proxied request fails and the
                // connectivity check fails before any download starts.
                h.UseProxy(Harness.FreePort());
                h.Start();

                h.Click("butDownloadFiles");
                Assert.Equal("Error - This Computer Does Not Have Internet Connectivity, Cannot Download Updates!", Assert.Single(h.Messages));
                Assert.Equal("Internet Connectivity Not Found!", h.Get<Label>("lblChecked").Text);
            }
        }

        // the site lacks the updates file, or only the full database
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void DownloadUpdatesFromASiteWithoutAFileFailsAndCanBeTriedAgain(bool siteHasUpdatesFile)
        {
            using (var h = new Harness())
            {
                string site = Directory.CreateDirectory(Path.Combine(h.Folder, "site")).FullName;
                // With false the site is empty and the first download already fails; with true the
                // updates file arrives and the full database then fails.
                if (siteHasUpdatesFile)
                {
                    Harness.CreateDatabase(Path.Combine(site, "CQDBUpdates1_3_0_1.sdf"), "sample.sql");
                }
                int port = h.StartSite(site);
                h.UseProxy(port);
                Harness.WriteSettings("http://127.0.0.1:" + port + "/");
                h.Start();

                h.Click("butDownloadFiles");
                h.WaitFor(() => h.Messages.Exists(message => message.StartsWith("Error Download Failed")));
                Assert.Equal(siteHasUpdatesFile ? 2 : 1, h.Messages.Count);
                // The button must be on again after a failure so the user can retry.
                Assert.True(h.Get<Button>("butDownloadFiles").Enabled);
            }
        }
    }
}
