/*
 * Wraps one tax code exceptions invoice record for a report, passing most fields through and
 * deriving display values. The account name and number fall back to empty when no account is
 * attached, and the status becomes text. Nullable lookup ids collapse to zero. Amounts are
 * formatted through the report factory in the record's own currency, so AmountString and
 * GetCurrencyDisplay agree. Three properties carry region restrictions: Australia for the two ABN
 * fields and New Zealand for GST_ID.
 */
using System;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.GSTSalesTax
{
    /// <summary>
    /// Summary description for RFTaxExceptionsInvoice.
    /// </summary>
    public class RFTaxCodeExceptionsInvoiceDataModel : RFDataModel
    {
        #region Constructors

        public RFTaxCodeExceptionsInvoiceDataModel()
        {
        }

        /// <summary>
        /// Every getter reads TaxCodeExceptions, so only instances built here have data. The
        /// parameterless constructor leaves it null.
        /// </summary>
        public RFTaxCodeExceptionsInvoiceDataModel(IRptTaxCodeExceptionsInvoice taxExceptionsModel)
            : base(taxExceptionsModel)
        {
            TaxCodeExceptions = taxExceptionsModel;
        }

        #endregion
        
        #region Properties

        protected IRptTaxCodeExceptionsInvoice TaxCodeExceptions { get; set; }

        public override int Id
        {
            get { return TaxCodeExceptions.Id; }
        }

        public int EventId
        {
            get { return TaxCodeExceptions.EventId; }
        }

        public DateTime Date
        {
            get { return TaxCodeExceptions.Date; }
        }

        public string IdNumber
        {
            get { return TaxCodeExceptions.IdNumber; }
        }

        public string Name
        {
            // Reads through the card tax summary, which must be present. A null summary throws
            // here and in the ABN, ABN_Branch and GST_ID getters.
            get { return TaxCodeExceptions.CardTaxSummary.CardName; }
        }

        public string AccountName
        {
            // Account is optional on this record. Without one, the name here and the formatted
            // account number further down are empty strings.
            get { return ((TaxCodeExceptions.Account != null) ? TaxCodeExceptions.Account.AccountName : String.Empty); }
        }

        public string DefaultCode
        {
            get { return TaxCodeExceptions.DefaultCode; }
        }

        public string DefaultItemCode
        {
            get { return TaxCodeExceptions.DefaultItemCode; }
        }

        public string EnteredCode
        {
            get { return TaxCodeExceptions.EnteredCode; }
        }

        public decimal Amount
        {
            get { return TaxCodeExceptions.Amount; }
        }

        public string AmountString
        {
            get { return GetCurrencyDisplay(Amount); }
        }

        public string Memo
        {
            get { return TaxCodeExceptions.Memo; }
        }

        public string AccountNumber
        {
            get { return ((TaxCodeExceptions.Account != null) ? TaxCodeExceptions.Account.FormattedAccountNumber : String.Empty); }
        }

        [ProductRestrictions(ComplianceRegion.Australia)]
        public string ABN
        {
            get { return TaxCodeExceptions.CardTaxSummary.ABN; }
        }

        [ProductRestrictions(ComplianceRegion.Australia)]
        public string ABN_Branch
        {
            get { return TaxCodeExceptions.CardTaxSummary.ABN_Branch; }
        }

        [ProductRestrictions(ComplianceRegion.NewZealand)]
        public string GST_ID
        {
            get { return TaxCodeExceptions.CardTaxSummary.GST_ID; }
        }

        public int JournalType
        {
            get { return TaxCodeExceptions.JournalType; }
        }

        public string Source
        {
            // Orders and quotes show no source, so a quote that has a source value still yields an
            // empty string. Any other status shows the stored source.
            get { return ((TaxCodeExceptions.Status != SalePurchaseReportStatus.Order) && (TaxCodeExceptions.Status != SalePurchaseReportStatus.Quote)) ? TaxCodeExceptions.Source : string.Empty; }
        }

        public int WindowId
        {
            // Requires WindowId to have a value, because reading Value on an empty nullable throws
            // InvalidOperationException.
            get { return TaxCodeExceptions.WindowId.Value; }
        }

        public int LineNumber
        {
            get { return TaxCodeExceptions.LineNumber; }
        }

        public string ReferenceForCard
        {
            get { return TaxCodeExceptions.ReferenceForCard; }
        }

        public SalePurchaseReportStatus Status
        {
            get { return TaxCodeExceptions.Status; }
        }

        public string StatusText
        {
            get
            {
                // Starts empty, so any status not matched below yields an empty string.
                string statusText = string.Empty;
                switch (TaxCodeExceptions.Status)
                {
                    case SalePurchaseReportStatus.Open:
                        statusText = "Open";
                        break;
                    case SalePurchaseReportStatus.Closed:
                        statusText = "Closed";
                        break;
                    case SalePurchaseReportStatus.Order:
                        statusText = "Order";
                        break;
                    case SalePurchaseReportStatus.Quote:
                        statusText = "Quote";
                        break;
                    case SalePurchaseReportStatus.Recorded:
                        // Recorded entries are labelled by journal type. A journal type of 1 reads
                        // Credit, and any other value, such as 0 or 2, reads Debit.
                        statusText = (TaxCodeExceptions.JournalType == 1) ? "Credit" : "Debit";
                        break;
                }
                return statusText;
            }
        }

        public DateTime? PromisedDate
        {
            get { return TaxCodeExceptions.PromisedDate; }
        }

        public int SalesPersonId
        {
            // A missing salesperson id maps to 0, as do the referral source, category and shipping
            // method ids below. ForeignCurrencyId stays nullable.
            get { return TaxCodeExceptions.SalesPersonId.HasValue ? TaxCodeExceptions.SalesPersonId.Value : 0; }
        }

        public int ReferralSourceId
        {
            get { return TaxCodeExceptions.ReferralSourceId.HasValue ? TaxCodeExceptions.ReferralSourceId.Value : 0; }
        }

        public int CategoryId
        {
            get { return TaxCodeExceptions.CategoryId.HasValue ? TaxCodeExceptions.CategoryId.Value : 0; }
        }

        public int ShippingMethodId
        {
            get { return TaxCodeExceptions.ShippingMethodId.HasValue ? TaxCodeExceptions.ShippingMethodId.Value : 0; }
        }

        public int? ForeignCurrencyId
        {
            get { return TaxCodeExceptions.ForeignCurrencyId; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the currency display.
        /// </summary>
        /// <param name="amount">The amount.</param>
        public string GetCurrencyDisplay(decimal amount)
        {
            // Formats the amount in the record's Currency through the factory. The same decimal
            // can therefore display differently on records with different currencies.
            return DataModelsService.RFDataViewModelFactory.GetForeignCurrencyAmount(TaxCodeExceptions.Currency, amount);
        }

        #endregion
    }
}
