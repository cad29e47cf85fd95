/*
 * Clicks each help button and checks that the program writes a PDF guide under its fixed file name
 * and asks the system to open that same path, which the opener script placed first on PATH
 * records.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace MerlinCustomerUpdater.Tests
{
    public class GuideTests
    {
        [Theory]
        [InlineData("butFullCopyReplace", @"c:\temp\Merlin Customer Edition Easy Database Update Procedure.pdf")]
        [InlineData("butViewProcedure", @"c:\temp\MerlinColourFormulationsUpdaterUserGuide.pdf")]
        public void HelpButtonWritesItsGuideAndOpensIt(string button, string file)
        {
            using (var h = new Harness())
            {
                // an opener of the test's own, first on PATH, that records what it was asked to open
                File.WriteAllText("xdg-open", "#!/bin/sh\nprintf %s \"$1\" > opened\n");
                Process.Start("chmod", "+x xdg-open").WaitForExit();
                string path = Environment.GetEnvironmentVariable("PATH");
                // PATH is process-wide, so it is restored in finally even when an assertion fails.
                Environment.SetEnvironmentVariable("PATH", h.Folder + ":" + path);
                try
                {
                    h.Start();
                    h.Click(button);
                    // The file can exist before the script has written to it, so the wait also
                    // needs non-empty text.
                    h.WaitFor(() => File.Exists("opened") && File.ReadAllText("opened").Length > 0);
                    Assert.StartsWith("%PDF-", File.ReadAllText(file));
                    Assert.Equal(file, File.ReadAllText("opened"));
                }
                finally
                {
                    Environment.SetEnvironmentVariable("PATH", path);
                }
            }
        }
    }
}
