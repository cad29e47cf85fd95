using System.ComponentModel;
using System.Data;

namespace MerlinCustomerUpdater
{
    // The updates database CQDBUpdates1_3_0_1.sdf: UpdatesState and the tables that Apply Updates copies from.
    // Its tables take their columns and primary keys from the database when first filled, as CompactDataSet's do.
    public class UpdatesDataSet : DataSet
    {
        public UpdatesDataSet()
        {
            Tables.AddRange(new DataTable[] { UpdatesState, ColrChart, CrossProd, CrossTint, GenericItem, ItemMaster, MixRatios,
                PriceGrp, ProdDirections, ProdProp, ProdTintAllow, Product, TextureRatios, Tinter, TinterDilution, TintProp,
                TraceTint, ProdColr, Formula, ColrMaster });
        }

        public DataTable UpdatesState { get; } = new DataTable("UpdatesState");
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
}

namespace MerlinCustomerUpdater.UpdatesDataSetTableAdapters
{
    public class UpdatesStateTableAdapter : SqlCeTableAdapter<UpdatesDataSet> { public UpdatesStateTableAdapter() : base("UpdatesState") { } }
    public class ColrChartTableAdapter : SqlCeTableAdapter<UpdatesDataSet> { public ColrChartTableAdapter() : base("ColrChart") { } }
    public class CrossProdTableAdapter : SqlCeTableAdapter<UpdatesDataSet> { public CrossProdTableAdapter() : base("CrossProd") { } }
    public class CrossTintTableAdapter : SqlCeTableAdapter<UpdatesDataSet> { public CrossTintTableAdapter() : base("CrossTint") { } }
    public class GenericItemTableAdapter : SqlCeTableAdapter<UpdatesDataSet> { public GenericItemTableAdapter() : base("GenericItem") { } }
    public class ItemMasterTableAdapter : SqlCeTableAdapter<UpdatesDataSet> { public ItemMasterTableAdapter() : base("ItemMaster") { } }
    public class MixRatiosTableAdapter : SqlCeTableAdapter<UpdatesDataSet> { public MixRatiosTableAdapter() : base("MixRatios") { } }
    public class PriceGrpTableAdapter : SqlCeTableAdapter<UpdatesDataSet> { public PriceGrpTableAdapter() : base("PriceGrp") { } }
    public class ProdDirectionsTableAdapter : SqlCeTableAdapter<UpdatesDataSet> { public ProdDirectionsTableAdapter() : base("ProdDirections") { } }
    public class ProdPropTableAdapter : SqlCeTableAdapter<UpdatesDataSet> { public ProdPropTableAdapter() : base("ProdProp") { } }
    public class ProdTintAllowTableAdapter : SqlCeTableAdapter<UpdatesDataSet> { public ProdTintAllowTableAdapter() : base("ProdTintAllow") { } }
    public class ProductTableAdapter : SqlCeTableAdapter<UpdatesDataSet> { public ProductTableAdapter() : base("Product") { } }
    public class TextureRatiosTableAdapter : SqlCeTableAdapter<UpdatesDataSet> { public TextureRatiosTableAdapter() : base("TextureRatios") { } }
    public class TinterTableAdapter : SqlCeTableAdapter<UpdatesDataSet> { public TinterTableAdapter() : base("Tinter") { } }
    public class TinterDilutionTableAdapter : SqlCeTableAdapter<UpdatesDataSet> { public TinterDilutionTableAdapter() : base("TinterDilution") { } }
    public class TintPropTableAdapter : SqlCeTableAdapter<UpdatesDataSet> { public TintPropTableAdapter() : base("TintProp") { } }
    public class TraceTintTableAdapter : SqlCeTableAdapter<UpdatesDataSet> { public TraceTintTableAdapter() : base("TraceTint") { } }
    public class ProdColrTableAdapter : SqlCeTableAdapter<UpdatesDataSet> { public ProdColrTableAdapter() : base("ProdColr") { } }
    public class FormulaTableAdapter : SqlCeTableAdapter<UpdatesDataSet> { public FormulaTableAdapter() : base("Formula") { } }
    public class ColrMasterTableAdapter : SqlCeTableAdapter<UpdatesDataSet> { public ColrMasterTableAdapter() : base("ColrMaster") { } }

    public class TableAdapterManager : Component
    {
        public enum UpdateOrderOption { InsertUpdateDelete }

        public bool BackupDataSetBeforeUpdate { get; set; }
        public UpdateOrderOption UpdateOrder { get; set; }
        public UpdatesStateTableAdapter UpdatesStateTableAdapter { get; set; }
        public ColrChartTableAdapter ColrChartTableAdapter { get; set; }
        public CrossProdTableAdapter CrossProdTableAdapter { get; set; }
        public CrossTintTableAdapter CrossTintTableAdapter { get; set; }
        public GenericItemTableAdapter GenericItemTableAdapter { get; set; }
        public ItemMasterTableAdapter ItemMasterTableAdapter { get; set; }
        public MixRatiosTableAdapter MixRatiosTableAdapter { get; set; }
        public PriceGrpTableAdapter PriceGrpTableAdapter { get; set; }
        public ProdDirectionsTableAdapter ProdDirectionsTableAdapter { get; set; }
        public ProdPropTableAdapter ProdPropTableAdapter { get; set; }
        public ProdTintAllowTableAdapter ProdTintAllowTableAdapter { get; set; }
        public ProductTableAdapter ProductTableAdapter { get; set; }
        public TextureRatiosTableAdapter TextureRatiosTableAdapter { get; set; }
        public TinterTableAdapter TinterTableAdapter { get; set; }
        public TinterDilutionTableAdapter TinterDilutionTableAdapter { get; set; }
        public TintPropTableAdapter TintPropTableAdapter { get; set; }
        public TraceTintTableAdapter TraceTintTableAdapter { get; set; }
        public ProdColrTableAdapter ProdColrTableAdapter { get; set; }
        public FormulaTableAdapter FormulaTableAdapter { get; set; }
        public ColrMasterTableAdapter ColrMasterTableAdapter { get; set; }
    }
}
