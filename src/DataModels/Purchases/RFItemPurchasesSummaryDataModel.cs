/*
 * Wraps one IRptItemPurchasesSummary row so a report can read item purchase figures per supplier.
 * The properties read straight through to the wrapped summary. The constructor also builds two
 * RFItemPurchasesGroupingDataModel instances over the same summary object, one keyed by
 * GroupBy.Item and one by GroupBy.Location, so the report can group rows either way. Every
 * property getter dereferences the summary, so an instance made with the parameterless constructor
 * (a null summary) cannot be read.
 */
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    public class RFItemPurchasesSummaryDataModel : RFDataModel
    {
        /// <summary>
        /// Chains to the main constructor with null, so the base model and both grouping models
        /// also receive a null summary.
        /// </summary>
        public RFItemPurchasesSummaryDataModel() : this(null) { }

        /// <summary>
        /// The same summary object goes to the base, to the private field and to both grouping
        /// models, so all of them see the same row data.
        /// </summary>
        public RFItemPurchasesSummaryDataModel(IRptItemPurchasesSummary purchaseSummary) : base(purchaseSummary)
        {
            _purchaseSummary = purchaseSummary;
            // ItemGroup and LocationGroup differ only in their GroupBy value, and the summary
            // passed to each is identical.
            ItemGroup = new RFItemPurchasesGroupingDataModel(RFItemPurchasesGroupingDataModel.GroupBy.Item, _purchaseSummary);
            LocationGroup = new RFItemPurchasesGroupingDataModel(RFItemPurchasesGroupingDataModel.GroupBy.Location, _purchaseSummary);
        }

        public RFItemPurchasesGroupingDataModel ItemGroup { get; private set; }

        /// <summary>
        /// LocationGroup alone carries ProductRestrictions attributes, one for each of three
        /// ProductCode values. ItemGroup carries none.
        /// </summary>
        [ProductRestrictions(ProductCode.Assets)]
        [ProductRestrictions(ProductCode.Jobs)]
        [ProductRestrictions(ProductCode.Retail)]
        public RFItemPurchasesGroupingDataModel LocationGroup { get; private set; }

        /// <summary>
        /// Set once in the constructor and never replaced. Every getter below reads from it.
        /// </summary>
        private readonly IRptItemPurchasesSummary _purchaseSummary;

        /// <summary>
        /// Overrides the base Id with the summary's own Id.
        /// </summary>
        public override int Id
        {
            get { return _purchaseSummary.Id; }
        }

        public int? SupplierId
        {
            get { return _purchaseSummary.SupplierId; }
        }

        public string SupplierCardName
        {
            get { return _purchaseSummary.SupplierCardName; }
        }

        public decimal PurchaseAmount
        {
            get { return _purchaseSummary.PurchaseAmount; }
        }

        public decimal Quantity
        {
            get { return _purchaseSummary.Quantity; }
        }

        public int? LocationId
        {
            get { return _purchaseSummary.LocationId; }
        }

        /// <summary>
        /// ItemId is the only virtual data property here, so a subclass can change where the item
        /// key comes from.
        /// </summary>
        public virtual int ItemId
        {
            get { return _purchaseSummary.ItemId; }
        }

        public string ItemName
        {
            get { return _purchaseSummary.ItemName; }
        }

        public string ItemDescription
        {
            get { return _purchaseSummary.ItemDescription; }
        }

        public string ItemCustomList1
        {
            get { return _purchaseSummary.ItemCustomList1; }
        }

        public string ItemCustomList2
        {
            get { return _purchaseSummary.ItemCustomList2; }
        }

        public string ItemCustomList3
        {
            get { return _purchaseSummary.ItemCustomList3; }
        }

        public string ItemCustomField1
        {
            get { return _purchaseSummary.ItemCustomField1; }
        }

        public string ItemCustomField2
        {
            get { return _purchaseSummary.ItemCustomField2; }
        }

        public string ItemCustomField3
        {
            get { return _purchaseSummary.ItemCustomField3; }
        }

        /// <summary>
        /// The three cost and price figures are nullable decimals and are passed through unchanged.
        /// Null is not replaced with zero.
        /// </summary>
        public decimal? ItemAverageCost
        {
            get { return _purchaseSummary.ItemAverageCost; }
        }

        public decimal? ItemStandardCost
        {
            get { return _purchaseSummary.ItemStandardCost; }
        }

        public decimal? ItemSalePrice
        {
            get { return _purchaseSummary.ItemSalePrice; }
        }

        public string ItemSupplierItemNumber
        {
            get { return _purchaseSummary.ItemSupplierItemNumber; }
        }
    }
}
