/*
 * Drives a desktop updater for a local SQL Server Compact database. Form1_Load reads folder paths
 * and a download base address from an XML settings file and builds connection strings from them.
 * Check Files opens both databases and compares the date ranges kept in their state tables, and
 * Apply Updates then replaces each lookup table wholesale from the updates file, merges changed
 * formulas and records the new applied-to date. The fields dbmain, dbupdates, ustart, uend and
 * lastupdatedto carry state between these steps, so Check Files must succeed before Apply Updates,
 * which only it enables. A separate path downloads the updates file and then the full database
 * file one after the other with WebClient, reporting progress on the form, and further buttons
 * write embedded PDF guides to disk and open them.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Data.SqlServerCe;
using ComponentFactory.Krypton.Toolkit;
using MerlinCustomerUpdater.Properties;

namespace MerlinCustomerUpdater
{
    public partial class Form1 : KryptonForm
    {
        #region Variable
        /// <summary>
        /// Win32 GDI call that installs a font held in memory for this process only; the number of
        /// fonts added comes back through pcFonts, which the callers read into a throwaway
        /// variable.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern IntPtr AddFontMemResourceEx(IntPtr pbFont, uint cbFont, IntPtr pdv,
            [In] ref uint pcFonts);

        // Merlin Fonts

        PrivateFontCollection Calibripfc = new PrivateFontCollection();
        /// <summary>
        /// Filled by SetFontCollections from an embedded font resource; each collection stays empty
        /// if the loading step fails before reaching it.
        /// </summary>
        PrivateFontCollection FranklinGothicMediumpfc = new PrivateFontCollection();
        /// <summary>
        /// The only collection SetButtonFonts reads, through Families[0], so it must be loaded by
        /// SetFontCollections before that method runs.
        /// </summary>
        PrivateFontCollection FranklinGothicDemipfc = new PrivateFontCollection();


        /// <summary>
        /// Bare database file names; they are appended straight onto folder paths, which therefore
        /// must already end in a backslash.
        /// </summary>
        string mainfilename;
        string updatesfilename;
        /// <summary>
        /// Connection strings for the main and updates databases, rebuilt whenever a folder text
        /// box changes but applied to the adapters' connections only when Check Files runs.
        /// </summary>
        string dbmain;
        string dbupdates;
        /// <summary>
        /// Suffix appended to every built connection string, so it has to begin with the semicolon
        /// that separates it from the data source.
        /// </summary>
        string dbpass;

        /// <summary>
        /// Start and end of the date range covered by the updates file; Check Files sets them and
        /// Apply Updates reuses uend as the new applied-to date.
        /// </summary>
        DateTime ustart;
        DateTime uend;
        /// <summary>
        /// Date the local database was last updated to, set by Check Files; UpdateFormulas uses it
        /// as the cut-off for changed formulas, so it must not change between checking and
        /// applying.
        /// </summary>
        DateTime lastupdatedto;

        /// <summary>
        /// Holds the settings XML; the folder text box handlers write into its MerlinData row and
        /// save the file back at once.
        /// </summary>
        private DataSet dataset1 = new DataSet();
        /// <summary>
        /// Base address for downloads; file names are appended with no separator, so the stored
        /// value must end with a slash.
        /// </summary>
        string websiteurl;
        #endregion

        #region Construction and Destruction
        public Form1()
        {
            // Builds the controls and table adapters from the designer part; folders and
            // connection strings are set only later, in Form1_Load.
            InitializeComponent();
        }

        /// <summary>
        /// Releases the components container built in InitializeComponent, which holds the tool
        /// tips and the Krypton manager, before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Fonts Settings
        /// <summary>
        /// Registers each of three embedded font files twice: once with a PrivateFontCollection so
        /// Font objects can be built from it in code, and once with GDI through
        /// AddFontMemResourceEx so the same face can be rendered. A failure anywhere shows one
        /// error box, and collections filled before the failure stay loaded.
        /// </summary>
        private void SetFontCollections()
        {
            // Merlin Fonts

            try
            {
                // The fixed blocks pin each resource byte array so its address stays valid while
                // both calls read from it; this needs the project to allow unsafe code.
                unsafe
                {
                    // load Calibri
                    fixed (byte* pFont = Resources.calibri)
                    {
                        // Receives the count of fonts GDI installed; the value is never read.
                        uint dummy = 0;

                        // Pass font to PrivateFontCollection ...

                        Calibripfc.AddMemoryFont((IntPtr)pFont, Resources.calibri.Length);

                        // Pass font to the operating system ...

                        AddFontMemResourceEx((IntPtr)pFont, (uint)Resources.calibri.Length, IntPtr.Zero, ref dummy);
                    }

                    // load Franklin Gothic Demi Condensed
                    fixed (byte* pFont = Resources.FRADMCN)
                    {
                        // Here GDI is given the font before the collection is; the order differs
                        // from the Calibri block, but both calls read the same pinned bytes.
                        uint dummy = 0;

                        // Pass font to the operating system ...
                        AddFontMemResourceEx((IntPtr)pFont, (uint)Resources.FRADMCN.Length, IntPtr.Zero, ref dummy);

                        // Pass font to PrivateFontCollection...
                        FranklinGothicDemipfc.AddMemoryFont((IntPtr)pFont, Resources.FRADMCN.Length);
                    }


                    // load Franklin Gothic Medium Condensed
                    fixed (byte* pFont = Resources.FRAMDCN)
                    {
                        uint dummy = 0;

                        // Pass font to PrivateFontCollection ...
                        FranklinGothicMediumpfc.AddMemoryFont((IntPtr)pFont, Resources.FRAMDCN.Length);

                        // Pass font to the operating system ...
                        AddFontMemResourceEx((IntPtr)pFont, (uint)Resources.FRAMDCN.Length, IntPtr.Zero, ref dummy);
                    }

                }
            }
            catch
            {
                MsgBox.Show("Font Rendering Failed", "Error Rendering Fonts", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the Demi Condensed face at 12 points on the six main buttons; if SetFontCollections
        /// has not loaded that collection, Families is empty and Families[0] throws an
        /// IndexOutOfRangeException.
        /// </summary>
        private void SetButtonFonts()
        {
            butClose.Font = new Font(FranklinGothicDemipfc.Families[0], 12.0F);
            butApplyUpdates.Font = new Font(FranklinGothicDemipfc.Families[0], 12.0F);
            this.butBrowseMain.Font = new Font(FranklinGothicDemipfc.Families[0], 12.0F);
            this.butBrowseUpdates.Font = new Font(FranklinGothicDemipfc.Families[0], 12.0F);
            butCheckFiles.Font = new Font(FranklinGothicDemipfc.Families[0], 12.0F);
            butDownloadFiles.Font = new Font(FranklinGothicDemipfc.Families[0], 12.0F);
        }

        private void SetLabelFonts()
        {
        }
        #endregion

        #region Startup Settings
        /// <summary>
        /// Sets the fixed database file names and password suffix, then replaces the designer
        /// connection strings with ones built from the folders saved in the settings XML. A missing
        /// settings file makes ReadXml throw out of this handler.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {


            mainfilename = "CQDB1_3_0_1.sdf";
            updatesfilename = "CQDBUpdates1_3_0_1.sdf";
            dbpass = ";Password=YOUR_DB_PASSWORD";

            // Designer-supplied connection strings remain in effect when the settings file does
            // not yield exactly one table.
            dbmain = localStateTableAdapter.Connection.ConnectionString;
            dbupdates = updatesStateTableAdapter.Connection.ConnectionString;

            // load file locations from xml file
            dataset1.ReadXml("C:\\Merlin\\MerlinDataFolder.xml");

            // Only the first row of MerlinData is read; the table and its three columns must exist
            // or this indexing throws.
            if (dataset1.Tables.Count == 1)
            {
                // set text boxes folder locations
                tbDatabaseFolder.Text = dataset1.Tables["MerlinData"].Rows[0]["DRAREBEXFolder"].ToString();
                // Setting Text raises TextChanged when the value differs, so this line and the one
                // above also disable Apply Updates, write the same folders back to the XML file
                // and build the connection strings once already.
                tbUpdatesFolder.Text = dataset1.Tables["MerlinData"].Rows[0]["UpdatesFolder"].ToString();
                websiteurl = dataset1.Tables["MerlinData"].Rows[0]["WebsiteURL"].ToString();

                // set data source values for each connection object
                dbmain = "Data Source=" + tbDatabaseFolder.Text + mainfilename + dbpass;
                // Folder, file name and suffix are simply joined, e.g. a folder D:\Data\ gives a
                // data source of D:\Data\CQDBUpdates1_3_0_1.sdf followed by the password part.
                dbupdates = "Data Source=" + tbUpdatesFolder.Text + updatesfilename + dbpass;
            }


            // Clears the design-time placeholder texts of the status labels.
            lblChecked.Text = "";
            lblDone.Text = "";
            lblDownloadingInfo.Text = "";
            this.Refresh();
        }

        #endregion

        #region Forces User to 'Check Files' Before 'Applying Updates'
        /// <summary>
        /// Any change of the main folder invalidates an earlier Check Files result, so Apply
        /// Updates is disabled until the check runs again; the new folder is saved to the settings
        /// file straight away.
        /// </summary>
        private void tbDatabaseFolder_TextChanged(object sender, EventArgs e)
        {
            butApplyUpdates.Enabled = false;

            // Relies on the MerlinData table loaded in Form1_Load; without it this indexing
            // throws.
            dataset1.Tables["MerlinData"].Rows[0]["DRAREBEXFolder"] = tbDatabaseFolder.Text;
            dataset1.WriteXml("C:\\Merlin\\MerlinDataFolder.xml");

            // build new connection string
            dbmain = "Data Source=" + tbDatabaseFolder.Text + mainfilename + dbpass;
        }

        /// <summary>
        /// Same rule as the main folder handler, applied to the updates folder and dbupdates.
        /// </summary>
        private void tbUpdatesFolder_TextChanged(object sender, EventArgs e)
        {
            butApplyUpdates.Enabled = false;

            dataset1.Tables["MerlinData"].Rows[0]["UpdatesFolder"] = tbUpdatesFolder.Text;
            dataset1.WriteXml("C:\\Merlin\\MerlinDataFolder.xml");

            // build new connection string
            dbupdates = "Data Source=" + tbUpdatesFolder.Text + updatesfilename + dbpass;
        }

        /// <summary>
        /// Starts the dialog at the current folder and, on OK, stores the choice with a trailing
        /// backslash because the connection string builders append the file name directly; e.g.
        /// choosing D:\Data stores D:\Data\. The assignment raises tbDatabaseFolder_TextChanged,
        /// which saves it and rebuilds dbmain.
        /// </summary>
        private void butBrowseMain_Click(object sender, EventArgs e)
        {
            // Disabled even when the dialog is cancelled, so a fresh check is needed after any
            // browse.
            butApplyUpdates.Enabled = false;
            folderBrowserDialog1.SelectedPath = tbDatabaseFolder.Text;

            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                tbDatabaseFolder.Text = folderBrowserDialog1.SelectedPath + "\\";
            }
        }

        /// <summary>
        /// Mirror of butBrowseMain_Click for the updates folder; the text assignment raises
        /// tbUpdatesFolder_TextChanged, which saves the folder and rebuilds dbupdates.
        /// </summary>
        private void butBrowseUpdates_Click(object sender, EventArgs e)
        {
            butApplyUpdates.Enabled = false;
            folderBrowserDialog1.SelectedPath = tbUpdatesFolder.Text;

            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                tbUpdatesFolder.Text = folderBrowserDialog1.SelectedPath + "\\";
            }
        }
        #endregion

        #region Check Files
        /// <summary>
        /// Validates both databases and their date ranges before allowing Apply Updates. Every
        /// failure shows a message and returns early without enabling Apply Updates. On success it
        /// leaves ustart, uend and lastupdatedto set and the local connection open, both of which
        /// Apply Updates depends on.
        /// </summary>
        private void butCheckFiles_Click(object sender, EventArgs e)
        {
            lblChecked.Text = "";

            // Force State tables to refresh
            localStateTableAdapter.Connection.Close();
            // A connection string can only be replaced while the connection is closed, hence the
            // Close first; the following fill then reads whichever file the current folder points
            // to.
            localStateTableAdapter.Connection.ConnectionString = dbmain;

            // load LocalState table
            try
            {
                localStateTableAdapter.Connection.Open();
                // ClearBeforeFill is set in the designer, so a repeated check replaces the rows
                // loaded before rather than adding to them.
                localStateTableAdapter.Fill(compactDataSet.LocalState);
            }
            catch
            {
                MsgBox.Show("Cannot Find or Read existing Database " + mainfilename + " in expected location - You may need to browse to the correct location.", "Error - Cannor Find Database Files", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning here means the updates database is never opened on this attempt.
                return;
            }

            // load UpdatesState table
            updatesStateTableAdapter.Connection.Close();
            updatesStateTableAdapter.Connection.ConnectionString = dbupdates;

            try
            {
                updatesStateTableAdapter.Connection.Open();
                updatesStateTableAdapter.Fill(updatesDataSet.UpdatesState);
            }
            catch
            {
                MsgBox.Show("Cannot Find or Read existing Database " + updatesfilename + " in expected location - You may need to browse to the correct location.", "Error - Cannor Find Database Files", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Check From and To dates in UpdatesState table in UpdatesDataSet
            DataRow[] datedata = updatesDataSet.UpdatesState.Select("UPDATES_KEY = 1");
            // Select returns an empty array when no row has key 1, so datedata[0] throws and lands
            // in this catch, as does a date text that cannot be parsed.
            try
            {
                ustart = DateTime.Parse(datedata[0]["UPDATES_FROM_DATE"].ToString());
                uend = DateTime.Parse(datedata[0]["UPDATES_TO_DATE"].ToString());
            }
            catch
            {
                MsgBox.Show("Updates file is invalid (missing date range). Updates cannot be applied.", "Error - Missing Data Range", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Used to check If LocalState table has updates that to date.
            DataRow[] checkdate = compactDataSet.LocalState.Select("LOCAL_KEY = 1");
            // Same pattern for the local state row: a missing key-1 row or an unparsable date ends
            // the check here.
            try
            {
                lastupdatedto = DateTime.Parse(checkdate[0]["LATEST_UPDATES_APPLIED_TO"].ToString());
            }
            catch
            {
                MsgBox.Show("Database is Corrupted (missing date last updated). Updates cannot be applied. Please Reinstall Database File CQDB_1_3_0_1.sdf", "Error Database is Corrupted", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Check: if machine copy of database is so old that update file cannot apply reject with message to replace database entierly with new copy
            if (lastupdatedto < ustart)
            {
                // Reached when the local copy ends before the update range begins, leaving a gap
                // no update covers; e.g. local applied to day 10 with updates for days 15 to 30 is
                // rejected.
                MsgBox.Show("Your copy of the database was last updated to " + lastupdatedto.Date.ToShortDateString() + " but the available updates begin from " + ustart.Date.ToShortDateString() +
                    " - You need to obtain a complete recent copy of the database from DRAREBEX as your copy is now too old to update.", "Error - Database is Too Old to Use", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Check: if machine copy last update data is the ame as the update file up to date then reject as a waisted update.
            if (lastupdatedto >= uend)
            {
                // Reached when the local date is on or after the end of the update range; e.g.
                // local day 30 with updates ending day 30 has nothing new, and the done label
                // reports the updates end date.
                MsgBox.Show("Your copy of the Database is already updated to " + lastupdatedto.ToShortDateString() + " - There are no new updates to apply.", "Warning - Your Copy of the Database is Current", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                lblDone.Text = "Database is Current To: " + uend.Date.ToShortDateString();
                return;
            }

            // Passes all tests - disable both browse buttons and the Check Files button, enable the Apply Updates button
            // files are compatable and waithing to be updated to main updates database.
            butBrowseMain.Enabled = false;
            butBrowseUpdates.Enabled = false;
            butCheckFiles.Enabled = false;
            lblChecked.Text = "Files and dates checked - OK";
            butApplyUpdates.Enabled = true;
        }
        #endregion

        #region Apply Updates

        /// <summary>
        /// Copies every lookup table from the updates database into the main one, merges changed
        /// formulas and records the new applied-to date. BeginTransaction needs the local
        /// connection that Check Files opened, and the merge needs the lastupdatedto and uend it
        /// set. On failure the transaction is rolled back and the error text shown; the button
        /// stays disabled either way.
        /// </summary>
        private void butApplyUpdates_Click(object sender, EventArgs e)
        {
            butApplyUpdates.Enabled = false;
            lblDone.Text = "Processing updates...";
            // Refresh repaints the label now, because the table copies below run on the UI thread
            // and block painting until they finish.
            lblDone.Refresh();

            // All tables are updated in one transaction, so a failure leaves the Database as it was
            SqlCeTransaction transaction = localStateTableAdapter.Connection.BeginTransaction();
            try
            {
                // Table by Table Update
                loadColrChart();
                loadCrossProd();
                loadCrossTint();
                loadGenericItem();
                loadItemMaster();
                loadMixRatios();
                loadPriceGrp();
                loadProdDirections();
                loadProdProp();
                loadProdTintAllow();
                loadProduct();
                loadTextureRatios();
                loadTinter();
                loadTinterDilution();
                loadTintProp();
                loadTraceTint();

                // Apply Formulas that have changed since last update
                UpdateFormulas();

                // Update Local State Table that updates are complete
                // this has to run after the tables above are updated
                compactDataSet.LocalState.Rows[0].Delete();
                // Replaces the single key-1 state row with one built from lastupdatedto and uend;
                // this runs only after every table load and the formula merge have succeeded.
                compactDataSet.LocalState.AddLocalStateRow(1, lastupdatedto, uend);
                // Writes both the deletion of the old state row and the insertion of the new one
                // to the main database.
                localStateTableAdapter.Update(compactDataSet);
                transaction.Commit();
            }
            catch (Exception ex)
            {
                // Rollback undoes the database writes made so far inside the transaction.
                transaction.Rollback();
                MsgBox.Show("Error - Updates could not be applied, the Database has been left as it was: " + ex.Message, "Error - Updates Not Applied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lblDone.Text = "Updates not applied";
                return;
            }

            // Reached only after Commit succeeded.
            lblDone.Text = "Now updated to " + uend.Date.ToShortDateString();
        }

        #region colrchart
        // Updatting ColrChart table
        private void loadColrChart()
        {
            // Loads the current main rows so they can be marked for deletion; every loadX method
            // below repeats this empty-then-refill pattern.
            colrChartTableAdapter.Fill(compactDataSet.ColrChart);

            // Create empty compact database
            int recordcount = compactDataSet.ColrChart.Rows.Count;
            // Delete on a row loaded from the database only marks it Deleted and keeps it in Rows,
            // so index i stays valid through the loop; e.g. three rows give three marked rows and
            // three DELETE commands at the next Update.
            for (int i = 0; i < recordcount; i++)
            {
                compactDataSet.ColrChart.Rows[i].Delete();
            }
            // Sends the deletions first, so the refill can reuse the same keys without clashing
            // with old rows still in the database.
            colrChartTableAdapter.Update(compactDataSet);

            // Fill compact database with copy of Update Database Table
            colrChartTableAdapter1.Fill(updatesDataSet.ColrChart);
            recordcount = updatesDataSet.ColrChart.Rows.Count;
            
            // Columns are copied by position, so the two ColrChart schemas must list their columns
            // in the same order.
            foreach (DataRow m in updatesDataSet.ColrChart.Rows)
            {
                // New rows enter the Added state; the Update below turns them into INSERT
                // commands.
                compactDataSet.ColrChart.AddColrChartRow(m[0].ToString(), m[1].ToString());
            }
            // The update has to go here otherwise the ro0ws are not there when first add run above!!!
            colrChartTableAdapter.Update(compactDataSet);
        }
        #endregion

        #region crossprod
        // Updatting CrossProd data table
        private void loadCrossProd()
        {
            // Same empty-then-refill pattern as loadColrChart, for CrossProd.
            crossProdTableAdapter.Fill(compactDataSet.CrossProd);

            // Create empty compact database
            int recordcount = compactDataSet.CrossProd.Rows.Count;
            for (int i = 0; i < recordcount; i++)
            {
                compactDataSet.CrossProd.Rows[i].Delete();
            }
            crossProdTableAdapter.Update(compactDataSet);

            // Fill compact database with copy of Update Database Table
            crossProdTableAdapter1.Fill(updatesDataSet.CrossProd);
            recordcount = updatesDataSet.CrossProd.Rows.Count;

            foreach (DataRow m in updatesDataSet.CrossProd.Rows)
            {
                // Values pass through text: a null column turns into an empty string and the Parse
                // call throws, which aborts the whole Apply Updates through its catch.
                compactDataSet.CrossProd.AddCrossProdRow(short.Parse(m[0].ToString()), short.Parse(m[1].ToString()), DateTime.Parse(m[2].ToString()), m[3].ToString());
            }
            // The update has to go here otherwise the ro0ws are not there when first add run above!!!
            crossProdTableAdapter.Update(compactDataSet);
        }
        #endregion

        #region crosstint
        // Updatting CrossTint data table
        private void loadCrossTint()
        {
            crossTintTableAdapter.Fill(compactDataSet.CrossTint);

            // Create empty compact database
            int recordcount = compactDataSet.CrossTint.Rows.Count;
            for (int i = 0; i < recordcount; i++)
            {
                compactDataSet.CrossTint.Rows[i].Delete();
            }
            crossTintTableAdapter.Update(compactDataSet);

            // Fill compact database with copy of Update Database Table
            crossTintTableAdapter1.Fill(updatesDataSet.CrossTint);
            recordcount = updatesDataSet.CrossTint.Rows.Count;
            foreach (DataRow m in updatesDataSet.CrossTint.Rows)
            {
                // DateTime.Parse reads the text with the current culture, the same culture
                // ToString used to write it, so dates round-trip on one machine.
                compactDataSet.CrossTint.AddCrossTintRow(short.Parse(m[0].ToString()), short.Parse(m[1].ToString()), short.Parse(m[2].ToString()), int.Parse(m[3].ToString()),
                    int.Parse(m[4].ToString()), m[5].ToString(), DateTime.Parse(m[6].ToString()), m[7].ToString());
            }
            // The update has to go here otherwise the ro0ws are not there when first add run above!!!
            crossTintTableAdapter.Update(compactDataSet);
        }
        #endregion

        #region GenericItem
        // Updatting GenericItem data table
        private void loadGenericItem()
        {
            genericItemTableAdapter.Fill(compactDataSet.GenericItem);

            // Create empty compact database
            int recordcount = compactDataSet.GenericItem.Rows.Count;
            for (int i = 0; i < recordcount; i++)
            {
                compactDataSet.GenericItem.Rows[i].Delete();
            }
            genericItemTableAdapter.Update(compactDataSet);

            // Fill compact database with copy of Update Database Table
            genericItemTableAdapter1.Fill(updatesDataSet.GenericItem);
            recordcount = updatesDataSet.GenericItem.Rows.Count;
            foreach (DataRow m in updatesDataSet.GenericItem.Rows)
            {
                // All fifteen GenericItem columns are copied as text in column order.
                compactDataSet.GenericItem.AddGenericItemRow(m[0].ToString(), m[1].ToString(), m[2].ToString(), m[3].ToString(), m[4].ToString(), m[5].ToString(), m[6].ToString(),
                    m[7].ToString(), m[8].ToString(), m[9].ToString(), m[10].ToString(), m[11].ToString(), m[12].ToString(), m[13].ToString(), m[14].ToString());
            }
            // The update has to go here otherwise the ro0ws are not there when first add run above!!!
            genericItemTableAdapter.Update(compactDataSet);
        }
        #endregion

        #region ItemMaster
        // Updatting ItemMaster data table
        private void loadItemMaster()
        {
            itemMasterTableAdapter.Fill(compactDataSet.ItemMaster);

            // Create empty compact database
            int recordcount = compactDataSet.ItemMaster.Rows.Count;
            for (int i = 0; i < recordcount; i++)
            {
                compactDataSet.ItemMaster.Rows[i].Delete();
            }
            itemMasterTableAdapter.Update(compactDataSet);

            // Fill compact database with copy of Update Database Table
            itemMasterTableAdapter1.Fill(updatesDataSet.ItemMaster);
            recordcount = updatesDataSet.ItemMaster.Rows.Count;
            foreach (DataRow m in updatesDataSet.ItemMaster.Rows)
            {
                // The mix of string, short and int follows the parameter order of
                // AddItemMasterRow; a column moved in either schema breaks the positional copy.
                compactDataSet.ItemMaster.AddItemMasterRow(m[0].ToString(), short.Parse(m[1].ToString()), m[2].ToString(), m[3].ToString(), m[4].ToString(), m[5].ToString(), int.Parse(m[6].ToString()));
            }
            // The update has to go here otherwise the ro0ws are not there when first add run above!!!
            itemMasterTableAdapter.Update(compactDataSet);
        }
        #endregion

        #region MixRatios
        // Updatting MixRatios data table
        private void loadMixRatios()
        {
            mixRatiosTableAdapter.Fill(compactDataSet.MixRatios);

            // Create empty compact database
            int recordcount = compactDataSet.MixRatios.Rows.Count;
            for (int i = 0; i < recordcount; i++)
            {
                compactDataSet.MixRatios.Rows[i].Delete();
            }
            mixRatiosTableAdapter.Update(compactDataSet);

            // Fill compact database with copy of Update Database Table
            mixRatiosTableAdapter1.Fill(updatesDataSet.MixRatios);
            recordcount = updatesDataSet.MixRatios.Rows.Count;
            foreach (DataRow m in updatesDataSet.MixRatios.Rows)
            {
                // A value out of range for int or short makes Parse throw an OverflowException,
                // which also rolls back the whole update.
                compactDataSet.MixRatios.AddMixRatiosRow(short.Parse(m[0].ToString()), m[1].ToString(), int.Parse(m[2].ToString()), int.Parse(m[3].ToString()), int.Parse(m[4].ToString()),
                    int.Parse(m[5].ToString()), int.Parse(m[6].ToString()), int.Parse(m[7].ToString()), int.Parse(m[8].ToString()), int.Parse(m[9].ToString()), DateTime.Parse(m[10].ToString()), m[11].ToString());
            }
            // The update has to go here otherwise the ro0ws are not there when first add run above!!!
            mixRatiosTableAdapter.Update(compactDataSet);
        }
        #endregion

        #region PriceGrp
        // Updatting PriceGrp data table
        private void loadPriceGrp()
        {
            priceGrpTableAdapter.Fill(compactDataSet.PriceGrp);

            // Create empty compact database
            int recordcount = compactDataSet.PriceGrp.Rows.Count;
            for (int i = 0; i < recordcount; i++)
            {
                compactDataSet.PriceGrp.Rows[i].Delete();
            }
            priceGrpTableAdapter.Update(compactDataSet);

            // Fill compact database with copy of Update Database Table
            priceGrpTableAdapter1.Fill(updatesDataSet.PriceGrp);
            recordcount = updatesDataSet.PriceGrp.Rows.Count;
            foreach (DataRow m in updatesDataSet.PriceGrp.Rows)
            {
                // PriceGrp: three short columns, one int and one text column, copied by position.
                compactDataSet.PriceGrp.AddPriceGrpRow(short.Parse(m[0].ToString()), short.Parse(m[1].ToString()), short.Parse(m[2].ToString()), int.Parse(m[3].ToString()), m[4].ToString());
            }
            // The update has to go here otherwise the ro0ws are not there when first add run above!!!
            priceGrpTableAdapter.Update(compactDataSet);
        }
        #endregion

        #region prodDirections
        // Updatting ProdDirections data table
        private void loadProdDirections()
        {
            prodDirectionsTableAdapter.Fill(compactDataSet.ProdDirections);

            // Create empty compact database
            int recordcount = compactDataSet.ProdDirections.Rows.Count;
            for (int i = 0; i < recordcount; i++)
            {
                compactDataSet.ProdDirections.Rows[i].Delete();
            }
            prodDirectionsTableAdapter.Update(compactDataSet);

            // Fill compact database with copy of Update Database Table
            prodDirectionsTableAdapter1.Fill(updatesDataSet.ProdDirections);
            recordcount = updatesDataSet.ProdDirections.Rows.Count;
            foreach (DataRow m in updatesDataSet.ProdDirections.Rows)
            {
                // ProdDirections holds three text columns, copied as they stand.
                compactDataSet.ProdDirections.AddProdDirectionsRow(m[0].ToString(), m[1].ToString(), m[2].ToString());
            }
            // The update has to go here otherwise the ro0ws are not there when first add run above!!!
            prodDirectionsTableAdapter.Update(compactDataSet);
        }
        #endregion

        #region prodProp
        // Updatting ProdProp data table
        private void loadProdProp()
        {
            prodPropTableAdapter.Fill(compactDataSet.ProdProp);

            // Create empty compact database
            int recordcount = compactDataSet.ProdProp.Rows.Count;
            for (int i = 0; i < recordcount; i++)
            {
                compactDataSet.ProdProp.Rows[i].Delete();
            }
            prodPropTableAdapter.Update(compactDataSet);

            // Fill compact database with copy of Update Database Table
            prodPropTableAdapter1.Fill(updatesDataSet.ProdProp);
            recordcount = updatesDataSet.ProdProp.Rows.Count;
            foreach (DataRow m in updatesDataSet.ProdProp.Rows)
            {
                // Seven short columns precede the text and date columns; each must parse or the
                // update stops.
                compactDataSet.ProdProp.AddProdPropRow(short.Parse(m[0].ToString()), short.Parse(m[1].ToString()), short.Parse(m[2].ToString()), short.Parse(m[3].ToString()),
                    short.Parse(m[4].ToString()), short.Parse(m[5].ToString()), short.Parse(m[6].ToString()), m[7].ToString(), m[8].ToString(), m[9].ToString(), DateTime.Parse(m[10].ToString()), m[11].ToString());
            }
            // The update has to go here otherwise the ro0ws are not there when first add run above!!!
            prodPropTableAdapter.Update(compactDataSet);
        }
        #endregion

        #region ProdTintAllow
        // Updatting ProdTintAllow data table
        private void loadProdTintAllow()
        {
            prodTintAllowTableAdapter.Fill(compactDataSet.ProdTintAllow);

            // Create empty compact database
            int recordcount = compactDataSet.ProdTintAllow.Rows.Count;
            for (int i = 0; i < recordcount; i++)
            {
                compactDataSet.ProdTintAllow.Rows[i].Delete();
            }
            prodTintAllowTableAdapter.Update(compactDataSet);

            // Fill compact database with copy of Update Database Table
            prodTintAllowTableAdapter1.Fill(updatesDataSet.ProdTintAllow);
            recordcount = updatesDataSet.ProdTintAllow.Rows.Count;
            foreach (DataRow m in updatesDataSet.ProdTintAllow.Rows)
            {
                // ProdTintAllow holds only two short columns, both copied.
                compactDataSet.ProdTintAllow.AddProdTintAllowRow(short.Parse(m[0].ToString()), short.Parse(m[1].ToString()));
            }
            // The update has to go here otherwise the ro0ws are not there when first add run above!!!
            prodTintAllowTableAdapter.Update(compactDataSet);
        }
        #endregion

        #region Product
        // Updatting Product data table
        private void loadProduct()
        {
            productTableAdapter.Fill(compactDataSet.Product);

            // Create empty compact database
            int recordcount = compactDataSet.Product.Rows.Count;
            for (int i = 0; i < recordcount; i++)
            {
                compactDataSet.Product.Rows[i].Delete();
            }
            productTableAdapter.Update(compactDataSet);

            // Fill compact database with copy of Update Database Table
            productTableAdapter1.Fill(updatesDataSet.Product);
            recordcount = updatesDataSet.Product.Rows.Count;
            foreach (DataRow m in updatesDataSet.Product.Rows)
            {
                // Product: a short key, two text columns and five int columns, by position.
                compactDataSet.Product.AddProductRow(short.Parse(m[0].ToString()), m[1].ToString(), m[2].ToString(), int.Parse(m[3].ToString()), int.Parse(m[4].ToString()),
                    int.Parse(m[5].ToString()), int.Parse(m[6].ToString()), int.Parse(m[7].ToString()));
            }
            // The update has to go here otherwise the ro0ws are not there when first add run above!!!
            productTableAdapter.Update(compactDataSet);
        }
        #endregion

        #region TextureRatios
        // Updatting TextureRatios data table
        private void loadTextureRatios()
        {
            textureRatiosTableAdapter.Fill(compactDataSet.TextureRatios);

            // Create empty compact database
            int recordcount = compactDataSet.TextureRatios.Rows.Count;
            for (int i = 0; i < recordcount; i++)
            {
                compactDataSet.TextureRatios.Rows[i].Delete();
            }
            textureRatiosTableAdapter.Update(compactDataSet);

            // Fill compact database with copy of Update Database Table
            textureRatiosTableAdapter1.Fill(updatesDataSet.TextureRatios);
            recordcount = updatesDataSet.TextureRatios.Rows.Count;
            foreach (DataRow m in updatesDataSet.TextureRatios.Rows)
            {
                // TextureRatios: positional copy with one date column at index 4.
                compactDataSet.TextureRatios.AddTextureRatiosRow(short.Parse(m[0].ToString()), m[1].ToString(), m[2].ToString(), int.Parse(m[3].ToString()), DateTime.Parse(m[4].ToString()),
                    m[5].ToString());
            }
            // The update has to go here otherwise the ro0ws are not there when first add run above!!!
            textureRatiosTableAdapter.Update(compactDataSet);
        }
        #endregion

        #region Tinter
        // Updatting Tinter data table
        private void loadTinter()
        {
            tinterTableAdapter.Fill(compactDataSet.Tinter);

            // Create empty compact database
            int recordcount = compactDataSet.Tinter.Rows.Count;
            for (int i = 0; i < recordcount; i++)
            {
                compactDataSet.Tinter.Rows[i].Delete();
            }
            tinterTableAdapter.Update(compactDataSet);

            // Fill compact database with copy of Update Database Table
            tinterTableAdapter1.Fill(updatesDataSet.Tinter);
            recordcount = updatesDataSet.Tinter.Rows.Count;
            foreach (DataRow m in updatesDataSet.Tinter.Rows)
            {
                // Tinter: short key, two text columns and two int columns.
                compactDataSet.Tinter.AddTinterRow(short.Parse(m[0].ToString()), m[1].ToString(), m[2].ToString(), int.Parse(m[3].ToString()), int.Parse(m[4].ToString()));
            }
            // The update has to go here otherwise the ro0ws are not there when first add run above!!!
            tinterTableAdapter.Update(compactDataSet);
        }
        #endregion

        #region TinterDilution
        // Updatting TinterDilution data table
        private void loadTinterDilution()
        {
            tinterDilutionTableAdapter.Fill(compactDataSet.TinterDilution);

            // Create empty compact database
            int recordcount = compactDataSet.TinterDilution.Rows.Count;
            for (int i = 0; i < recordcount; i++)
            {
                compactDataSet.TinterDilution.Rows[i].Delete();
            }
            tinterDilutionTableAdapter.Update(compactDataSet);

            // Fill compact database with copy of Update Database Table
            tinterDilutionTableAdapter1.Fill(updatesDataSet.TinterDilution);
            recordcount = updatesDataSet.TinterDilution.Rows.Count;
            foreach (DataRow m in updatesDataSet.TinterDilution.Rows)
            {
                // TinterDilution: ten columns copied by position, with the date at index 8.
                compactDataSet.TinterDilution.AddTinterDilutionRow(short.Parse(m[0].ToString()), short.Parse(m[1].ToString()), int.Parse(m[2].ToString()), int.Parse(m[3].ToString()), int.Parse(m[4].ToString()),
                    int.Parse(m[5].ToString()), int.Parse(m[6].ToString()), m[7].ToString(), DateTime.Parse(m[8].ToString()), m[9].ToString());
            }
            // The update has to go here otherwise the ro0ws are not there when first add run above!!!
            tinterDilutionTableAdapter.Update(compactDataSet);
        }
        #endregion

        #region TintProp
        // Updatting TintProp data table
        private void loadTintProp()
        {
            tintPropTableAdapter.Fill(compactDataSet.TintProp);

            // Create empty compact database
            int recordcount = compactDataSet.TintProp.Rows.Count;
            for (int i = 0; i < recordcount; i++)
            {
                compactDataSet.TintProp.Rows[i].Delete();
            }
            tintPropTableAdapter.Update(compactDataSet);

            // Fill compact database with copy of Update Database Table
            tintPropTableAdapter1.Fill(updatesDataSet.TintProp);
            recordcount = updatesDataSet.TintProp.Rows.Count;
            foreach (DataRow m in updatesDataSet.TintProp.Rows)
            {
                // double.Parse uses the current culture, matching the text ToString produced from
                // the same value, so the decimal separator round-trips.
                compactDataSet.TintProp.AddTintPropRow(short.Parse(m[0].ToString()), double.Parse(m[1].ToString()), double.Parse(m[2].ToString()), double.Parse(m[3].ToString()), double.Parse(m[4].ToString()),
                    m[5].ToString(), m[6].ToString(), DateTime.Parse(m[7].ToString()), m[8].ToString());
            }
            // The update has to go here otherwise the ro0ws are not there when first add run above!!!
            tintPropTableAdapter.Update(compactDataSet);
        }
        #endregion

        #region TraceTint
        // Updatting TraceTint data table
        private void loadTraceTint()
        {
            traceTintTableAdapter.Fill(compactDataSet.TraceTint);

            // Create empty compact database
            int recordcount = compactDataSet.TraceTint.Rows.Count;
            for (int i = 0; i < recordcount; i++)
            {
                compactDataSet.TraceTint.Rows[i].Delete();
            }
            traceTintTableAdapter.Update(compactDataSet);

            // Fill compact database with copy of Update Database Table
            traceTintTableAdapter1.Fill(updatesDataSet.TraceTint);
            recordcount = updatesDataSet.TraceTint.Rows.Count;
            foreach (DataRow m in updatesDataSet.TraceTint.Rows)
            {
                // TraceTint: positional copy with the date at index 4.
                compactDataSet.TraceTint.AddTraceTintRow(short.Parse(m[0].ToString()), short.Parse(m[1].ToString()), int.Parse(m[2].ToString()), int.Parse(m[3].ToString()), DateTime.Parse(m[4].ToString()),
                    m[5].ToString());
            }
            // The update has to go here otherwise the ro0ws are not there when first add run above!!!
            traceTintTableAdapter.Update(compactDataSet);
        }
        #endregion

        #endregion

        #region Update Formulas since last update - prevent them updating aagain
        // Updatting Formulas since last update data
        private void UpdateFormulas()
        {

            // Loads all three formula-related tables from both databases before the merge; the
            // updates side supplies the candidates and the main side holds the rows to replace.
            colrMasterTableAdapter1.Fill(updatesDataSet.ColrMaster);
            formulaTableAdapter1.Fill(updatesDataSet.Formula);
            prodColrTableAdapter1.Fill(updatesDataSet.ProdColr);


            colrMasterTableAdapter.Fill(compactDataSet.ColrMaster);
            formulaTableAdapter.Fill(compactDataSet.Formula);
            prodColrTableAdapter.Fill(compactDataSet.ProdColr);

            // Counts the colours merged, for the message shown at the end.
            int count = 0;

            // if headrec["datechanged"] son last updated to then replace in main database
            for (int j = 0; j < updatesDataSet.ProdColr.Rows.Count; j++)     // main loop
            {
                DataRow headrec = updatesDataSet.ProdColr.Rows[j];

                // Strictly after lastupdatedto: with lastupdatedto at day 10, a colour dated day
                // 11 is merged and one dated day 10 is skipped. A DateChanged that cannot be
                // parsed aborts the whole update.
                if (DateTime.Parse(headrec["DateChanged"].ToString()) > lastupdatedto)
                {
                    UpdateOneFormula(headrec);
                    count++;
                }
            }

            // The three tables are saved once, after all merges, so each Update sends the combined
            // deletions and additions for every changed colour.
            prodColrTableAdapter.Update(compactDataSet);
            formulaTableAdapter.Update(compactDataSet);
            colrMasterTableAdapter.Update(compactDataSet);
            // This message appears before the caller commits the transaction.
            MsgBox.Show(count.ToString() + " Formulas have been Added or Updated.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Replaces everything the main database holds for one colour number with the updates-file
        /// version: all formula lines, the ProdColr header and the ColrMaster rows sharing the
        /// header's Shade.
        /// </summary>
        private void UpdateOneFormula(DataRow headrec) // this does the work, called by each of the above to update specific formulas
        {
            // Apply Formula
            int colrNo = int.Parse(headrec["ColrNo"].ToString());
            // Select skips rows already marked Deleted, so it returns only the lines still current
            // for this colour.
            DataRow[] rowarray = compactDataSet.Formula.Select("ColrNo = " + colrNo.ToString());  // colrNo is ususal key field value has to be converted
            int i;
            int rec;
            for (i = 0; i < rowarray.Length; i++)
            {
                // IndexOf maps the selected row back to its position so it can be deleted through
                // Rows; a row only just added is removed outright, one loaded from the database is
                // marked for a DELETE.
                rec = compactDataSet.Formula.Rows.IndexOf(rowarray[i]);
                compactDataSet.Formula.Rows[rec].Delete();
            }
            rowarray = updatesDataSet.Formula.Select("ColrNo = " + colrNo.ToString());
            for (i = 0; i < rowarray.Length; i++)
            {
                // Formula lines are read by column name, so column order in the Formula tables
                // does not matter here, unlike in the table loaders.
                compactDataSet.Formula.AddFormulaRow(colrNo, short.Parse(rowarray[i]["Lno"].ToString()), short.Parse(rowarray[i]["Tintno"].ToString()), int.Parse(rowarray[i]["TintWt"].ToString()));
            }

            // Apply ProdColr
            rowarray = compactDataSet.ProdColr.Select("ColrNo = " + colrNo.ToString());
            // Only the first matching header is removed before the new one is added.
            if (rowarray.Length > 0)
            {
                rec = compactDataSet.ProdColr.Rows.IndexOf(rowarray[0]);
                compactDataSet.ProdColr.Rows[rec].Delete();
            }
            // Header fields after ColrNo come by position 1 to 6 from the updates row, so both
            // ProdColr schemas must keep the same column order.
            compactDataSet.ProdColr.AddProdColrRow(colrNo, short.Parse(headrec[1].ToString()), headrec[2].ToString(), DateTime.Parse(headrec[3].ToString()),
                DateTime.Parse(headrec[4].ToString()), headrec[5].ToString(), headrec[6].ToString());

            // Apply ColrMaster
            // These need replacing partivularly importan for when new Colrs added to the database from the updates
            rowarray = updatesDataSet.ColrMaster.Select("Shade = '" + headrec["Shade"].ToString().Replace("'", "''") + "'");
            // The Shade filter above doubles any single quote so the value stays inside the quoted
            // literal of the Select expression; a shade text A'B becomes 'A''B'.
            for (int j = 0; j < rowarray.Length; j++)
            {
                // Each matching row replaces the main ColrMaster row with the same ColrKey, or is
                // simply added when that key is new.
                int colrkey = int.Parse(rowarray[j]["ColrKey"].ToString());
                DataRow[] test = compactDataSet.ColrMaster.Select("ColrKey = " + colrkey);
                int index;
                if (test.Length > 0)
                {
                    index = compactDataSet.ColrMaster.Rows.IndexOf(test[0]);
                    compactDataSet.ColrMaster.Rows[index].Delete();
                }
                // Columns 1 to 4 are copied by position after the key.
                compactDataSet.ColrMaster.AddColrMasterRow(colrkey, rowarray[j][1].ToString(), rowarray[j][2].ToString(), rowarray[j][3].ToString(), rowarray[j][4].ToString());
            }
        }
        #endregion

        #region Other Buttons
        private void butClose_Click(object sender, EventArgs e)
        {
            // Closes all forms and ends the message loop.
            Application.Exit();
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void butBrowseUpdates_MouseHover(object sender, EventArgs e)
        {
        }

        private void butBrowseUpdates_MouseLeave(object sender, EventArgs e)
        {
        }

        private void butBrowseMain_MouseHover(object sender, EventArgs e)
        {
        }

        private void butBrowseMain_MouseLeave(object sender, EventArgs e)
        {
        }

        private void butCheckFiles_MouseHover(object sender, EventArgs e)
        {
            // Hover and leave handlers swap the flat border colour between PowderBlue and White.
            this.butCheckFiles.FlatAppearance.BorderColor = Color.PowderBlue;
        }

        private void butCheckFiles_MouseLeave(object sender, EventArgs e)
        {
            this.butCheckFiles.FlatAppearance.BorderColor = Color.White;
        }

        private void butApplyUpdates_MouseHover(object sender, EventArgs e)
        {
            this.butApplyUpdates.FlatAppearance.BorderColor = Color.PowderBlue;
        }

        private void butApplyUpdates_MouseLeave(object sender, EventArgs e)
        {
            this.butApplyUpdates.FlatAppearance.BorderColor = Color.White;
        }

        private void butClose_MouseHover(object sender, EventArgs e)
        {
            this.butClose.FlatAppearance.BorderColor = Color.PowderBlue;
        }

        private void butClose_MouseLeave(object sender, EventArgs e)
        {
            this.butClose.FlatAppearance.BorderColor = Color.White;
        }
        #endregion

        #region Online Updates
        /// <summary>
        /// Removes both files from the downloads folder before the chain of two downloads starts; a
        /// file that cannot be deleted because it is in use stays in place.
        /// </summary>
        private void butDownloadFiles_Click(object sender, EventArgs e)
        {
            //delete files in the downloads directory
            DeleteFilesInDownloadsFolder();

            // Check internet connctivity then download
            DownloadUpdates(); // call this method here
        }

        /// <summary>
        /// Probes connectivity with a synchronous request to a fixed public web address; any
        /// exception leaves dataloaded null and counts as no connection. If data came back, it
        /// starts an asynchronous download of the updates file whose completion handler,
        /// CompletedUpdates, starts the full database download, so the two files always arrive in
        /// that order.
        /// </summary>
        private void DownloadUpdates()
        {
            // Check if there is an internet connection first
            IWebProxy proxy = WebRequest.GetSystemWebProxy();
            // Gives the system proxy the logged-in user's credentials so a proxy that needs
            // authentication accepts the request.
            proxy.Credentials = CredentialCache.DefaultCredentials;

            WebClient wc = new WebClient();
            wc.Proxy = proxy;

            Byte[] dataloaded = null;
            try
            {
                dataloaded = wc.DownloadData("http://www.google.com");
                wc.Dispose();
            }
            catch (Exception)
            {

            }

            // Null means the probe threw; an empty array means the address answered with no data;
            // both end in the same no-connection message.
            if (dataloaded != null)
            {

                // if no internet connection then dataloaded in null;
                if (dataloaded.Length > 0)
                {
                    //The computer has a net connection to some website

                    // Now download the database update file:  CQDBUpdates1_3_0_1.sdf
                    butDownloadFiles.Enabled = false;
                    // Set here and again by each progress event; only the completion handlers
                    // clear it.
                    Application.UseWaitCursor = true;

                    IWebProxy proxy1 = WebRequest.GetSystemWebProxy();
                    proxy1.Credentials = CredentialCache.DefaultCredentials;

                    WebClient wc1 = new WebClient();
                    wc1.Proxy = proxy1;

                    // Two handlers share the progress event: ProgressDownloading sets the status
                    // text, ProgressChanged the bar and percentage.
                    wc1.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressDownloading);

                    // Register a handler for when the download is completed
                    wc1.DownloadFileCompleted += new AsyncCompletedEventHandler(CompletedUpdates);

                    wc1.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged);


                    // CQDBUpdates1_3_0_1.sdf
                    wc1.DownloadFileAsync(new Uri(websiteurl + "CQDBUpdates1_3_0_1.sdf"), @"c:\merlin\downloads\CQDBUpdates1_3_0_1.sdf");

                    // DownloadFileAsync above returns at once; these labels show while the file
                    // arrives, and the completion handler later runs on the UI thread because the
                    // call was made from it.
                    lblDownloadingInfo.Text = "Downloading CQDBUpdates1_3_0_1.sdf ";
                    lblChecked.Text = "Downloading CQDBUpdates1_3_0_1.sdf ";
                    wc1.Dispose();

                    // Returning here skips the final wc.Dispose, which already ran after the probe
                    // succeeded.
                    return; // just return and void completing the rest of the actions 
                }
                else
                {
                    // The computer cannot make a net connection to some website

                    lblChecked.Text = "Internet Connectivity Not Found!";
                    MsgBox.Show("Error - This Computer Does Not Have Internet Connectivity, Cannot Download Updates!", "Error No Internet Connection Available on this Computer", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // The computer Does Not have a net connection to some website

                lblChecked.Text = "Internet Connectivity Not Found!";
                MsgBox.Show("Error - This Computer Does Not Have Internet Connectivity, Cannot Download Updates!", "Error No Internet Connection Available on this Computer", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            wc.Dispose();
        }

        /// <summary>
        /// ProgressPercentage runs from 0 to 100, matching the bar's default range, so it is
        /// assigned directly; e.g. 512 KB received of 2048 KB gives 25.
        /// </summary>
        private void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // bytes already received and the percentage completed.
            progressBar1.Value = e.ProgressPercentage;
            this.lblPercentage.Text = Convert.ToString(e.ProgressPercentage);
            Application.UseWaitCursor = true;
        }

        private void ProgressDownloading(object sender, DownloadProgressChangedEventArgs e)
        {
            lblChecked.Text = "Downloading...";
            Application.UseWaitCursor = true;
        }

        /// <summary>
        /// File.Delete does nothing when the file is absent, so false only means an IOException
        /// such as the file being open elsewhere; other exceptions, such as missing permission,
        /// pass to the caller.
        /// </summary>
        static bool TryToDelete(string filename)
        {
            try
            {
                File.Delete(filename);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// The results of TryToDelete are ignored, so a file that could not be removed simply
        /// remains.
        /// </summary>
        private void DeleteFilesInDownloadsFolder()
        {
            // Check for files and delete CQDBUpdates1_3_0_1.sdf and CQDB1_3_0_1.sdf from the DOWNLOADS DIRECTORY

            // CQDBUpdates1_3_0_1.sdf
            TryToDelete("C:\\Merlin\\Downloads\\CQDBUpdates1_3_0_1.sdf");

            // CQDB1_3_0_1.sdf
            TryToDelete("C:\\Merlin\\Downloads\\CQDB1_3_0_1.sdf");


        }

        /// <summary>
        /// Runs after the updates file download ends. On error it resets the bar, percentage,
        /// cursor and button so the user can retry; on success it starts the second download, of
        /// the full database file, with CompletedFullDatabase as its completion handler.
        /// </summary>
        void CompletedUpdates(object sender, AsyncCompletedEventArgs e)
        {
            // e.Error also carries the exception when the target folder does not exist, since the
            // file cannot be created there.
            if (e.Error != null)
            {
                MsgBox.Show("Error Download Failed, Could Not Locate Directory 'C:\\Merlin\\Downloads or Files 'CQDB1_3_0_1.sdf' and 'CQDBUpdates1_3_0_1.sdf' Make Sure this Folder Exists and the Files are in this Folder! : " + e.Error.Message, "Error Download Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lblChecked.Text = "Error Download Failed, Cannot Locate Source Folder 'C:\\Merlin\\Downloads'!";
                lblDownloadingInfo.Text = "Error Download Failed, Download Directory 'C:\\Merlin\\Downloads\\' Does Not Exist!";
                progressBar1.Value = 0;
                this.lblPercentage.Text = "0";
                Application.UseWaitCursor = false;
                butDownloadFiles.Enabled = true;
            }
            else
            {
                MsgBox.Show("Download of CQDBUpdates1_3_0_1.sdf Completed Sucessfully!", "Downloaded Completed Successfully!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                lblDownloadingInfo.Text = "Downloading Completed Successfully!";
                lblChecked.Text = "Downloading Completed Successfully!";
                this.lblPercentage.Text = "0";

                // Stays disabled because the second download starts below.
                butDownloadFiles.Enabled = false;
                Application.UseWaitCursor = false;

                // ==========================================Now download the full database file: CQDB1_3_0_1.sdf
                IWebProxy proxy = WebRequest.GetSystemWebProxy();
                proxy.Credentials = CredentialCache.DefaultCredentials;

                WebClient wc = new WebClient();
                wc.Proxy = proxy;

                wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressDownloading);

                // Register a handler for when the download is completed
                wc.DownloadFileCompleted += new AsyncCompletedEventHandler(CompletedFullDatabase);

                wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged);

                //CQDB1_3_0_1.sdf
                wc.DownloadFileAsync(new Uri(websiteurl + "CQDB1_3_0_1.sdf"), @"c:\merlin\downloads\CQDB1_3_0_1.sdf");

                lblDownloadingInfo.Text = "Downloading CQDB1_3_0_1.sdf ";
                lblChecked.Text = "Downloading CQDB1_3_0_1.sdf ";
                wc.Dispose();
            }
        }

        /// <summary>
        /// Ends the download chain: an error re-enables the download button for a retry, while
        /// success leaves it disabled.
        /// </summary>
        void CompletedFullDatabase(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MsgBox.Show("Error Download Failed: " + e.Error.Message, "Error Download Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lblChecked.Text = "Error Download Failed!";
                lblDownloadingInfo.Text = "Error Download Failed!";
                progressBar1.Value = 0;
                lblDownloadingInfo.Text = "";
                this.lblPercentage.Text = "0";
                butDownloadFiles.Enabled = true;
                Application.UseWaitCursor = false;
            }
            else
            {
                MsgBox.Show("Download of Full Database CQDB1_3_0_1.sdf Completed Sucessfully!", "Downloaded Completed Successfully!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                lblDownloadingInfo.Text = "Downloading Completed Successfully!";
                lblChecked.Text = "Downloading Completed Successfully!";
                this.lblPercentage.Text = "0";
                butDownloadFiles.Enabled = false;
                Application.UseWaitCursor = false;
            }
        }


        private void butDownloadFiles_MouseHover(object sender, EventArgs e)
        {
            this.butDownloadFiles.FlatAppearance.BorderColor = Color.PowderBlue;
        }

        private void butDownloadFiles_MouseLeave(object sender, EventArgs e)
        {
            this.butDownloadFiles.FlatAppearance.BorderColor = Color.White;
        }

        #endregion

        /// <summary>
        /// Writes the embedded easy-update guide to a temp folder, creating the folder when needed
        /// and overwriting any earlier copy, then hands the file to Desktop.Open.
        /// </summary>
        private void butFullCopyReplace_Click(object sender, EventArgs e)
        {
            string newfile = @"c:\temp\Merlin Customer Edition Easy Database Update Procedure.pdf";
            ExtractResource("MerlinCustomerUpdater.Merlin Customer Edition Easy Database Update Procedure.pdf", newfile);
            Desktop.Open(newfile);
        }

        /// <summary>
        /// Manifest resource names are the default namespace followed by the file name, as the
        /// callers pass them; a name that matches nothing returns null and stream.Length then
        /// throws.
        /// </summary>
        private void ExtractResource(string resource, string path)
        {
            Stream stream = GetType().Assembly.
            GetManifestResourceStream(resource);
            byte[] bytes = new byte[(int)stream.Length];
            stream.Read(bytes, 0, bytes.Length);
            stream.Dispose();
            // Directory.Create does nothing when the folder already exists.
            new FileInfo(path).Directory.Create();
            File.WriteAllBytes(path, bytes);
        }

        /// <summary>
        /// Same extract-and-open steps as butFullCopyReplace_Click, for the user guide.
        /// </summary>
        private void butViewProcedure_Click(object sender, EventArgs e)
        {
            string newfile = @"c:\temp\MerlinColourFormulationsUpdaterUserGuide.pdf";
            ExtractResource("MerlinCustomerUpdater.MerlinColourFormulationsUpdaterUserGuide.pdf", newfile);
            Desktop.Open(newfile);
        }

        /// <summary>
        /// Sets the Controls panel height to 50 pixels when ControlsHeaderGroupBox.Collapsed is
        /// true and back to the full 505 from the designer otherwise.
        /// </summary>
        private void buttonSpecHeaderGroup2_Click(object sender, EventArgs e)
        {
            if (ControlsHeaderGroupBox.Collapsed)
            {
                ControlsHeaderGroupBox.Size = new Size(187, 50);
            }
            else
            {
                ControlsHeaderGroupBox.Size = new Size(187, 505);
            }
        }
    }
}
