/*
 * Builds a local database and an updates database in the program's default folders, clicks the
 * check button and then the apply button, and compares messages, labels and table contents with
 * the sample data. The first test traces a full successful update, and the second a failure that
 * must leave the local tables untouched. The theory covers each reason the check refuses to enable
 * applying.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MerlinCustomerUpdater.Tests
{
    // The sample databases of stubs/updates-site: the local one last updated to 2026-10-01, the updates covering
    // 2026-09-01 to 2026-12-01, colour 101 changed before 2026-10-01, colours 102 and 103 after it.
    public class UpdateTests
    {
        /// <summary>
        /// The updates database's UpdatesState row, giving the range the updates cover.
        /// </summary>
        const string UpdatesRange = "INSERT INTO UpdatesState VALUES (1, '2026-09-01', '2026-12-01');";

        [Fact]
        public void CheckFilesThenApplyUpdatesBringsTheLocalDatabaseUpToTheUpdates()
        {
            using (var h = new Harness())
            {
                Harness.CreateDatabase(Harness.LocalDatabase, "local.sql",
                    "UPDATE Formula SET TintWt = 35 WHERE ColrNo = 101; UPDATE ColrMaster SET Notes = 'local' WHERE ColrKey = 1;");
                Harness.CreateDatabase(Harness.UpdatesDatabase, "sample.sql", UpdatesRange);
                h.Start();

                h.Click("butCheckFiles");
                // A passing check shows no message box, only the label.
                Assert.Empty(h.Messages);
                Assert.Equal("Files and dates checked - OK", h.Get<Label>("lblChecked").Text);
                Assert.True(h.Get<Button>("butApplyUpdates").Enabled);

                h.Click("butApplyUpdates");
                // The two formulas are colours 102 and 103; 101 is not counted because it changed
                // before the local database's last update.
                Assert.Equal(new[] { "2 Formulas have been Added or Updated." }, h.Messages);
                Assert.Equal("Now updated to " + new DateTime(2026, 12, 1).ToShortDateString(), h.Get<Label>("lblDone").Text);

                // These tables are copied whole, so after applying they match the updates database
                // row for row.
                foreach (string table in new[] { "ColrChart", "CrossProd", "CrossTint", "GenericItem", "ItemMaster", "MixRatios",
                    "PriceGrp", "ProdDirections", "ProdProp", "ProdTintAllow", "Product", "TextureRatios", "Tinter",
                    "TinterDilution", "TintProp", "TraceTint" })
                {
                    string all = "SELECT * FROM " + table + " ORDER BY 1, 2";
                    Assert.Equal(Harness.Query(Harness.UpdatesDatabase, all), Harness.Query(Harness.LocalDatabase, all));
                }
                // colour 101 is left alone, 102 is replaced, 103 is added, with the ColrMaster rows of their shades
                Assert.Equal(new[] { "101|1|1|35", "102|1|2|30", "102|2|1|5", "103|1|1|10", "103|2|2|20" },
                    Harness.Query(Harness.LocalDatabase, "SELECT * FROM Formula ORDER BY ColrNo, Lno"));
                Assert.Equal(new[] { "101|unchanged since the last update", "102|reformulated", "103|new colour" },
                    Harness.Query(Harness.LocalDatabase, "SELECT ColrNo, Notes FROM ProdColr ORDER BY ColrNo"));
                Assert.Equal(new[] { "1|local", "2|reformulated", "3|new" },
                    Harness.Query(Harness.LocalDatabase, "SELECT ColrKey, Notes FROM ColrMaster ORDER BY ColrKey"));
                // The dates come back as DateTime values formatted by Convert.ToString, so the
                // expected row is built the same way.
                Assert.Equal(new[] { "1|" + new DateTime(2026, 10, 1) + "|" + new DateTime(2026, 12, 1) },
                    Harness.Query(Harness.LocalDatabase, "SELECT * FROM LocalState"));

                // Messages still holds the earlier apply message at index 0, so the second check's
                // message is at index 1.
                h.Start();
                h.Click("butCheckFiles");
                Assert.Contains("already updated to", h.Messages[1]);
            }
        }

        [Fact]
        public void ApplyUpdatesThatFailOnARowLeavesTheLocalDatabaseAsItWas()
        {
            using (var h = new Harness())
            {
                Harness.CreateDatabase(Harness.LocalDatabase, "local.sql");
                Harness.CreateDatabase(Harness.UpdatesDatabase, "sample.sql", UpdatesRange,
                    "INSERT INTO TraceTint VALUES (2, 2, NULL, 5, '2026-09-15', 'admin');");
                string[] tables = { "Tinter", "TraceTint", "LocalState" };
                // A snapshot of three tables taken before the apply and compared row for row after
                // it, showing that nothing from the failed apply was kept.
                List<string> before = tables.SelectMany(t => Harness.Query(Harness.LocalDatabase, "SELECT * FROM " + t)).ToList();
                h.Start();
                h.Click("butCheckFiles");

                h.Click("butApplyUpdates");
                Assert.Contains("Updates could not be applied", Assert.Single(h.Messages));
                Assert.Equal("Updates not applied", h.Get<Label>("lblDone").Text);
                Assert.Equal(before, tables.SelectMany(t => Harness.Query(Harness.LocalDatabase, "SELECT * FROM " + t)));
            }
        }

        /// <summary>
        /// A null local argument leaves no local file, and an empty updates string leaves only the
        /// schema, so UpdatesState has no row. A local range ending 2026-08-31 stops before the
        /// updates' 2026-09-01 start, and one ending 2026-12-01 already reaches the updates' end.
        /// </summary>
        [Theory]
        [InlineData(null, UpdatesRange, "Cannot Find or Read existing Database CQDB1_3_0_1.sdf")]
        [InlineData("local.sql", null, "Cannot Find or Read existing Database CQDBUpdates1_3_0_1.sdf")]
        [InlineData("local.sql", "", "Updates file is invalid (missing date range)")]
        [InlineData("INSERT INTO LocalState VALUES (1, NULL, NULL);", UpdatesRange, "missing date last updated")]
        [InlineData("INSERT INTO LocalState VALUES (1, '2026-07-01', '2026-08-31');", UpdatesRange, "too old to update")]
        [InlineData("INSERT INTO LocalState VALUES (1, '2026-10-01', '2026-12-01');", UpdatesRange, "There are no new updates to apply")]
        public void CheckFilesRejectsWithItsMessageAndLeavesApplyUpdatesOff(string local, string updates, string message)
        {
            using (var h = new Harness())
            {
                if (local != null)
                {
                    Harness.CreateDatabase(Harness.LocalDatabase, local);
                }
                if (updates != null)
                {
                    Harness.CreateDatabase(Harness.UpdatesDatabase, updates);
                }
                h.Start();
                h.Click("butCheckFiles");
                Assert.Contains(message, Assert.Single(h.Messages));
                Assert.Equal("", h.Get<Label>("lblChecked").Text);
                Assert.False(h.Get<Button>("butApplyUpdates").Enabled);
            }
        }
    }
}
