/*
 * Extends the reconciliation summary model with per-transaction detail: date, card, reference,
 * memo and event type. The same record is handed to the summary base, which supplies the code,
 * rate and signed tax amounts. The detail getters and the inherited ones therefore read one
 * source. It overrides the base currency text so zero amounts show blank, and adds header and
 * percentage text.
 */
using System;

using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.GSTSalesTax
{
    /// <summary>
    /// Summary description for RFTaxInformationReconciliationDetail.
    /// </summary>
    public class RFTaxInformationReconciliationDetailDataModel : RFTaxInformationReconciliationSummaryDataModel
    {
        #region Constructors

        public RFTaxInformationReconciliationDetailDataModel()
        {
        }

        /// <summary>
        /// The record is stored again under the detail interface, because the base keeps its copy
        /// private and typed only as the summary record.
        /// </summary>
        public RFTaxInformationReconciliationDetailDataModel(IRptTaxInformationReconciliationDetail taxInformationReconciliationDetail)
            : base(taxInformationReconciliationDetail)
        {
            TaxInformationReconciliationDetail = taxInformationReconciliationDetail;
        }

        #endregion
        
        #region Properties

        private IRptTaxInformationReconciliationDetail TaxInformationReconciliationDetail { get; set; }

        public DateTime DateOccurred
        {
            get { return TaxInformationReconciliationDetail.DateOccurred; }
        }

        public bool DateOccurredIs13Period
        {
            get { return TaxInformationReconciliationDetail.DateOccurredIs13Period; }
        }

        public string CardName
        {
            get { return TaxInformationReconciliationDetail.CardName; }
        }

        public string TransactionReferenceCode
        {
            get { return TaxInformationReconciliationDetail.TransactionReferenceCode; }
        }

        public string Memo
        {
            get { return TaxInformationReconciliationDetail.Memo; }
        }

        public string ReferenceForCard
        {
            get { return TaxInformationReconciliationDetail.ReferenceForCard; }
        }

        public BusinessEventType EventType
        {
            get { return TaxInformationReconciliationDetail.EventType; }
        }

        public string TaxCodeHeader
        {
            get
            {
                // Joins code and description with four spaces, so code GST with description Goods
                // gives "GST    Goods".
                return $"{Code}    {Description}";
            }
        }

        /// <summary>
        /// Gets the view tax collected.
        /// </summary>
        public override string ViewTaxCollected
        {
            get
            {
                // Unlike the base getter, a zero amount yields an empty string, which leaves the
                // detail cell blank. Non-zero values format the inherited TaxCollected, which
                // already has the sign rule applied.
                return (TaxCollected != Decimal.Zero) ? TaxCollected.FormatCurrency(false) : string.Empty;
            }
        }

        /// <summary>
        /// Gets the view tax paid.
        /// </summary>
        public override string ViewTaxPaid
        {
            get
            {
                // Same blanking for zero as ViewTaxCollected, applied to the inherited
                // sign-adjusted TaxPaid.
                return (TaxPaid != Decimal.Zero) ? TaxPaid.FormatCurrency(false) : string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// Gets the percentage rate for the tax code.
        /// </summary>
        public virtual string ViewPercentRate
        {
            get
            {
                // PercentRate is the signed rate divided by 100, so a stored 10 on an input-taxed
                // code is passed as -0.1 with two decimals requested.
                return PercentRate.FormatPercentage(2);
            }
        }
    }
}
