using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;

namespace MerlinCustomerUpdater
{
    // The tables that the local and the updates databases both hold. Each takes its columns and primary key from the
    // database when it is first filled (Schema.sql); the Add methods take the values in column order.
    public class ColourTablesDataSet : DataSet
    {
        public ColourTablesDataSet()
        {
            Tables.AddRange(new DataTable[] { ColrChart, CrossProd, CrossTint, GenericItem, ItemMaster, MixRatios, PriceGrp,
                ProdDirections, ProdProp, ProdTintAllow, Product, TextureRatios, Tinter, TinterDilution, TintProp, TraceTint,
                ProdColr, Formula, ColrMaster });
        }

        public ColrChartDataTable ColrChart { get; } = new ColrChartDataTable();
        public CrossProdDataTable CrossProd { get; } = new CrossProdDataTable();
        public CrossTintDataTable CrossTint { get; } = new CrossTintDataTable();
        public GenericItemDataTable GenericItem { get; } = new GenericItemDataTable();
        public ItemMasterDataTable ItemMaster { get; } = new ItemMasterDataTable();
        public MixRatiosDataTable MixRatios { get; } = new MixRatiosDataTable();
        public PriceGrpDataTable PriceGrp { get; } = new PriceGrpDataTable();
        public ProdDirectionsDataTable ProdDirections { get; } = new ProdDirectionsDataTable();
        public ProdPropDataTable ProdProp { get; } = new ProdPropDataTable();
        public ProdTintAllowDataTable ProdTintAllow { get; } = new ProdTintAllowDataTable();
        public ProductDataTable Product { get; } = new ProductDataTable();
        public TextureRatiosDataTable TextureRatios { get; } = new TextureRatiosDataTable();
        public TinterDataTable Tinter { get; } = new TinterDataTable();
        public TinterDilutionDataTable TinterDilution { get; } = new TinterDilutionDataTable();
        public TintPropDataTable TintProp { get; } = new TintPropDataTable();
        public TraceTintDataTable TraceTint { get; } = new TraceTintDataTable();
        public ProdColrDataTable ProdColr { get; } = new ProdColrDataTable();
        public FormulaDataTable Formula { get; } = new FormulaDataTable();
        public ColrMasterDataTable ColrMaster { get; } = new ColrMasterDataTable();
    }

    // The local database CQDB1_3_0_1.sdf
    public class CompactDataSet : ColourTablesDataSet
    {
        public CompactDataSet()
        {
            Tables.Add(LocalState);
        }

        public LocalStateDataTable LocalState { get; } = new LocalStateDataTable();
    }

    #region Tables
    public class LocalStateDataTable : DataTable
    {
        public LocalStateDataTable() : base("LocalState") { }

        public DataRow AddLocalStateRow(int LOCAL_KEY, DateTime PREVIOUS_UPDATES_APPLIED_TO, DateTime LATEST_UPDATES_APPLIED_TO)
        {
            return Rows.Add(LOCAL_KEY, PREVIOUS_UPDATES_APPLIED_TO, LATEST_UPDATES_APPLIED_TO);
        }
    }

    public class ColrChartDataTable : DataTable
    {
        public ColrChartDataTable() : base("ColrChart") { }

        public DataRow AddColrChartRow(string ChartNo, string ChartName)
        {
            return Rows.Add(ChartNo, ChartName);
        }
    }

    public class CrossProdDataTable : DataTable
    {
        public CrossProdDataTable() : base("CrossProd") { }

        public DataRow AddCrossProdRow(short ProdNo, short CrossProdNo, DateTime DateChanged, string ChangedBy)
        {
            return Rows.Add(ProdNo, CrossProdNo, DateChanged, ChangedBy);
        }
    }

    public class CrossTintDataTable : DataTable
    {
        public CrossTintDataTable() : base("CrossTint") { }

        public DataRow AddCrossTintRow(short ProdNo, short Tintno, short CrossTintno, int TintQty, int CrossTintQty, string Notes,
            DateTime DateChanged, string ChangedBy)
        {
            return Rows.Add(ProdNo, Tintno, CrossTintno, TintQty, CrossTintQty, Notes, DateChanged, ChangedBy);
        }
    }

