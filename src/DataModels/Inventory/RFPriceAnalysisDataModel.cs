using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory
{
    /// <summary>
    /// Report Data Model class that Gets  the current price ,  cost basis , gross profit , margin and mark up for an item 
    /// IRptPriceAnalysis service model object
    /// </summary>
    public class RFPriceAnalysisDataModel : RFDataModel
    {
        #region Constructors
        
        /// <summary>
        ///   Creates a <see cref = "RFPriceAnalysisDataModel" /> object
        /// </summary>
        public RFPriceAnalysisDataModel()
        { }

        /// <summary>
        ///   Create a <see cref = "RFPriceAnalysisDataModel" /> which models
        /// a IRptPriceAnalysis service contract
        /// </summary>
        public RFPriceAnalysisDataModel(IRptPriceAnalysis priceAnalysisModel) : base(priceAnalysisModel)
        {
            // PriceAnalysis is only assigned here. With the parameterless constructor it stays
            // null, and every getter that reads it then throws, so only the settable members are
            // usable on such an instance. CurrentPrice, CostBasis, GrossProfit, Margin and Markup
            // are plain auto-properties that nothing in this class computes. They stay at zero
            // until a caller sets them. Margin and Markup are double while the prices are decimal,
            // so a caller filling them must convert explicitly.
            PriceAnalysis = priceAnalysisModel;
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// The internal Price Analysis
        /// </summary>
        private IRptPriceAnalysis PriceAnalysis { get; set; }

        /// <summary>
        /// Gets the Id of the Price Analysis.
        /// </summary>
        /// <value>The Id of Price Analysis</value>
        public override int Id
        {
            // Throws if this instance was built with the parameterless constructor, because
            // PriceAnalysis is then null.
            get { return PriceAnalysis.Id; }
        }
        /// <summary>
        /// Gets the Number of the Price Analysis.
        /// </summary>
        /// <value>The number of Price Analysis</value>
        public string ItemNumber
        {
            get { return PriceAnalysis.ItemNumber; }
        }
        /// <summary>
        /// Gets the Name of the Price Analysis.
        /// </summary>
        /// <value>The Name of the Price Analysis</value>
        public string ItemName
        {
            get { return PriceAnalysis.ItemName; }
        }
        /// <summary>
        /// Gets the Current Price - Tax Inclusive
        /// </summary>
        /// <value> The decimal value contains current price - tax inclusive</value>
        public decimal CurrentPriceTaxInclusive
        {
            // The tax-inclusive and tax-exclusive prices are both read straight from the record.
            // This class derives neither from the other, and does not derive CurrentPrice from
            // either.
            get { return PriceAnalysis.CurrentPriceTaxInclusive; }
        }
        /// <summary>
        /// Gets the Current Price - Tax exclusive
        /// </summary>
        /// <value> The decimal value contains current price - tax exclusive</value>
        public decimal CurrentPriceTaxExclusive
        {
            // Read independently of CurrentPriceTaxInclusive; the two differ by whatever the
            // record holds.
            get { return PriceAnalysis.CurrentPriceTaxExclusive; }
        }
        /// <summary>
        /// Gets the Description of the Price Analysis.
        /// </summary>
        /// <value>The Description of Price Analysis</value>
        public string ItemDescription
        {
            get { return PriceAnalysis.ItemDescription; }
        }
        /// <summary>
        /// Returns the item's custom list 1
        /// </summary>
        /// <value>The item's custom list 1</value>
        public string CustomList1
        {
            get { return PriceAnalysis.CustomList1; }
        }
        /// <summary>
        /// Returns the item's custom list 2
        /// </summary>
        /// <value>The item's custom list 2</value>
        public string CustomList2
        {
            get { return PriceAnalysis.CustomList2; }
        }
        /// <summary>
        /// Returns the item's custom list 3
        /// </summary>
        /// <value>The item's custom list 3</value>
        public string CustomList3
        {
            get { return PriceAnalysis.CustomList3; }
        }
        /// <summary>
        ///   Returns the Item's Custom Field 1
        /// </summary>
        /// <value> The Item's Custom Field 1.</value>
        public string CustomField1
        {
            get { return PriceAnalysis.CustomField1; }
        }

        /// <summary>
        ///   Returns the Item's Custom Field 2
        /// </summary>
        /// <value> The Item's Custom Field 2.</value>
        public string CustomField2
        {
            get { return PriceAnalysis.CustomField2; }
        }

        /// <summary>
        ///   Returns the Item's Custom Field 3
        /// </summary>
        /// <value> The Item's Custom Field 3.</value>
        public string CustomField3
        {
            get { return PriceAnalysis.CustomField3; }
        }
        /// <summary>
        /// Gets the Last purchase Price that holds the purchase price for the quantity specified and
        /// includes the cost of attached landing costs and Tax Inclusive
        /// </summary>
        /// <value> The decimal value contains Last purchase price - tax inclusive</value>
        public decimal LastPurchasePriceTaxInclusive
        {
            // Read from the record unchanged; this class adds no landing cost or tax to it.
            get { return PriceAnalysis.LastPurchasePriceTaxInclusive; }
        }
        /// <summary>
        /// Gets the Last purchase Price that holds the purchase price for the quantity Tax exclusive
        /// </summary>
        /// <value> The decimal value contains Last purchase price - tax exclusive</value>
        public decimal LastPurchasePriceTaxExclusive
        {
            get { return PriceAnalysis.LastPurchasePriceTaxExclusive; }
        }
        /// <summary>
        /// Gets the Average cost Price that holds the purchase price for the quantity specified and
        /// includes the cost of attached landing costs and Tax Inclusive
        /// </summary>
        /// <value> The decimal value contains Average Cost -Tax Inclusive</value>
        public decimal AverageCostTaxInclusive
        {
            // Read from the record unchanged, as with the last purchase figures; no averaging or
            // tax adjustment happens here.
            get { return PriceAnalysis.AverageCostTaxInclusive; }
        }
        /// <summary>
        /// Gets the Average cost Price that holds the purchase price for the quantity specified  and
        /// includes the cost of attached landing costs and Tax Exclusive
        /// </summary>
        /// <value> The decimal value contains Average Cost -Tax Exclusive</value>
        public decimal AverageCostTaxExclusive
        {
            get { return PriceAnalysis.AverageCostTaxExclusive; }
        }
        /// <summary>
        /// Gets the Current Price by calculating  Sale price
        /// 
        /// </summary>
        /// <value>the decimal value contains current price</value>
        public decimal CurrentPrice { get; set; }
        /// <summary>
        /// Gets the Cost basis by calculating last purchase  price or average cost or last cost price base values
        /// </summary>
        /// <value>the decimal value contains cost basis</value>
        public decimal CostBasis { get; set; }
        /// <summary>
        /// Gets the Gross Profit by calculating current price - cost basis
        /// </summary>
        /// <value>the decimal value contains gross profit</value>
        public decimal GrossProfit { get; set; }
        /// <summary>
        /// Gets the Margin by calculating gross profit - current price
        /// </summary>
        /// <value>the decimal value contains margin</value>
        public double Margin { get; set; }
        /// <summary>
        /// Gets the Mark Up by calculating  gross profit - cost basis
        /// </summary>
        /// <value>the decimal value contains mark up</value>
        public double Markup { get; set; }

        #endregion
    }
}
