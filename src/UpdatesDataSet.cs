using System.Data;

namespace MerlinCustomerUpdater
{
    // The updates database CQDBUpdates1_3_0_1.sdf: UpdatesState and the tables that Apply Updates copies from
    public class UpdatesDataSet : ColourTablesDataSet
    {
        public UpdatesDataSet()
        {
            Tables.Add(UpdatesState);
        }

        public DataTable UpdatesState { get; } = new DataTable("UpdatesState");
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

    public class TableAdapterManager : TableAdapterManagerBase
    {
        public UpdatesStateTableAdapter UpdatesStateTableAdapter { get; set; }
    }
}