    public class GenericItemDataTable : DataTable
    {
        public GenericItemDataTable() : base("GenericItem") { }

        public DataRow AddGenericItemRow(string ItemCode, string GenericCode, string Description, string Brand, string Category,
            string SubCategory, string PackSize, string Unit, string Colour, string Finish, string Sheen, string Base,
            string Supplier, string Notes, string Status)
        {
            return Rows.Add(ItemCode, GenericCode, Description, Brand, Category, SubCategory, PackSize, Unit, Colour, Finish, Sheen,
                Base, Supplier, Notes, Status);
        }
    }

    public class ItemMasterDataTable : DataTable
    {
        public ItemMasterDataTable() : base("ItemMaster") { }

        public DataRow AddItemMasterRow(string ItemCode, short ProdNo, string Description, string PackSize, string Unit,
            string Barcode, int Price)
        {
            return Rows.Add(ItemCode, ProdNo, Description, PackSize, Unit, Barcode, Price);
        }
    }

    public class MixRatiosDataTable : DataTable
    {
        public MixRatiosDataTable() : base("MixRatios") { }

        public DataRow AddMixRatiosRow(short ProdNo, string MixName, int Ratio1, int Ratio2, int Ratio3, int Ratio4, int Ratio5,
            int Ratio6, int Ratio7, int Ratio8, DateTime DateChanged, string ChangedBy)
        {
            return Rows.Add(ProdNo, MixName, Ratio1, Ratio2, Ratio3, Ratio4, Ratio5, Ratio6, Ratio7, Ratio8, DateChanged, ChangedBy);
        }
    }

    public class PriceGrpDataTable : DataTable
    {
        public PriceGrpDataTable() : base("PriceGrp") { }

        public DataRow AddPriceGrpRow(short PriceGrpNo, short ProdNo, short PackNo, int Price, string Description)
        {
            return Rows.Add(PriceGrpNo, ProdNo, PackNo, Price, Description);
        }
    }

    public class ProdDirectionsDataTable : DataTable
    {
        public ProdDirectionsDataTable() : base("ProdDirections") { }

        public DataRow AddProdDirectionsRow(string ProdCode, string Heading, string Directions)
        {
            return Rows.Add(ProdCode, Heading, Directions);
        }
    }

    public class ProdPropDataTable : DataTable
    {
        public ProdPropDataTable() : base("ProdProp") { }

        public DataRow AddProdPropRow(short ProdNo, short BaseNo, short PackNo, short MinFill, short MaxFill, short TintLimit,
            short Coverage, string BaseName, string PackName, string Sheen, DateTime DateChanged, string ChangedBy)
        {
            return Rows.Add(ProdNo, BaseNo, PackNo, MinFill, MaxFill, TintLimit, Coverage, BaseName, PackName, Sheen, DateChanged,
                ChangedBy);
        }
    }

    public class ProdTintAllowDataTable : DataTable
    {
        public ProdTintAllowDataTable() : base("ProdTintAllow") { }

        public DataRow AddProdTintAllowRow(short ProdNo, short Tintno)
        {
            return Rows.Add(ProdNo, Tintno);
        }
    }

    public class ProductDataTable : DataTable
    {
        public ProductDataTable() : base("Product") { }

        public DataRow AddProductRow(short ProdNo, string ProdCode, string ProdName, int CanSize, int FillVolume, int MaxTint,
            int PriceGrpNo, int SortOrder)
        {
            return Rows.Add(ProdNo, ProdCode, ProdName, CanSize, FillVolume, MaxTint, PriceGrpNo, SortOrder);
        }
    }

    public class TextureRatiosDataTable : DataTable
    {
        public TextureRatiosDataTable() : base("TextureRatios") { }

        public DataRow AddTextureRatiosRow(short ProdNo, string Texture, string Description, int Ratio, DateTime DateChanged,
            string ChangedBy)
        {
            return Rows.Add(ProdNo, Texture, Description, Ratio, DateChanged, ChangedBy);
        }
    }

    public class TinterDataTable : DataTable
    {
        public TinterDataTable() : base("Tinter") { }

        public DataRow AddTinterRow(short Tintno, string TintCode, string TintName, int Strength, int Price)
        {
            return Rows.Add(Tintno, TintCode, TintName, Strength, Price);
        }
    }

