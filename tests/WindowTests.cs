/*
 * Checks the window itself: the folder boxes filled from the settings file on load, the two browse
 * buttons, the collapsing group box and the quit button.
 */
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Xunit;

namespace MerlinCustomerUpdater.Tests
{
    public class WindowTests
    {
        [Fact]
        public void StartFillsTheFolderBoxesFromTheSettingsFile()
        {
            using (var h = new Harness())
            {
                Harness.WriteSettings("http://127.0.0.1:1/", @"D:\Data\", @"E:\Updates\");
                h.Start();
                Assert.Equal(@"D:\Data\", h.Get<TextBox>("tbDatabaseFolder").Text);
                Assert.Equal(@"E:\Updates\", h.Get<TextBox>("tbUpdatesFolder").Text);
                Assert.False(h.Get<Button>("butApplyUpdates").Enabled);
            }
        }

        [Fact]
        public void EachBrowseButtonChangesItsOwnFolderBoxAndTheSettingsFile()
        {
            using (var h = new Harness())
            {
                h.Start();
                Button apply = h.Get<Button>("butApplyUpdates");

                // Turned on by hand so the test can see that choosing a folder turns it off again.
                apply.Enabled = true;
                // The harness answers the folder dialog with ChosenFolder, a real directory inside
                // the test's folder.
                h.ChosenFolder = Directory.CreateDirectory(Path.Combine(h.Folder, "database")).FullName;
                h.Click("butBrowseMain");
                // The program appends a backslash to the chosen path.
                Assert.Equal(h.ChosenFolder + "\\", h.Get<TextBox>("tbDatabaseFolder").Text);
                Assert.False(apply.Enabled);

                apply.Enabled = true;
                h.ChosenFolder = Directory.CreateDirectory(Path.Combine(h.Folder, "updates")).FullName;
                h.Click("butBrowseUpdates");
                Assert.Equal(h.ChosenFolder + "\\", h.Get<TextBox>("tbUpdatesFolder").Text);
                Assert.False(apply.Enabled);

                var settings = new DataSet();
                settings.ReadXml(@"C:\Merlin\MerlinDataFolder.xml");
                DataRow row = settings.Tables["MerlinData"].Rows[0];
                // Path.Combine joined with "/" and the program's backslash follows, so the saved
                // value ends in "/database\".
                Assert.Equal(h.Folder + "/database\\", row["DRAREBEXFolder"]);
                Assert.Equal(h.Folder + "/updates\\", row["UpdatesFolder"]);
            }
        }

        [Fact]
        public void TheArrowCollapsesTheControlsGroupToItsHeaderAndExpandsItAgain()
        {
            using (var h = new Harness())
            {
                h.Start();
                var group = h.Get<KryptonHeaderGroup>("ControlsHeaderGroupBox");
                // The arrow is the only button inside the group's header controls, and Single
                // fails if that changes.
                Button arrow = group.Controls.OfType<KryptonHeader>().SelectMany(header => header.Controls.OfType<Button>()).Single();

                arrow.PerformClick();
                Assert.True(group.Collapsed);
                Assert.False(group.Panel.Visible);
                // Collapsed, the group keeps its 187 width and drops to 50 high; expanding brings
                // back 505.
                Assert.Equal(new Size(187, 50), group.Size);

                arrow.PerformClick();
                Assert.False(group.Collapsed);
                Assert.True(group.Panel.Visible);
                Assert.Equal(new Size(187, 505), group.Size);
            }
        }

        [Fact]
        public void QuitClosesTheWindow()
        {
            using (var h = new Harness())
            {
                h.Start();
                h.Click("butClose");
                // A disposed form shows that the window was closed, not just hidden.
                Assert.True(h.Form.IsDisposed);
            }
        }
    }
}
