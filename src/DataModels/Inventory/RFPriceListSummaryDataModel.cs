using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory
{
    /// <summary>
    ///   Data model for the RfPriceList summary report
    /// </summary>
    public class RFPriceListSummaryDataModel : RFDataModel
    {
        /// <summary>
        ///   Initializes a new instance of the <see cref = "RFPriceListSummaryDataModel" /> class.
        /// </summary>
        public RFPriceListSummaryDataModel( IRptPriceListSummary priceListModel ) : base( priceListModel )
        {
            // No null check on the record; every member except CurrentPrice reads it on each
            // access.
            Record = priceListModel;
        }

        /// <summary>
        /// Set only in the constructor. CurrentPrice is the one public value not backed by this
        /// record. It is a plain settable property left at zero until a caller assigns it.
        /// </summary>
        private IRptPriceListSummary Record { get; set; }

        /// <summary>
        ///   Gets or sets the refrence to the item the price belongs to.
        /// </summary>
        public override int Id { get { return Record.Id; } }

        /// <summary>
        ///   Gets or sets the item number.
        /// </summary>
        public string ItemNumber { get { return Record.ItemNumber; } }

        /// <summary>
        ///   Gets or sets the name of the item.
        /// </summary>
        public string ItemName { get { return Record.ItemName; } }

        /// <summary>
        ///   Gets or sets the current price.
        /// </summary>
        public decimal CurrentPrice { get; set; }

        /// <summary>
        /// The price as stored on the record, distinct from the settable CurrentPrice above;
        /// changing one never affects the other.
        /// </summary>
        public decimal CurrentPriceAsRecorded { get { return Record.CurrentPriceAsRecorded; } }

        /// <summary>
        /// Tax-inclusive and tax-exclusive prices are read from the record independently; neither
        /// is derived here from CurrentPriceAsRecorded.
        /// </summary>
        public decimal CurrentPriceTaxInclusive { get { return Record.CurrentPriceTaxInclusive; } }

        public decimal CurrentPriceTaxExclusive { get { return Record.CurrentPriceTaxExclusive; } }

        /// <summary>
        /// The custom lists and fields carry no ProductRestrictions attribute, unlike the stock and
        /// supplier members below.
        /// </summary>
        public string CustomList1 { get { return Record.CustomList1; } }

        public string CustomList2 { get { return Record.CustomList2; } }

        public string CustomList3 { get { return Record.CustomList3; } }

        public string CustomField1 { get { return Record.CustomField1; } }

        public string CustomField2 { get { return Record.CustomField2; } }

        public string CustomField3 { get { return Record.CustomField3; } }

        /// <summary>
        ///   Gets or sets the item identifier.
        /// </summary>
        public int ItemId { get { return Record.ItemId; } }

        /// <summary>
        ///   Gets or sets the selling price type.
        /// </summary>
        public string SellingPriceType { get { return Record.SellingPriceType; } }

        /// <summary>
        ///   Gets or sets quantity on hand.
        /// </summary>
        [ProductRestrictions( ProductCode.Common )]
        public double QuantityOnHand { get { return Record.QuantityOnHand; } }

        /// <summary>
        ///   Gets or sets the minimum level for reinventory alert.
        /// </summary>
        [ProductRestrictions( ProductCode.Common )]
        public double MinimumLevelForReinventoryAlert { get { return Record.MinimumLevelForReinventoryAlert; } }

        /// <summary>
        ///   Gets or sets the name of the supplier.
        /// </summary>
        [ProductRestrictions( ProductCode.Common )]
        public string SupplierCompanyName { get { return Record.SupplierCompanyName; } }

        /// <summary>
        ///   Gets or sets the phone.
        /// </summary>
        [ProductRestrictions( ProductCode.Common )]
        public string Phone { get { return Record.Phone; } }

        /// <summary>
        ///   Gets or sets the fax.
        /// </summary>
        [ProductRestrictions( ProductCode.Common )]
        public string Fax { get { return Record.Fax; } }

        /// <summary>
        ///   Gets or sets the default reorder quantity.
        /// </summary>
        [ProductRestrictions( ProductCode.Common )]
        public double DefaultReorderQuantity { get { return Record.DefaultReorderQuantity; } }

        /// <summary>
        ///   Gets or sets the buying unit of measure.
        /// </summary>
        [ProductRestrictions( ProductCode.Common )]
        public string BuyingUnitOfMeasure { get { return Record.BuyingUnitOfMeasure; } }

        /// <summary>
        /// This member has no ProductRestrictions attribute, whereas BuyTaxCode and the stock and
        /// supplier members carry ProductCode.Common.
        /// </summary>
        public string SellTaxCode { get { return Record.SellTaxCode; } }

        /// <summary>
        ///   Gets or sets the buy tax code.
        /// </summary>
        [ProductRestrictions( ProductCode.Common )]
        public string BuyTaxCode { get { return Record.BuyTaxCode; } }

        /// <summary>
        ///   Gets or sets the item description.
        /// </summary>
        public string ItemDescription { get { return Record.ItemDescription; } }
    }
}