    public class TinterDilutionDataTable : DataTable
    {
        public TinterDilutionDataTable() : base("TinterDilution") { }

        public DataRow AddTinterDilutionRow(short ProdNo, short Tintno, int Dilution1, int Dilution2, int Dilution3, int Dilution4,
            int Dilution5, string Notes, DateTime DateChanged, string ChangedBy)
        {
            return Rows.Add(ProdNo, Tintno, Dilution1, Dilution2, Dilution3, Dilution4, Dilution5, Notes, DateChanged, ChangedBy);
        }
    }

    public class TintPropDataTable : DataTable
    {
        public TintPropDataTable() : base("TintProp") { }

        public DataRow AddTintPropRow(short Tintno, double Density, double Strength, double PriceFactor, double MinWeight,
            string Pigment, string Notes, DateTime DateChanged, string ChangedBy)
        {
            return Rows.Add(Tintno, Density, Strength, PriceFactor, MinWeight, Pigment, Notes, DateChanged, ChangedBy);
        }
    }

    public class TraceTintDataTable : DataTable
    {
        public TraceTintDataTable() : base("TraceTint") { }

        public DataRow AddTraceTintRow(short ProdNo, short Tintno, int MinWt, int MaxWt, DateTime DateChanged, string ChangedBy)
        {
            return Rows.Add(ProdNo, Tintno, MinWt, MaxWt, DateChanged, ChangedBy);
        }
    }

    public class ProdColrDataTable : DataTable
    {
        public ProdColrDataTable() : base("ProdColr") { }

        public DataRow AddProdColrRow(int ColrNo, short ProdNo, string Shade, DateTime DateCreated, DateTime DateChanged,
            string ChangedBy, string Notes)
        {
            return Rows.Add(ColrNo, ProdNo, Shade, DateCreated, DateChanged, ChangedBy, Notes);
        }
    }

    public class FormulaDataTable : DataTable
    {
        public FormulaDataTable() : base("Formula") { }

        public DataRow AddFormulaRow(int ColrNo, short Lno, short Tintno, int TintWt)
        {
            return Rows.Add(ColrNo, Lno, Tintno, TintWt);
        }
    }

    public class ColrMasterDataTable : DataTable
    {
        public ColrMasterDataTable() : base("ColrMaster") { }

        public DataRow AddColrMasterRow(int ColrKey, string Shade, string ColrName, string ChartNo, string Notes)
        {
            return Rows.Add(ColrKey, Shade, ColrName, ChartNo, Notes);
        }
    }
    #endregion

    // Fills one table from its database and writes the table's changes back, with commands built from the select.
    // The adapters of one DataSet share one connection: pointing one of them at a database points them all.
    public class SqlCeTableAdapter<TDataSet> : Component where TDataSet : DataSet
    {
        static readonly SqlCeConnection connection = new SqlCeConnection();
        readonly string tableName;

        protected SqlCeTableAdapter(string tableName)
        {
            this.tableName = tableName;
        }

        public bool ClearBeforeFill { get; set; }

        public SqlCeConnection Connection
        {
            get { return connection; }
        }

        public int Fill(DataTable dataTable)
        {
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            return Adapter().Fill(dataTable);
        }

        public int Update(TDataSet dataSet)
        {
            return Adapter().Update(dataSet, tableName);
        }

        SqlCeDataAdapter Adapter()
        {
            var adapter = new SqlCeDataAdapter("SELECT * FROM " + tableName, connection) { MissingSchemaAction = MissingSchemaAction.AddWithKey };
            // rows are found by their keys alone
            new SqlCeCommandBuilder(adapter) { ConflictOption = ConflictOption.OverwriteChanges };
            return adapter;
        }
    }

    // What the designer sets on the table adapter managers of both DataSets
    public class TableAdapterManagerBase : Component
    {
        public enum UpdateOrderOption { InsertUpdateDelete }

