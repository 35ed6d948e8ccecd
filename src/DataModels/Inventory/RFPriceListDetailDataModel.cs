using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory
{
    /// <summary>
    ///   Data model for the RfPriceList detail report
    /// </summary>
    public class RFPriceListDetailDataModel : RFDataModel
    {
        /// <summary>
        ///   Initializes a new instance of the <see cref = "RFPriceListDetailDataModel" /> class.
        /// </summary>
        public RFPriceListDetailDataModel(IRptPriceListDetail priceListModel ) : base( priceListModel )
        {
            // The record is the only source for every member. This constructor does not check it
            // for null, so with a null record each property read throws.
            Record = priceListModel;
        }

        /// <summary>
        /// Set once in the constructor and never replaced. Every public member has only a getter
        /// that re-reads this record on each access instead of copying values. The model therefore
        /// shows the record's state at read time. SoldItemPriceMatrixLine maps to the record's
        /// PriceMatrix under a different name.
        /// </summary>
        private IRptPriceListDetail Record { get; set; }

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
        public decimal CurrentPrice { get { return Record.CurrentPrice; } }

        /// <summary>
        ///   Gets or sets the item.
        /// </summary>
        public IRptItemSummary Item { get { return Record.Item; } }

        /// <summary>
        ///   Gets or sets the item identifier.
        /// </summary>
        public int ItemId { get { return Record.ItemId; } }

        /// <summary>
        ///   Gets or sets the selling unit of measure.
        /// </summary>
        public string SellingUnitOfMeasure { get { return Record.SellingUnitOfMeasure; } }

        /// <summary>
        ///   Gets or sets the sold item price matrix line.
        /// </summary>
        public IRptPriceMatrix SoldItemPriceMatrixLine { get { return Record.PriceMatrix; } }

        /// <summary>
        ///   Gets or sets the selling price type.
        /// </summary>
        public string SellingPriceType { get { return Record.SellingPriceType; } }

        /// <summary>
        ///   Gets or sets quantity on hand.
        /// </summary>
        public double QuantityOnHand { get { return Record.QuantityOnHand; } }

        /// <summary>
        ///   Gets or sets the minimum level for reinventory alert.
        /// </summary>
        public double MinimumLevelForReinventoryAlert { get { return Record.MinimumLevelForReinventoryAlert; } }

        /// <summary>
        ///   Gets or sets the name of the supplier.
        /// </summary>
        public string SupplierCompanyName { get { return Record.SupplierCompanyName; } }

        /// <summary>
        ///   Gets or sets the phone.
        /// </summary>
        public string Phone { get { return Record.Phone; } }

        /// <summary>
        ///   Gets or sets the fax.
        /// </summary>
        public string Fax { get { return Record.Fax; } }

        /// <summary>
        ///   Gets or sets the default reorder quantity.
        /// </summary>
        public double DefaultReorderQuantity { get { return Record.DefaultReorderQuantity; } }

        /// <summary>
        ///   Gets or sets the buying unit of measure.
        /// </summary>
        public string BuyingUnitOfMeasure { get { return Record.BuyingUnitOfMeasure; } }

        /// <summary>
        ///   Gets or sets the sell tax code.
        /// </summary>
        public string SellTaxCode { get { return Record.SellTaxCode; } }

        /// <summary>
        ///   Gets or sets the buy tax code.
        /// </summary>
        public string BuyTaxCode { get { return Record.BuyTaxCode; } }

        /// <summary>
        ///   Gets or sets the item description.
        /// </summary>
        public string ItemDescription { get { return Record.ItemDescription; } }
    }
}
