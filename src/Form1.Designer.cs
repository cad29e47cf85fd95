namespace MerlinCustomerUpdater
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.compactDataSet = new MerlinCustomerUpdater.CompactDataSet();
            this.localStateTableAdapter = new MerlinCustomerUpdater.CompactDataSetTableAdapters.LocalStateTableAdapter();
            this.tableAdapterManager = new MerlinCustomerUpdater.CompactDataSetTableAdapters.TableAdapterManager();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.tableAdapterManager1 = new MerlinCustomerUpdater.UpdatesDataSetTableAdapters.TableAdapterManager();
            this.updatesStateTableAdapter = new MerlinCustomerUpdater.UpdatesDataSetTableAdapters.UpdatesStateTableAdapter();
            this.updatesDataSet = new MerlinCustomerUpdater.UpdatesDataSet();
            this.colrChartTableAdapter = new MerlinCustomerUpdater.CompactDataSetTableAdapters.ColrChartTableAdapter();
            this.colrChartTableAdapter1 = new MerlinCustomerUpdater.UpdatesDataSetTableAdapters.ColrChartTableAdapter();
            this.crossProdTableAdapter = new MerlinCustomerUpdater.CompactDataSetTableAdapters.CrossProdTableAdapter();
            this.crossProdTableAdapter1 = new MerlinCustomerUpdater.UpdatesDataSetTableAdapters.CrossProdTableAdapter();
            this.crossTintTableAdapter = new MerlinCustomerUpdater.CompactDataSetTableAdapters.CrossTintTableAdapter();
            this.crossTintTableAdapter1 = new MerlinCustomerUpdater.UpdatesDataSetTableAdapters.CrossTintTableAdapter();
            this.genericItemTableAdapter = new MerlinCustomerUpdater.CompactDataSetTableAdapters.GenericItemTableAdapter();
            this.genericItemTableAdapter1 = new MerlinCustomerUpdater.UpdatesDataSetTableAdapters.GenericItemTableAdapter();
            this.itemMasterTableAdapter = new MerlinCustomerUpdater.CompactDataSetTableAdapters.ItemMasterTableAdapter();
            this.itemMasterTableAdapter1 = new MerlinCustomerUpdater.UpdatesDataSetTableAdapters.ItemMasterTableAdapter();
            this.mixRatiosTableAdapter = new MerlinCustomerUpdater.CompactDataSetTableAdapters.MixRatiosTableAdapter();
            this.mixRatiosTableAdapter1 = new MerlinCustomerUpdater.UpdatesDataSetTableAdapters.MixRatiosTableAdapter();
            this.priceGrpTableAdapter = new MerlinCustomerUpdater.CompactDataSetTableAdapters.PriceGrpTableAdapter();
            this.priceGrpTableAdapter1 = new MerlinCustomerUpdater.UpdatesDataSetTableAdapters.PriceGrpTableAdapter();
            this.prodDirectionsTableAdapter = new MerlinCustomerUpdater.CompactDataSetTableAdapters.ProdDirectionsTableAdapter();
            this.prodDirectionsTableAdapter1 = new MerlinCustomerUpdater.UpdatesDataSetTableAdapters.ProdDirectionsTableAdapter();
            this.prodPropTableAdapter = new MerlinCustomerUpdater.CompactDataSetTableAdapters.ProdPropTableAdapter();
            this.prodPropTableAdapter1 = new MerlinCustomerUpdater.UpdatesDataSetTableAdapters.ProdPropTableAdapter();
            this.prodTintAllowTableAdapter = new MerlinCustomerUpdater.CompactDataSetTableAdapters.ProdTintAllowTableAdapter();
            this.prodTintAllowTableAdapter1 = new MerlinCustomerUpdater.UpdatesDataSetTableAdapters.ProdTintAllowTableAdapter();
            this.productTableAdapter = new MerlinCustomerUpdater.CompactDataSetTableAdapters.ProductTableAdapter();
            this.productTableAdapter1 = new MerlinCustomerUpdater.UpdatesDataSetTableAdapters.ProductTableAdapter();
            this.textureRatiosTableAdapter = new MerlinCustomerUpdater.CompactDataSetTableAdapters.TextureRatiosTableAdapter();
            this.textureRatiosTableAdapter1 = new MerlinCustomerUpdater.UpdatesDataSetTableAdapters.TextureRatiosTableAdapter();
            this.tinterTableAdapter = new MerlinCustomerUpdater.CompactDataSetTableAdapters.TinterTableAdapter();
            this.tinterTableAdapter1 = new MerlinCustomerUpdater.UpdatesDataSetTableAdapters.TinterTableAdapter();
            this.tinterDilutionTableAdapter = new MerlinCustomerUpdater.CompactDataSetTableAdapters.TinterDilutionTableAdapter();
            this.tinterDilutionTableAdapter1 = new MerlinCustomerUpdater.UpdatesDataSetTableAdapters.TinterDilutionTableAdapter();
            this.tintPropTableAdapter = new MerlinCustomerUpdater.CompactDataSetTableAdapters.TintPropTableAdapter();
            this.tintPropTableAdapter1 = new MerlinCustomerUpdater.UpdatesDataSetTableAdapters.TintPropTableAdapter();
            this.traceTintTableAdapter = new MerlinCustomerUpdater.CompactDataSetTableAdapters.TraceTintTableAdapter();
            this.traceTintTableAdapter1 = new MerlinCustomerUpdater.UpdatesDataSetTableAdapters.TraceTintTableAdapter();
            this.prodColrTableAdapter = new MerlinCustomerUpdater.CompactDataSetTableAdapters.ProdColrTableAdapter();
            this.formulaTableAdapter = new MerlinCustomerUpdater.CompactDataSetTableAdapters.FormulaTableAdapter();
            this.colrMasterTableAdapter = new MerlinCustomerUpdater.CompactDataSetTableAdapters.ColrMasterTableAdapter();
            this.prodColrTableAdapter1 = new MerlinCustomerUpdater.UpdatesDataSetTableAdapters.ProdColrTableAdapter();
            this.formulaTableAdapter1 = new MerlinCustomerUpdater.UpdatesDataSetTableAdapters.FormulaTableAdapter();
            this.colrMasterTableAdapter1 = new MerlinCustomerUpdater.UpdatesDataSetTableAdapters.ColrMasterTableAdapter();
            this.label10 = new System.Windows.Forms.Label();
            this.butViewProcedure = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.lblPercentage = new System.Windows.Forms.Label();
            this.lblDownloadingInfo = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.butDownloadFiles = new System.Windows.Forms.Button();
            this.butCheckFiles = new System.Windows.Forms.Button();
            this.butApplyUpdates = new System.Windows.Forms.Button();
            this.butClose = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.butFullCopyReplace = new System.Windows.Forms.Button();
            this.butBrowseUpdates = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.butBrowseMain = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonManager1 = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.roundedGroupBox1 = new MerlinCustomerUpdater.RoundedGroupBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblDone = new System.Windows.Forms.Label();
            this.lblChecked = new System.Windows.Forms.Label();
            this.roundedGroupBox2 = new MerlinCustomerUpdater.RoundedGroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbUpdatesFolder = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.tbDatabaseFolder = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.ControlsHeaderGroupBox = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.buttonSpecHeaderGroup2 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            ((System.ComponentModel.ISupportInitialize)(this.compactDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updatesDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.roundedGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.roundedGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControlsHeaderGroupBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControlsHeaderGroupBox.Panel)).BeginInit();
            this.ControlsHeaderGroupBox.Panel.SuspendLayout();
            this.ControlsHeaderGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // compactDataSet
            // 
            this.compactDataSet.DataSetName = "CompactDataSet";
            this.compactDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // localStateTableAdapter
            // 
            this.localStateTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.ColrChartTableAdapter = null;
            this.tableAdapterManager.ColrMasterTableAdapter = null;
            this.tableAdapterManager.CrossProdTableAdapter = null;
            this.tableAdapterManager.CrossTintTableAdapter = null;
            this.tableAdapterManager.FormulaTableAdapter = null;
            this.tableAdapterManager.GenericItemTableAdapter = null;
            this.tableAdapterManager.ItemMasterTableAdapter = null;
            this.tableAdapterManager.LocalStateTableAdapter = this.localStateTableAdapter;
            this.tableAdapterManager.MixRatiosTableAdapter = null;
            this.tableAdapterManager.PriceGrpTableAdapter = null;
            this.tableAdapterManager.ProdColrTableAdapter = null;
            this.tableAdapterManager.ProdDirectionsTableAdapter = null;
            this.tableAdapterManager.ProdPropTableAdapter = null;
            this.tableAdapterManager.ProdTintAllowTableAdapter = null;
            this.tableAdapterManager.ProductTableAdapter = null;
            this.tableAdapterManager.TextureRatiosTableAdapter = null;
            this.tableAdapterManager.TinterDilutionTableAdapter = null;
            this.tableAdapterManager.TinterTableAdapter = null;
            this.tableAdapterManager.TintPropTableAdapter = null;
            this.tableAdapterManager.TraceTintTableAdapter = null;
            this.tableAdapterManager.UpdateOrder = MerlinCustomerUpdater.CompactDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // tableAdapterManager1
            // 
            this.tableAdapterManager1.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager1.ColrChartTableAdapter = null;
            this.tableAdapterManager1.ColrMasterTableAdapter = null;
            this.tableAdapterManager1.CrossProdTableAdapter = null;
            this.tableAdapterManager1.CrossTintTableAdapter = null;
            this.tableAdapterManager1.FormulaTableAdapter = null;
            this.tableAdapterManager1.GenericItemTableAdapter = null;
            this.tableAdapterManager1.ItemMasterTableAdapter = null;
            this.tableAdapterManager1.MixRatiosTableAdapter = null;
            this.tableAdapterManager1.PriceGrpTableAdapter = null;
            this.tableAdapterManager1.ProdColrTableAdapter = null;
            this.tableAdapterManager1.ProdDirectionsTableAdapter = null;
            this.tableAdapterManager1.ProdPropTableAdapter = null;
            this.tableAdapterManager1.ProdTintAllowTableAdapter = null;
            this.tableAdapterManager1.ProductTableAdapter = null;
            this.tableAdapterManager1.TextureRatiosTableAdapter = null;
            this.tableAdapterManager1.TinterDilutionTableAdapter = null;
            this.tableAdapterManager1.TinterTableAdapter = null;
            this.tableAdapterManager1.TintPropTableAdapter = null;
            this.tableAdapterManager1.TraceTintTableAdapter = null;
            this.tableAdapterManager1.UpdateOrder = MerlinCustomerUpdater.UpdatesDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager1.UpdatesStateTableAdapter = this.updatesStateTableAdapter;
            // 
            // updatesStateTableAdapter
            // 
            this.updatesStateTableAdapter.ClearBeforeFill = true;
            // 
            // updatesDataSet
            // 
            this.updatesDataSet.DataSetName = "UpdatesDataSet";
            this.updatesDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // table adapters
            // 
            this.colrChartTableAdapter.ClearBeforeFill = true;
            this.colrChartTableAdapter1.ClearBeforeFill = true;
            this.crossProdTableAdapter.ClearBeforeFill = true;
            this.crossProdTableAdapter1.ClearBeforeFill = true;
            this.crossTintTableAdapter.ClearBeforeFill = true;
            this.crossTintTableAdapter1.ClearBeforeFill = true;
            this.genericItemTableAdapter.ClearBeforeFill = true;
            this.genericItemTableAdapter1.ClearBeforeFill = true;
            this.itemMasterTableAdapter.ClearBeforeFill = true;
            this.itemMasterTableAdapter1.ClearBeforeFill = true;
            this.mixRatiosTableAdapter.ClearBeforeFill = true;
            this.mixRatiosTableAdapter1.ClearBeforeFill = true;
            this.priceGrpTableAdapter.ClearBeforeFill = true;
            this.priceGrpTableAdapter1.ClearBeforeFill = true;
            this.prodDirectionsTableAdapter.ClearBeforeFill = true;
            this.prodDirectionsTableAdapter1.ClearBeforeFill = true;
            this.prodPropTableAdapter.ClearBeforeFill = true;
            this.prodPropTableAdapter1.ClearBeforeFill = true;
            this.prodTintAllowTableAdapter.ClearBeforeFill = true;
            this.prodTintAllowTableAdapter1.ClearBeforeFill = true;
            this.productTableAdapter.ClearBeforeFill = true;
            this.productTableAdapter1.ClearBeforeFill = true;
            this.textureRatiosTableAdapter.ClearBeforeFill = true;
            this.textureRatiosTableAdapter1.ClearBeforeFill = true;
            this.tinterTableAdapter.ClearBeforeFill = true;
            this.tinterTableAdapter1.ClearBeforeFill = true;
            this.tinterDilutionTableAdapter.ClearBeforeFill = true;
            this.tinterDilutionTableAdapter1.ClearBeforeFill = true;
            this.tintPropTableAdapter.ClearBeforeFill = true;
            this.tintPropTableAdapter1.ClearBeforeFill = true;
            this.traceTintTableAdapter.ClearBeforeFill = true;
            this.traceTintTableAdapter1.ClearBeforeFill = true;
            this.prodColrTableAdapter.ClearBeforeFill = true;
            this.formulaTableAdapter.ClearBeforeFill = true;
            this.colrMasterTableAdapter.ClearBeforeFill = true;
            this.prodColrTableAdapter1.ClearBeforeFill = true;
            this.formulaTableAdapter1.ClearBeforeFill = true;
            this.colrMasterTableAdapter1.ClearBeforeFill = true;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Franklin Gothic Medium Cond", 18F);
            this.label10.ForeColor = System.Drawing.Color.Gray;
            this.label10.Location = new System.Drawing.Point(436, -95);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(168, 25);
            this.label10.TabIndex = 101;
            this.label10.Text = "Formula Builder";
            // 
            // butViewProcedure
            // 
            this.butViewProcedure.BackColor = System.Drawing.Color.Transparent;
            this.butViewProcedure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butViewProcedure.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.butViewProcedure.FlatAppearance.BorderSize = 0;
            this.butViewProcedure.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.butViewProcedure.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.butViewProcedure.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.butViewProcedure.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butViewProcedure.Font = new System.Drawing.Font("Franklin Gothic Demi", 12F);
            this.butViewProcedure.ForeColor = System.Drawing.Color.SteelBlue;
            this.butViewProcedure.Image = ((System.Drawing.Image)(resources.GetObject("butViewProcedure.Image")));
            this.butViewProcedure.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butViewProcedure.Location = new System.Drawing.Point(138, 1);
            this.butViewProcedure.Name = "butViewProcedure";
            this.butViewProcedure.Size = new System.Drawing.Size(37, 35);
            this.butViewProcedure.TabIndex = 109;
            this.butViewProcedure.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.butViewProcedure, "Not sure what to do, click here to view the update procedure.");
            this.butViewProcedure.UseVisualStyleBackColor = false;
            this.butViewProcedure.Click += new System.EventHandler(this.butViewProcedure_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Gold;
            this.label11.Location = new System.Drawing.Point(161, 108);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 14);
            this.label11.TabIndex = 82;
            this.label11.Text = "%";
            // 
            // lblPercentage
            // 
            this.lblPercentage.AutoSize = true;
            this.lblPercentage.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentage.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercentage.ForeColor = System.Drawing.Color.Gold;
            this.lblPercentage.Location = new System.Drawing.Point(137, 109);
            this.lblPercentage.Name = "lblPercentage";
            this.lblPercentage.Size = new System.Drawing.Size(14, 14);
            this.lblPercentage.TabIndex = 81;
            this.lblPercentage.Text = "0";
            // 
            // lblDownloadingInfo
            // 
            this.lblDownloadingInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblDownloadingInfo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDownloadingInfo.ForeColor = System.Drawing.Color.Gold;
            this.lblDownloadingInfo.Location = new System.Drawing.Point(3, 158);
            this.lblDownloadingInfo.Name = "lblDownloadingInfo";
            this.lblDownloadingInfo.Size = new System.Drawing.Size(174, 42);
            this.lblDownloadingInfo.TabIndex = 80;
            this.lblDownloadingInfo.Text = "filename";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Gainsboro;
            this.label9.Location = new System.Drawing.Point(7, 109);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(126, 14);
            this.label9.TabIndex = 79;
            this.label9.Text = "Download Progress:";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(6, 130);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(173, 23);
            this.progressBar1.TabIndex = 77;
            // 
            // butDownloadFiles
            // 
            this.butDownloadFiles.BackColor = System.Drawing.Color.Transparent;
            this.butDownloadFiles.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butDownloadFiles.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.butDownloadFiles.FlatAppearance.BorderSize = 0;
            this.butDownloadFiles.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.butDownloadFiles.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.butDownloadFiles.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PaleVioletRed;
            this.butDownloadFiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butDownloadFiles.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            this.butDownloadFiles.ForeColor = System.Drawing.Color.White;
            this.butDownloadFiles.Image = ((System.Drawing.Image)(resources.GetObject("butDownloadFiles.Image")));
            this.butDownloadFiles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butDownloadFiles.Location = new System.Drawing.Point(4, 40);
            this.butDownloadFiles.Name = "butDownloadFiles";
            this.butDownloadFiles.Size = new System.Drawing.Size(177, 58);
            this.butDownloadFiles.TabIndex = 76;
            this.butDownloadFiles.Text = "     Download Updates";
            this.butDownloadFiles.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.butDownloadFiles, "Click this  button to download from the internet the latest monthly database updates");
            this.butDownloadFiles.UseVisualStyleBackColor = false;
            this.butDownloadFiles.Click += new System.EventHandler(this.butDownloadFiles_Click);
            this.butDownloadFiles.MouseLeave += new System.EventHandler(this.butDownloadFiles_MouseLeave);
            this.butDownloadFiles.MouseHover += new System.EventHandler(this.butDownloadFiles_MouseHover);
            // 
            // butCheckFiles
            // 
            this.butCheckFiles.BackColor = System.Drawing.Color.Transparent;
            this.butCheckFiles.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butCheckFiles.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.butCheckFiles.FlatAppearance.BorderSize = 0;
            this.butCheckFiles.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.butCheckFiles.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.butCheckFiles.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PaleVioletRed;
            this.butCheckFiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butCheckFiles.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            this.butCheckFiles.ForeColor = System.Drawing.Color.White;
            this.butCheckFiles.Image = ((System.Drawing.Image)(resources.GetObject("butCheckFiles.Image")));
            this.butCheckFiles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCheckFiles.Location = new System.Drawing.Point(3, 198);
            this.butCheckFiles.Name = "butCheckFiles";
            this.butCheckFiles.Size = new System.Drawing.Size(177, 58);
            this.butCheckFiles.TabIndex = 75;
            this.butCheckFiles.Text = "        Check Files";
            this.butCheckFiles.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.butCheckFiles, "Click this button to inspect the downloaded files and compare against your local database files");
            this.butCheckFiles.UseVisualStyleBackColor = false;
            this.butCheckFiles.Click += new System.EventHandler(this.butCheckFiles_Click);
            this.butCheckFiles.MouseLeave += new System.EventHandler(this.butCheckFiles_MouseLeave);
            this.butCheckFiles.MouseHover += new System.EventHandler(this.butCheckFiles_MouseHover);
            // 
            // butApplyUpdates
            // 
            this.butApplyUpdates.BackColor = System.Drawing.Color.Transparent;
            this.butApplyUpdates.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butApplyUpdates.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.butApplyUpdates.FlatAppearance.BorderSize = 0;
            this.butApplyUpdates.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.butApplyUpdates.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.butApplyUpdates.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PaleVioletRed;
            this.butApplyUpdates.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butApplyUpdates.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            this.butApplyUpdates.ForeColor = System.Drawing.Color.White;
            this.butApplyUpdates.Image = ((System.Drawing.Image)(resources.GetObject("butApplyUpdates.Image")));
            this.butApplyUpdates.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butApplyUpdates.Location = new System.Drawing.Point(3, 264);
            this.butApplyUpdates.Name = "butApplyUpdates";
            this.butApplyUpdates.Size = new System.Drawing.Size(177, 58);
            this.butApplyUpdates.TabIndex = 72;
            this.butApplyUpdates.Text = "            Apply Updates";
            this.butApplyUpdates.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.butApplyUpdates, "Click this if your database requires updating, if its greyed out this generally means your database is current and dose not require updating.");
            this.butApplyUpdates.UseVisualStyleBackColor = false;
            this.butApplyUpdates.Click += new System.EventHandler(this.butApplyUpdates_Click);
            this.butApplyUpdates.MouseLeave += new System.EventHandler(this.butApplyUpdates_MouseLeave);
            this.butApplyUpdates.MouseHover += new System.EventHandler(this.butApplyUpdates_MouseHover);
            // 
            // butClose
            // 
            this.butClose.BackColor = System.Drawing.Color.Transparent;
            this.butClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.butClose.FlatAppearance.BorderSize = 0;
            this.butClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PaleVioletRed;
            this.butClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butClose.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            this.butClose.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.butClose.Image = ((System.Drawing.Image)(resources.GetObject("butClose.Image")));
            this.butClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butClose.Location = new System.Drawing.Point(3, 368);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(177, 58);
            this.butClose.TabIndex = 67;
            this.butClose.Text = "         Quit Application";
            this.butClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.butClose, "Click this button to quit the update application.");
            this.butClose.UseVisualStyleBackColor = false;
            this.butClose.Click += new System.EventHandler(this.butClose_Click);
            this.butClose.MouseLeave += new System.EventHandler(this.butClose_MouseLeave);
            this.butClose.MouseHover += new System.EventHandler(this.butClose_MouseHover);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(364, -113);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(70, 59);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 100;
            this.pictureBox2.TabStop = false;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // butFullCopyReplace
            // 
            this.butFullCopyReplace.BackColor = System.Drawing.Color.Transparent;
            this.butFullCopyReplace.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butFullCopyReplace.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.butFullCopyReplace.FlatAppearance.BorderSize = 0;
            this.butFullCopyReplace.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.butFullCopyReplace.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.butFullCopyReplace.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.butFullCopyReplace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butFullCopyReplace.Font = new System.Drawing.Font("Franklin Gothic Demi", 12F);
            this.butFullCopyReplace.ForeColor = System.Drawing.Color.SteelBlue;
            this.butFullCopyReplace.Image = ((System.Drawing.Image)(resources.GetObject("butFullCopyReplace.Image")));
            this.butFullCopyReplace.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butFullCopyReplace.Location = new System.Drawing.Point(485, 29);
            this.butFullCopyReplace.Name = "butFullCopyReplace";
            this.butFullCopyReplace.Size = new System.Drawing.Size(37, 35);
            this.butFullCopyReplace.TabIndex = 80;
            this.butFullCopyReplace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.butFullCopyReplace, "Click here if you want to follow the Easy Update procedure, uses the file copy and paste method to over write the master database with downloaded copy.");
            this.butFullCopyReplace.UseVisualStyleBackColor = false;
            this.butFullCopyReplace.Click += new System.EventHandler(this.butFullCopyReplace_Click);
            // 
            // butBrowseUpdates
            // 
            this.butBrowseUpdates.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butBrowseUpdates.Font = new System.Drawing.Font("Franklin Gothic Demi", 12F);
            this.butBrowseUpdates.ForeColor = System.Drawing.Color.SteelBlue;
            this.butBrowseUpdates.Location = new System.Drawing.Point(386, 146);
            this.butBrowseUpdates.Name = "butBrowseUpdates";
            this.butBrowseUpdates.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.SparkleOrange;
            this.butBrowseUpdates.Size = new System.Drawing.Size(103, 32);
            this.butBrowseUpdates.TabIndex = 76;
            this.toolTip1.SetToolTip(this.butBrowseUpdates, "Click this button to specify where the downloaded updates live by default the are downloaded to the folder 'C:\\Merlin\\DOWNLOADS\\'");
            this.butBrowseUpdates.Values.Image = ((System.Drawing.Image)(resources.GetObject("butBrowseUpdates.Values.Image")));
            this.butBrowseUpdates.Values.Text = "Browse";
            this.butBrowseUpdates.Click += new System.EventHandler(this.butBrowseUpdates_Click);
            this.butBrowseUpdates.MouseLeave += new System.EventHandler(this.butBrowseUpdates_MouseLeave);
            this.butBrowseUpdates.MouseHover += new System.EventHandler(this.butBrowseUpdates_MouseHover);
            // 
            // butBrowseMain
            // 
            this.butBrowseMain.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butBrowseMain.Font = new System.Drawing.Font("Franklin Gothic Demi", 12F);
            this.butBrowseMain.ForeColor = System.Drawing.Color.SteelBlue;
            this.butBrowseMain.Location = new System.Drawing.Point(386, 66);
            this.butBrowseMain.Name = "butBrowseMain";
            this.butBrowseMain.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.SparkleOrange;
            this.butBrowseMain.Size = new System.Drawing.Size(103, 32);
            this.butBrowseMain.TabIndex = 75;
            this.toolTip1.SetToolTip(this.butBrowseMain, "Click this button to specify the location where your CQDB1_3_0_1.sft file resides, should be 'C:\\Merlin\\CQDATABASE\\'");
            this.butBrowseMain.Values.Image = ((System.Drawing.Image)(resources.GetObject("butBrowseMain.Values.Image")));
            this.butBrowseMain.Values.Text = "Browse";
            this.butBrowseMain.Click += new System.EventHandler(this.butBrowseMain_Click);
            this.butBrowseMain.MouseLeave += new System.EventHandler(this.butBrowseMain_MouseLeave);
            this.butBrowseMain.MouseHover += new System.EventHandler(this.butBrowseMain_MouseHover);
            // 
            // kryptonManager1
            // 
            this.kryptonManager1.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.SparkleOrange;
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.AutoSize = false;
            this.kryptonHeader1.Location = new System.Drawing.Point(186, 108);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(564, 51);
            this.kryptonHeader1.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Franklin Gothic Demi Cond", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonHeader1.TabIndex = 105;
            this.kryptonHeader1.Values.Description = "(local database files to be updated)";
            this.kryptonHeader1.Values.Heading = "Database Files ";
            this.kryptonHeader1.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeader1.Values.Image")));
            // 
            // roundedGroupBox1
            // 
            this.roundedGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.roundedGroupBox1.Controls.Add(this.pictureBox3);
            this.roundedGroupBox1.Controls.Add(this.lblDone);
            this.roundedGroupBox1.Controls.Add(this.lblChecked);
            this.roundedGroupBox1.CornerRadius = 10F;
            this.roundedGroupBox1.DashPattern = new float[] { 5F, 5F };
            this.roundedGroupBox1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundedGroupBox1.ForeColor = System.Drawing.Color.White;
            this.roundedGroupBox1.GradientAngle = 90F;
            this.roundedGroupBox1.GradientFrom = System.Drawing.Color.Firebrick;
            this.roundedGroupBox1.GradientTo = System.Drawing.Color.Transparent;
            this.roundedGroupBox1.GroupBackColor = System.Drawing.Color.White;
            this.roundedGroupBox1.GroupBorderColor = System.Drawing.Color.Maroon;
            this.roundedGroupBox1.GroupBorderWidth = 2;
            this.roundedGroupBox1.GroupFillType = MerlinCustomerUpdater.RoundedGroupBox.FillType.LinearGradient;
            this.roundedGroupBox1.GroupLineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.roundedGroupBox1.Location = new System.Drawing.Point(190, 253);
            this.roundedGroupBox1.MinimumSize = new System.Drawing.Size(176, 0);
            this.roundedGroupBox1.Name = "roundedGroupBox1";
            this.roundedGroupBox1.Size = new System.Drawing.Size(551, 86);
            this.roundedGroupBox1.TabbedGroupBoxText = true;
            this.roundedGroupBox1.TabIndex = 106;
            this.roundedGroupBox1.TabStop = false;
            this.roundedGroupBox1.Text = "System Messages";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(18, 27);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(47, 50);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // lblDone
            // 
            this.lblDone.BackColor = System.Drawing.Color.Transparent;
            this.lblDone.Font = new System.Drawing.Font("Arial", 9F);
            this.lblDone.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblDone.Location = new System.Drawing.Point(74, 53);
            this.lblDone.Name = "lblDone";
            this.lblDone.Size = new System.Drawing.Size(439, 19);
            this.lblDone.TabIndex = 10;
            this.lblDone.Text = "lblDone";
            this.lblDone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChecked
            // 
            this.lblChecked.Font = new System.Drawing.Font("Arial", 9F);
            this.lblChecked.ForeColor = System.Drawing.Color.Gold;
            this.lblChecked.Location = new System.Drawing.Point(74, 31);
            this.lblChecked.Name = "lblChecked";
            this.lblChecked.Size = new System.Drawing.Size(462, 44);
            this.lblChecked.TabIndex = 9;
            this.lblChecked.Text = "lblChecked";
            // 
            // roundedGroupBox2
            // 
            this.roundedGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.roundedGroupBox2.Controls.Add(this.butFullCopyReplace);
            this.roundedGroupBox2.Controls.Add(this.label8);
            this.roundedGroupBox2.Controls.Add(this.pictureBox4);
            this.roundedGroupBox2.Controls.Add(this.label6);
            this.roundedGroupBox2.Controls.Add(this.label2);
            this.roundedGroupBox2.Controls.Add(this.butBrowseUpdates);
            this.roundedGroupBox2.Controls.Add(this.tbUpdatesFolder);
            this.roundedGroupBox2.Controls.Add(this.butBrowseMain);
            this.roundedGroupBox2.Controls.Add(this.tbDatabaseFolder);
            this.roundedGroupBox2.Controls.Add(this.label3);
            this.roundedGroupBox2.CornerRadius = 10F;
            this.roundedGroupBox2.DashPattern = new float[] { 5F, 5F };
            this.roundedGroupBox2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundedGroupBox2.ForeColor = System.Drawing.Color.White;
            this.roundedGroupBox2.GradientAngle = 90F;
            this.roundedGroupBox2.GradientFrom = System.Drawing.Color.Red;
            this.roundedGroupBox2.GradientTo = System.Drawing.Color.Transparent;
            this.roundedGroupBox2.GroupBackColor = System.Drawing.Color.White;
            this.roundedGroupBox2.GroupBorderColor = System.Drawing.Color.DarkRed;
            this.roundedGroupBox2.GroupBorderWidth = 2;
            this.roundedGroupBox2.GroupFillType = MerlinCustomerUpdater.RoundedGroupBox.FillType.LinearGradient;
            this.roundedGroupBox2.GroupLineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.roundedGroupBox2.Location = new System.Drawing.Point(190, 344);
            this.roundedGroupBox2.MinimumSize = new System.Drawing.Size(265, 0);
            this.roundedGroupBox2.Name = "roundedGroupBox2";
            this.roundedGroupBox2.Size = new System.Drawing.Size(551, 225);
            this.roundedGroupBox2.TabbedGroupBoxText = true;
            this.roundedGroupBox2.TabIndex = 107;
            this.roundedGroupBox2.TabStop = false;
            this.roundedGroupBox2.Text = "Database File Location Settings";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Calibri", 9F);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label8.Location = new System.Drawing.Point(81, 98);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(245, 14);
            this.label8.TabIndex = 78;
            this.label8.Text = "(location where file 'CQDB1_3_0_1.sdf' lives)";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(8, 25);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(45, 45);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 1;
            this.pictureBox4.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Calibri", 9F);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label6.Location = new System.Drawing.Point(59, 178);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(291, 14);
            this.label6.TabIndex = 77;
            this.label6.Text = "(location where file 'CQDBUpdates1_3_0_1.sdf' lives)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(60, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(240, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "Existing Merlin database is in this folder:";
            // 
            // tbUpdatesFolder
            // 
            this.tbUpdatesFolder.AlwaysActive = false;
            this.tbUpdatesFolder.BackColor = System.Drawing.Color.White;
            this.tbUpdatesFolder.Font = new System.Drawing.Font("Calibri", 10F);
            this.tbUpdatesFolder.ForeColor = System.Drawing.Color.Black;
            this.tbUpdatesFolder.Location = new System.Drawing.Point(63, 149);
            this.tbUpdatesFolder.Name = "tbUpdatesFolder";
            this.tbUpdatesFolder.ReadOnly = true;
            this.tbUpdatesFolder.Size = new System.Drawing.Size(314, 25);
            this.tbUpdatesFolder.StateActive.Border.Color1 = System.Drawing.Color.Gold;
            this.tbUpdatesFolder.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbUpdatesFolder.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbUpdatesFolder.StateCommon.Border.Rounding = 4;
            this.tbUpdatesFolder.StateCommon.Border.Width = 2;
            this.tbUpdatesFolder.StateCommon.Content.Color1 = System.Drawing.Color.Black;
            this.tbUpdatesFolder.StateCommon.Content.Font = new System.Drawing.Font("Calibri", 9F);
            this.tbUpdatesFolder.TabIndex = 4;
            this.tbUpdatesFolder.TextChanged += new System.EventHandler(this.tbUpdatesFolder_TextChanged);
            // 
            // tbDatabaseFolder
            // 
            this.tbDatabaseFolder.AlwaysActive = false;
            this.tbDatabaseFolder.BackColor = System.Drawing.Color.White;
            this.tbDatabaseFolder.Font = new System.Drawing.Font("Calibri", 10F);
            this.tbDatabaseFolder.ForeColor = System.Drawing.Color.Black;
            this.tbDatabaseFolder.Location = new System.Drawing.Point(62, 69);
            this.tbDatabaseFolder.Name = "tbDatabaseFolder";
            this.tbDatabaseFolder.ReadOnly = true;
            this.tbDatabaseFolder.Size = new System.Drawing.Size(315, 25);
            this.tbDatabaseFolder.StateActive.Border.Color1 = System.Drawing.Color.Gold;
            this.tbDatabaseFolder.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbDatabaseFolder.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbDatabaseFolder.StateCommon.Border.Rounding = 4;
            this.tbDatabaseFolder.StateCommon.Border.Width = 2;
            this.tbDatabaseFolder.StateCommon.Content.Color1 = System.Drawing.Color.Black;
            this.tbDatabaseFolder.StateCommon.Content.Font = new System.Drawing.Font("Calibri", 9F);
            this.tbDatabaseFolder.TabIndex = 3;
            this.tbDatabaseFolder.TextChanged += new System.EventHandler(this.tbDatabaseFolder_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(59, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(280, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "Downloaded Merlin updates file is in this folder:";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(195, 187);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(549, 57);
            this.label1.TabIndex = 0;
            this.label1.Text = resources.GetString("label1.Text");
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Franklin Gothic Demi Cond", 18F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(192, 162);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(363, 25);
            this.label4.TabIndex = 147;
            this.label4.Text = "Download and Update Merlin Database";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(191, 241);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(551, 13);
            this.pictureBox1.TabIndex = 149;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(193, 572);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(551, 13);
            this.pictureBox5.TabIndex = 150;
            this.pictureBox5.TabStop = false;
            // 
            // ControlsHeaderGroupBox
            // 
            this.ControlsHeaderGroupBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.buttonSpecHeaderGroup2});
            this.ControlsHeaderGroupBox.Location = new System.Drawing.Point(0, 108);
            this.ControlsHeaderGroupBox.Name = "ControlsHeaderGroupBox";
            // 
            // ControlsHeaderGroupBox.Panel
            // 
            this.ControlsHeaderGroupBox.Panel.Controls.Add(this.butCheckFiles);
            this.ControlsHeaderGroupBox.Panel.Controls.Add(this.butDownloadFiles);
            this.ControlsHeaderGroupBox.Panel.Controls.Add(this.butApplyUpdates);
            this.ControlsHeaderGroupBox.Panel.Controls.Add(this.progressBar1);
            this.ControlsHeaderGroupBox.Panel.Controls.Add(this.butClose);
            this.ControlsHeaderGroupBox.Panel.Controls.Add(this.label9);
            this.ControlsHeaderGroupBox.Panel.Controls.Add(this.lblDownloadingInfo);
            this.ControlsHeaderGroupBox.Panel.Controls.Add(this.lblPercentage);
            this.ControlsHeaderGroupBox.Panel.Controls.Add(this.label11);
            this.ControlsHeaderGroupBox.Panel.Controls.Add(this.butViewProcedure);
            this.ControlsHeaderGroupBox.Size = new System.Drawing.Size(187, 505);
            this.ControlsHeaderGroupBox.StateCommon.Back.Color1 = System.Drawing.Color.Transparent;
            this.ControlsHeaderGroupBox.StateCommon.HeaderPrimary.Content.ShortText.Font = new System.Drawing.Font("Franklin Gothic Demi Cond", 14F);
            this.ControlsHeaderGroupBox.TabIndex = 160;
            this.ControlsHeaderGroupBox.ValuesPrimary.Heading = "Controls";
            this.ControlsHeaderGroupBox.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("ControlsHeaderGroupBox.ValuesPrimary.Image")));
            this.ControlsHeaderGroupBox.ValuesSecondary.Heading = "User Controls";
            // 
            // buttonSpecHeaderGroup2
            // 
            this.buttonSpecHeaderGroup2.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowUp;
            this.buttonSpecHeaderGroup2.UniqueName = "1633C7514AB6491FD697F862E6D6473E";
            this.buttonSpecHeaderGroup2.Click += new System.EventHandler(this.buttonSpecHeaderGroup2_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(750, 613);
            this.Controls.Add(this.ControlsHeaderGroupBox);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.roundedGroupBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.roundedGroupBox1);
            this.Controls.Add(this.kryptonHeader1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label4);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Merlin Customer Database Updater Application - Apply Latest Updates Downloaded from Web or USB Memory Stick";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.compactDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updatesDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.roundedGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.roundedGroupBox2.ResumeLayout(false);
            this.roundedGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControlsHeaderGroupBox.Panel)).EndInit();
            this.ControlsHeaderGroupBox.Panel.ResumeLayout(false);
            this.ControlsHeaderGroupBox.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlsHeaderGroupBox)).EndInit();
            this.ControlsHeaderGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private CompactDataSet compactDataSet;
        private MerlinCustomerUpdater.CompactDataSetTableAdapters.LocalStateTableAdapter localStateTableAdapter;
        private MerlinCustomerUpdater.CompactDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbDatabaseFolder;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbUpdatesFolder;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private MerlinCustomerUpdater.UpdatesDataSetTableAdapters.TableAdapterManager tableAdapterManager1;
        private MerlinCustomerUpdater.UpdatesDataSetTableAdapters.UpdatesStateTableAdapter updatesStateTableAdapter;
        private UpdatesDataSet updatesDataSet;
        private System.Windows.Forms.Label lblChecked;
        private System.Windows.Forms.Label lblDone;
        private MerlinCustomerUpdater.CompactDataSetTableAdapters.ColrChartTableAdapter colrChartTableAdapter;
        private MerlinCustomerUpdater.UpdatesDataSetTableAdapters.ColrChartTableAdapter colrChartTableAdapter1;
        private MerlinCustomerUpdater.CompactDataSetTableAdapters.CrossProdTableAdapter crossProdTableAdapter;
        private MerlinCustomerUpdater.UpdatesDataSetTableAdapters.CrossProdTableAdapter crossProdTableAdapter1;
        private MerlinCustomerUpdater.CompactDataSetTableAdapters.CrossTintTableAdapter crossTintTableAdapter;
        private MerlinCustomerUpdater.UpdatesDataSetTableAdapters.CrossTintTableAdapter crossTintTableAdapter1;
        private MerlinCustomerUpdater.CompactDataSetTableAdapters.GenericItemTableAdapter genericItemTableAdapter;
        private MerlinCustomerUpdater.UpdatesDataSetTableAdapters.GenericItemTableAdapter genericItemTableAdapter1;
        private MerlinCustomerUpdater.CompactDataSetTableAdapters.ItemMasterTableAdapter itemMasterTableAdapter;
        private MerlinCustomerUpdater.UpdatesDataSetTableAdapters.ItemMasterTableAdapter itemMasterTableAdapter1;
        private MerlinCustomerUpdater.CompactDataSetTableAdapters.MixRatiosTableAdapter mixRatiosTableAdapter;
        private MerlinCustomerUpdater.UpdatesDataSetTableAdapters.MixRatiosTableAdapter mixRatiosTableAdapter1;
        private MerlinCustomerUpdater.CompactDataSetTableAdapters.PriceGrpTableAdapter priceGrpTableAdapter;
        private MerlinCustomerUpdater.UpdatesDataSetTableAdapters.PriceGrpTableAdapter priceGrpTableAdapter1;
        private MerlinCustomerUpdater.CompactDataSetTableAdapters.ProdDirectionsTableAdapter prodDirectionsTableAdapter;
        private MerlinCustomerUpdater.UpdatesDataSetTableAdapters.ProdDirectionsTableAdapter prodDirectionsTableAdapter1;
        private MerlinCustomerUpdater.CompactDataSetTableAdapters.ProdPropTableAdapter prodPropTableAdapter;
        private MerlinCustomerUpdater.UpdatesDataSetTableAdapters.ProdPropTableAdapter prodPropTableAdapter1;
        private MerlinCustomerUpdater.CompactDataSetTableAdapters.ProdTintAllowTableAdapter prodTintAllowTableAdapter;
        private MerlinCustomerUpdater.UpdatesDataSetTableAdapters.ProdTintAllowTableAdapter prodTintAllowTableAdapter1;
        private MerlinCustomerUpdater.CompactDataSetTableAdapters.ProductTableAdapter productTableAdapter;
        private MerlinCustomerUpdater.UpdatesDataSetTableAdapters.ProductTableAdapter productTableAdapter1;
        private MerlinCustomerUpdater.CompactDataSetTableAdapters.TextureRatiosTableAdapter textureRatiosTableAdapter;
        private MerlinCustomerUpdater.UpdatesDataSetTableAdapters.TextureRatiosTableAdapter textureRatiosTableAdapter1;
        private MerlinCustomerUpdater.CompactDataSetTableAdapters.TinterTableAdapter tinterTableAdapter;
        private MerlinCustomerUpdater.UpdatesDataSetTableAdapters.TinterTableAdapter tinterTableAdapter1;
        private MerlinCustomerUpdater.CompactDataSetTableAdapters.TinterDilutionTableAdapter tinterDilutionTableAdapter;
        private MerlinCustomerUpdater.UpdatesDataSetTableAdapters.TinterDilutionTableAdapter tinterDilutionTableAdapter1;
        private MerlinCustomerUpdater.CompactDataSetTableAdapters.TintPropTableAdapter tintPropTableAdapter;
        private MerlinCustomerUpdater.UpdatesDataSetTableAdapters.TintPropTableAdapter tintPropTableAdapter1;
        private MerlinCustomerUpdater.CompactDataSetTableAdapters.TraceTintTableAdapter traceTintTableAdapter;
        private MerlinCustomerUpdater.UpdatesDataSetTableAdapters.TraceTintTableAdapter traceTintTableAdapter1;
        private MerlinCustomerUpdater.CompactDataSetTableAdapters.ProdColrTableAdapter prodColrTableAdapter;
        private MerlinCustomerUpdater.CompactDataSetTableAdapters.FormulaTableAdapter formulaTableAdapter;
        private MerlinCustomerUpdater.CompactDataSetTableAdapters.ColrMasterTableAdapter colrMasterTableAdapter;
        private MerlinCustomerUpdater.UpdatesDataSetTableAdapters.ProdColrTableAdapter prodColrTableAdapter1;
        private MerlinCustomerUpdater.UpdatesDataSetTableAdapters.FormulaTableAdapter formulaTableAdapter1;
        private MerlinCustomerUpdater.UpdatesDataSetTableAdapters.ColrMasterTableAdapter colrMasterTableAdapter1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button butCheckFiles;
        private System.Windows.Forms.Button butApplyUpdates;
        private System.Windows.Forms.Button butClose;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton butBrowseUpdates;
        private ComponentFactory.Krypton.Toolkit.KryptonButton butBrowseMain;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button butDownloadFiles;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblDownloadingInfo;
        private System.Windows.Forms.Label lblPercentage;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ToolTip toolTip1;
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private RoundedGroupBox roundedGroupBox2;
        private System.Windows.Forms.PictureBox pictureBox4;
        private RoundedGroupBox roundedGroupBox1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button butFullCopyReplace;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.Button butViewProcedure;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox5;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup ControlsHeaderGroupBox;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup2;
    }
}