        public bool BackupDataSetBeforeUpdate { get; set; }
        public UpdateOrderOption UpdateOrder { get; set; }
        public Component ColrChartTableAdapter { get; set; }
        public Component CrossProdTableAdapter { get; set; }
        public Component CrossTintTableAdapter { get; set; }
        public Component GenericItemTableAdapter { get; set; }
        public Component ItemMasterTableAdapter { get; set; }
        public Component MixRatiosTableAdapter { get; set; }
        public Component PriceGrpTableAdapter { get; set; }
        public Component ProdDirectionsTableAdapter { get; set; }
        public Component ProdPropTableAdapter { get; set; }
        public Component ProdTintAllowTableAdapter { get; set; }
        public Component ProductTableAdapter { get; set; }
        public Component TextureRatiosTableAdapter { get; set; }
        public Component TinterTableAdapter { get; set; }
        public Component TinterDilutionTableAdapter { get; set; }
        public Component TintPropTableAdapter { get; set; }
        public Component TraceTintTableAdapter { get; set; }
        public Component ProdColrTableAdapter { get; set; }
        public Component FormulaTableAdapter { get; set; }
        public Component ColrMasterTableAdapter { get; set; }
    }
}

namespace MerlinCustomerUpdater.CompactDataSetTableAdapters
{
    public class LocalStateTableAdapter : SqlCeTableAdapter<CompactDataSet> { public LocalStateTableAdapter() : base("LocalState") { } }
    public class ColrChartTableAdapter : SqlCeTableAdapter<CompactDataSet> { public ColrChartTableAdapter() : base("ColrChart") { } }
    public class CrossProdTableAdapter : SqlCeTableAdapter<CompactDataSet> { public CrossProdTableAdapter() : base("CrossProd") { } }
    public class CrossTintTableAdapter : SqlCeTableAdapter<CompactDataSet> { public CrossTintTableAdapter() : base("CrossTint") { } }
    public class GenericItemTableAdapter : SqlCeTableAdapter<CompactDataSet> { public GenericItemTableAdapter() : base("GenericItem") { } }
    public class ItemMasterTableAdapter : SqlCeTableAdapter<CompactDataSet> { public ItemMasterTableAdapter() : base("ItemMaster") { } }
    public class MixRatiosTableAdapter : SqlCeTableAdapter<CompactDataSet> { public MixRatiosTableAdapter() : base("MixRatios") { } }
    public class PriceGrpTableAdapter : SqlCeTableAdapter<CompactDataSet> { public PriceGrpTableAdapter() : base("PriceGrp") { } }
    public class ProdDirectionsTableAdapter : SqlCeTableAdapter<CompactDataSet> { public ProdDirectionsTableAdapter() : base("ProdDirections") { } }
    public class ProdPropTableAdapter : SqlCeTableAdapter<CompactDataSet> { public ProdPropTableAdapter() : base("ProdProp") { } }
    public class ProdTintAllowTableAdapter : SqlCeTableAdapter<CompactDataSet> { public ProdTintAllowTableAdapter() : base("ProdTintAllow") { } }
    public class ProductTableAdapter : SqlCeTableAdapter<CompactDataSet> { public ProductTableAdapter() : base("Product") { } }
    public class TextureRatiosTableAdapter : SqlCeTableAdapter<CompactDataSet> { public TextureRatiosTableAdapter() : base("TextureRatios") { } }
    public class TinterTableAdapter : SqlCeTableAdapter<CompactDataSet> { public TinterTableAdapter() : base("Tinter") { } }
    public class TinterDilutionTableAdapter : SqlCeTableAdapter<CompactDataSet> { public TinterDilutionTableAdapter() : base("TinterDilution") { } }
    public class TintPropTableAdapter : SqlCeTableAdapter<CompactDataSet> { public TintPropTableAdapter() : base("TintProp") { } }
    public class TraceTintTableAdapter : SqlCeTableAdapter<CompactDataSet> { public TraceTintTableAdapter() : base("TraceTint") { } }
    public class ProdColrTableAdapter : SqlCeTableAdapter<CompactDataSet> { public ProdColrTableAdapter() : base("ProdColr") { } }
    public class FormulaTableAdapter : SqlCeTableAdapter<CompactDataSet> { public FormulaTableAdapter() : base("Formula") { } }
    public class ColrMasterTableAdapter : SqlCeTableAdapter<CompactDataSet> { public ColrMasterTableAdapter() : base("ColrMaster") { } }

    public class TableAdapterManager : TableAdapterManagerBase
    {
        public LocalStateTableAdapter LocalStateTableAdapter { get; set; }
    }
}
