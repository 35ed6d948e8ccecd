using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Services.Presentation.Reporting.Reports.GstSalesTax;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.GSTSalesTax
{
    /// <summary>
    /// GST Adjustment data model.
    /// </summary>
    public class RFGstAdjustmentDataModel : RFDataModel, IRptGSTAdjustment
    {
        /// <summary>
        /// Wrapped adjustment. The GSTDetail members below dereference RptGSTAdjustment.GSTDetail
        /// on each read, so both must be non-null.
        /// </summary>
        private IRptGSTAdjustment RptGSTAdjustment;

        #region ctors

        /// <summary>
        /// Initializes a new instance of the RFGstAdjustmentDataModel class.
        /// </summary>
        public RFGstAdjustmentDataModel()
            : this( null )
        {
        }

        /// <summary>
        /// Initializes a new instance of the RFGstAdjustmentDataModel class.
        /// </summary>
        /// <param name="rptGSTAdjustment">Report GST Adjustment.</param>
        public RFGstAdjustmentDataModel( IRptGSTAdjustment rptGSTAdjustment )
        {
            // A null argument is accepted and stored. Every member except TaxInfo's cached value
            // then throws NullReferenceException when read.
            RptGSTAdjustment = rptGSTAdjustment;
        }

        #endregion

        #region IRptGSTAdjustment Members

        /// <summary>
        /// Gets the ID of this object.
        /// </summary>
        public override int Id { get { return RptGSTAdjustment.Id; } }

        /// <summary>
        /// Gets TaxPaid total for selected tax code as per calculation based on GST details.
        /// </summary>
        public decimal TaxPaidCalculated { get { return RptGSTAdjustment.TaxPaidCalculated; } }

        /// <summary>
        /// Gets the difference between the sum of taxpaid total of all lines, and the amount claimed in the BAS return (calculation).
        /// </summary>
        public decimal? GSTPaidDifference { get { return RptGSTAdjustment.GSTPaidDifference; } }

        /// <summary>
        /// Gets TaxCollected total per calculation based on GST details. 
        /// </summary>
        public decimal TaxCollectedCalculated { get { return RptGSTAdjustment.TaxCollectedCalculated; } }

        /// <summary>
        /// Gets the difference between the sum of taxcollected total of all lines, and the amount claimed in the BAS return (calculation).
        /// </summary>
        public decimal? GSTCollectedDifference { get { return RptGSTAdjustment.GSTCollectedDifference; } }

        /// <summary>
        /// GST report detail.
        /// </summary>
        public IRptGSTDetail GSTDetail { get { return RptGSTAdjustment.GSTDetail; } }

        #endregion

        #region IRptGSTDetail Members

        /// <summary>
        /// GST numeric report ID.
        /// </summary>
        public string IDNumber { get { return RptGSTAdjustment.GSTDetail.IDNumber; } }

        /// <summary>
        /// GST report date.
        /// </summary>
        public DateTime Date { get { return RptGSTAdjustment.GSTDetail.Date; } }

        /// <summary>
        /// Tax collected.
        /// </summary>
        public decimal TaxCollected { get { return RptGSTAdjustment.GSTDetail.TaxCollected.HasValue ? RptGSTAdjustment.GSTDetail.TaxCollected.Value : decimal.Zero; } }

        /// <summary>
        /// Tax paid.
        /// </summary>
        public decimal TaxPaid { get { return RptGSTAdjustment.GSTDetail.TaxPaid.HasValue ? RptGSTAdjustment.GSTDetail.TaxPaid.Value : decimal.Zero; } }

        /// <summary>
        /// Purchase value.
        /// </summary>
        public decimal PurchaseValue { get { return RptGSTAdjustment.GSTDetail.PurchaseValue.HasValue ? RptGSTAdjustment.GSTDetail.PurchaseValue.Value : decimal.Zero; } }

        /// <summary>
        /// Sale value.
        /// </summary>
        public decimal SaleValue { get { return RptGSTAdjustment.GSTDetail.SaleValue.HasValue ? RptGSTAdjustment.GSTDetail.SaleValue.Value : decimal.Zero; } }

        #endregion

        #region IRptGSTData Members 

        /// <summary>
        /// Tax ID.
        /// </summary>
        public int TaxId { get { return RptGSTAdjustment.GSTDetail.TaxId; } }

        /// <summary>
        /// Tax code.
        /// </summary>
        public string TaxCode { get { return RptGSTAdjustment.GSTDetail.TaxCode; } }

        /// <summary>
        /// Tax description.
        /// </summary>
        public string TaxDescription { get { return RptGSTAdjustment.GSTDetail.TaxDescription; } }

        /// <summary>
        /// Tax information.
        /// </summary>
        public RptTaxInfo TaxInfo { get { return _TaxInfo ?? ( _TaxInfo = new RptTaxInfo( TaxId, TaxCode, TaxDescription, null ) ); } }
        private RptTaxInfo _TaxInfo;

        /// <summary>
        /// Tax amount.
        /// </summary>
        public decimal? TaxAmount { get { return RptGSTAdjustment.GSTDetail.TaxCollected == null && RptGSTAdjustment.GSTDetail.TaxPaid == null ? (decimal?)null : ( ( RptGSTAdjustment.GSTDetail.TaxCollected ?? decimal.Zero ) + ( RptGSTAdjustment.GSTDetail.TaxPaid ?? decimal.Zero ) ); } }

        /// <summary>
        /// Purchase value total with Tax Exclusive.
        /// </summary>
        public decimal? PurchaseValueExcludeTax { get { return RptGSTAdjustment.GSTDetail.PurchaseValue == null ? (decimal?)null : ( RptGSTAdjustment.GSTDetail.PurchaseValue ?? decimal.Zero ) - ( TaxAmount ?? decimal.Zero ); } }

        /// <summary>
        /// Sale value total with Tax Exclusive.
        /// </summary>
        public decimal? SaleValueExcludeTax { get { return RptGSTAdjustment.GSTDetail.SaleValue == null ? (decimal?)null : ( RptGSTAdjustment.GSTDetail.SaleValue ?? decimal.Zero ) - ( TaxAmount ?? decimal.Zero ); } }

        #endregion

        public const int GroupingLevel = 0;
    }
}
