/*
 * Adapts one sales invoice transaction report row to a data model whose properties read through to
 * that row on each access. Most members pass values through unchanged, but a few derive them.
 * ForeignCurrencyId maps a missing currency to 0, and AccountNumber hides the identifier for low
 * chart levels. The String amount properties format charges, payments and the invoice amount with
 * the row's report currency via RFDataViewModelFactory. InvoiceTransactionsGroup packs the
 * invoice's identifying fields into a parent model so rows can be grouped under their invoice.
 * Several members carry ProductRestrictions attributes that tag them by product.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFSalesInvoiceTransactionsDataModel : RFDataModel
    {
        /// <summary>
        /// Backing field for SalesInvoiceTransactions. It is null after the parameterless
        /// constructor, so the read-through properties need the constructor that takes a row.
        /// </summary>
        private IRptSalesInvoiceTransactions _salesInvoiceTransactions;
        /// <summary>
        /// Holds the last group model built by InvoiceTransactionsGroup; it is overwritten on every
        /// read and never reused.
        /// </summary>
        private RFSalesInvoiceTransactionParentDataModel _groupBy;

        public RFSalesInvoiceTransactionsDataModel()
        {
        }

        /// <summary>
        /// Calls the parameterless base constructor; the row is kept only in the private property.
        /// </summary>
        public RFSalesInvoiceTransactionsDataModel(IRptSalesInvoiceTransactions salesInvoiceTrans)
        {
            SalesInvoiceTransactions = salesInvoiceTrans;
        }
        #region Definition

        private IRptSalesInvoiceTransactions SalesInvoiceTransactions
        {
            get { return _salesInvoiceTransactions; }
            set { _salesInvoiceTransactions = value; }
        }

        /// <summary>
        /// A transaction with no ForeignCurrencyId on its invoice amount reports 0, so a consumer
        /// sees 0 rather than null for that case.
        /// </summary>
        public int ForeignCurrencyId
        {
            get
            {
                if (!SalesInvoiceTransactions.InvoiceAmount.ForeignCurrencyId.HasValue)
                {
                    return 0;
                }
                return SalesInvoiceTransactions.InvoiceAmount.ForeignCurrencyId.Value;
            }
        }

        /// <summary>
        /// Overrides the base Id with the row's Id; SourceJournal returns the same value.
        /// </summary>
        public override int Id
        {
            get { return SalesInvoiceTransactions.Id; }
        }

        public int CardId
        {
            get { return SalesInvoiceTransactions.CardId; }
        }

        public int BusEventId
        {
            get { return SalesInvoiceTransactions.BusEventId; }
        }

        public int DrillDownId
        {
            get { return SalesInvoiceTransactions.DrillDownId; }
        }

        public int AccountId
        {
            get { return SalesInvoiceTransactions.AccountId; }
        }

        public int? LineNumber
        {
            get { return SalesInvoiceTransactions.LineNumber; }
        }

        public string InvoiceNo
        {
            get { return SalesInvoiceTransactions.InvoiceNo; }
        }

        public string EventId
        {
            get { return SalesInvoiceTransactions.EventId; }
        }
        
        public string FilterEventId
        {
            get { return SalesInvoiceTransactions.FilterEventId; }
        }

        public System.DateTime DateOccurred
        {
            get { return SalesInvoiceTransactions.DateOccurred; }
        }

        public int JournalType
        {
            get { return SalesInvoiceTransactions.JournalType; }
        }

        public string Source
        {
            get { return SalesInvoiceTransactions.Source; }
        }

        public string Memo
        {
            get { return SalesInvoiceTransactions.Memo; }
        }

        public string AccountNumber
        {
            get
            {
                // The chart level is cast to int? for the comparison. Only a level above 1 yields
                // AccountIdentifier: level 2 gives the identifier, and level 1 gives an empty
                // string.
                return ((int?)SalesInvoiceTransactions.AccountChartLevel > 1) ? SalesInvoiceTransactions.AccountIdentifier : string.Empty;
            }
        }

        /// <summary>
        /// Carries the same ProductRestrictions(true) tag as Currency. The formatted amount
        /// properties below use this same row currency.
        /// </summary>
        [ProductRestrictions(true)]
        public IRptCurrency RptCurrency
        {
            get { return SalesInvoiceTransactions.RptCurrency; }
        }

        public decimal? Charges
        {
            get { return SalesInvoiceTransactions.Charges; }
        }

        /// <summary>
        /// Gives an empty string when the row has no charge; otherwise Charges.Value is formatted
        /// for RptCurrency by RFDataViewModelFactory.GetForeignCurrencyAmount. A charge of zero is
        /// still formatted, since only null is blanked.
        /// </summary>
        public string ChargesString
        {
            get
            {
                return !this.Charges.HasValue
                    ? string.Empty
                    : RFDataViewModelFactory.GetForeignCurrencyAmount(SalesInvoiceTransactions.RptCurrency, Charges.Value);
            }
        }

        public decimal? Payments
        {
            get { return SalesInvoiceTransactions.Payments; }
        }

        /// <summary>
        /// Mirrors ChargesString for the payment side: a null payment shows as an empty string,
        /// while a zero payment is formatted.
        /// </summary>
        public string PaymentsString
        {
            get
            {
                return !this.Payments.HasValue 
                    ? string.Empty 
                    : RFDataViewModelFactory.GetForeignCurrencyAmount(SalesInvoiceTransactions.RptCurrency, Payments.Value);
            }
        }

        public string CustomerPONo
        {
            get { return SalesInvoiceTransactions.CustomerPONo; }
        }

        public IRptCardSummary Card
        {
            get { return SalesInvoiceTransactions.Card; }
        }

        public IRptAddresses BillingAddress
        {
            get { return SalesInvoiceTransactions.BillingAddress; }
        }

        public string AccountName
        {
            get
            {
                return SalesInvoiceTransactions.AccountName;
            }
        }

        public SaleReportStatus Status
        {
            get { return SalesInvoiceTransactions.Status; }
        }

        public string CreditCardName
        {
            get { return SalesInvoiceTransactions.CreditCardName; }
        }

        public string Terms
        {
            get { return SalesInvoiceTransactions.Terms; }
        }
        
        public System.DateTime? DueDate
        {
            get { return SalesInvoiceTransactions.DueDate; }
        }

        public System.DateTime? PromisedDate
        {
            get { return SalesInvoiceTransactions.PromisedDate; }
        }

        /// <summary>
        /// The category and salesperson members share the Robotics product restriction tag.
        /// </summary>
        [ProductRestrictions( VALNEVIK.Huxley.API.Configuration.ProductCode.Robotics)]
        public int? CategoryId
        {
            get { return SalesInvoiceTransactions.CategoryId; }
        }

        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ProductCode.Robotics)]
        public string Category
        {
            get { return SalesInvoiceTransactions.Category; }
        }

        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ProductCode.Robotics)]
        public int? SalespersonId
        {
            get { return SalesInvoiceTransactions.SalespersonId; }
        }

        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ProductCode.Robotics)]
        public string Salesperson
        {
            get { return SalesInvoiceTransactions.Salesperson; }
        }

        public string PaymentMethod
        {
            get { return SalesInvoiceTransactions.PaymentMethod; }
        }

        public string PaymentNotes
        {
            get { return SalesInvoiceTransactions.PaymentNotes; }
        }

        public string CreditCardNumber
        {
            get { return SalesInvoiceTransactions.CreditCardNumber; }
        }

        public string AuthNoCode
        {
            get { return SalesInvoiceTransactions.AuthNoCode; }
        }

        public string ChequeNo
        {
            get { return SalesInvoiceTransactions.ChequeNo; }
        }

        public string Bank
        {
            get { return SalesInvoiceTransactions.Bank; }
        } 

        public string Branch
        {
            get { return SalesInvoiceTransactions.Branch; }
        }

        public string Drawer
        {
            get { return SalesInvoiceTransactions.Drawer; }
        }

        [ProductRestrictions(true)]
        public string Currency
        {
            get { return SalesInvoiceTransactions.Currency; }
        }

        /// <summary>
        /// Returns the row's Id, identical to Id, under a separate name.
        /// </summary>
        public int SourceJournal
        {
            get { return SalesInvoiceTransactions.Id; }
        }

        /// <summary>
        /// Reads the Value of the row's InvoiceAmount, the same object whose ForeignCurrencyId
        /// feeds ForeignCurrencyId above.
        /// </summary>
        public decimal InvoiceAmount
        {
            get { return SalesInvoiceTransactions.InvoiceAmount.Value; }
        }

        public string InvoiceAmountString
        {
            // Unlike ChargesString, this has no empty case, because InvoiceAmount is a
            // non-nullable decimal.
            get { return RFDataViewModelFactory.GetForeignCurrencyAmount(SalesInvoiceTransactions.RptCurrency, this.InvoiceAmount); }
        }

        public int ReferralSourceId
        {
            get { return SalesInvoiceTransactions.ReferralSourceId; }
        }

        public string ReferralSource
        {
            get { return SalesInvoiceTransactions.ReferralSource; }
        }

        public int ShippingMethodId
        {
            get { return SalesInvoiceTransactions.ShippingMethodId; }
        }

        public string ShippingMethod
        {
            get { return SalesInvoiceTransactions.ShippingMethod; }
        }
        #endregion

        #region Model Helpers
        /// <summary>
        /// Builds a new parent model on each read from the bus event id, parent business event id,
        /// invoice number, card, invoice amount and Status, then stores it in _groupBy. Status goes
        /// through this class's own property, which reads the same row.
        /// </summary>
        public RFSalesInvoiceTransactionParentDataModel InvoiceTransactionsGroup
        {
            get
            {
                _groupBy = new RFSalesInvoiceTransactionParentDataModel(
                    SalesInvoiceTransactions.BusEventId,
                    SalesInvoiceTransactions.ParentBusinessEventId,
                    SalesInvoiceTransactions.InvoiceNo,
                    SalesInvoiceTransactions.Card,
                    SalesInvoiceTransactions.InvoiceAmount.Value,
                    Status);

                return _groupBy;
            }
        }
        #endregion
    }
}
