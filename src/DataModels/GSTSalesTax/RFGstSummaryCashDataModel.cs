using System;

using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;



namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.GSTSalesTax
{
    /// <summary>
    /// RF data model for GST/Sales Tax (cash) report data
    /// </summary>
    public class RFGstSummaryCashDataModel : RFDataModel
    {
        #region Private Variables

        /// <summary>
        /// Cache for TaxCode, filled on first successful lookup.
        /// </summary>
        private RFTaxCodeDataModel _taxCode;

        #endregion



        #region Constructors

        /// <summary>
        /// Leaves BusinessEventTaxDetail null, so every detail getter throws until the model is
        /// built with a row.
        /// </summary>
        public RFGstSummaryCashDataModel() { }

        public RFGstSummaryCashDataModel(IRptBusinessEventTaxDetails businessEventTaxDetail)
            : base(businessEventTaxDetail)
        {
            // The base receives the same row. It is also kept here under its specific interface so
            // the detail members can be read.
            BusinessEventTaxDetail = businessEventTaxDetail;
        }

        #endregion



        #region Private Properties

        private IRptBusinessEventTaxDetails BusinessEventTaxDetail { get; set; }

        #endregion



        #region Public Properties

        /// <summary>
        /// The event type of the associated business event i.e. Invoice, Bill, Credit Card Charge, Cash Payment
        /// </summary>
        public BusinessEventType EventType
        {
            get { return BusinessEventTaxDetail.EventType; }
        }

        /// <summary>
        /// The date of the associated business event
        /// </summary>
        public DateTime? Date
        {
            get { return BusinessEventTaxDetail.Date; }
        }

        /// <summary>
        /// The type of identifer used e.g. invoice number, cheque number etc
        /// </summary>
        public string Identifer
        {
            get { return BusinessEventTaxDetail.Identifer; }
        }

        /// <summary>
        /// The sales amount
        /// </summary>
        public decimal? SalesAmount
        {
            get
            {
                // Only Invoice and CreditCardCharge events count as sales, and other types give
                // null so they stay out of the sales column. When tax inclusive, Amount 100 with
                // TaxAmount 10 gives 110. If either value is null, the lifted addition gives null.
                if (EventType == BusinessEventType.Invoice || EventType == BusinessEventType.CreditCardCharge)
                    if (IsSalesAmountTaxInclusive)
                        return Amount + TaxAmount;
                    else
                        return Amount;
                else
                    return null;
            }
        }

        /// <summary>
        /// The purchases amount
        /// </summary>
        public decimal? PurchaseAmount
        {
            get
            {
                // Only Bill and CashPayment events count as purchases, with the same inclusive
                // rule as sales: Amount 200 with TaxAmount 20 gives 220 when inclusive and 200
                // otherwise.
                if (EventType == BusinessEventType.Bill || EventType == BusinessEventType.CashPayment)
                    if (IsPurchasesAmountTaxInclusive)
                        return Amount + TaxAmount;
                    else
                        return Amount;
                else
                    return null;
            }
        }

        /// <summary>
        /// The amount represents the amount left unpaid
        /// </summary>
        public decimal? Amount
        {
            get { return BusinessEventTaxDetail.Amount; }
        }

        /// <summary>
        /// The tax amount
        /// </summary>
        public decimal? TaxAmount
        {
            get { return BusinessEventTaxDetail.TaxAmount; }
        }

        /// <summary>
        /// Whether the tax is collected or not
        /// </summary>
        public bool IsCollected
        {
            get { return BusinessEventTaxDetail.IsCollected; }
        }

        /// <summary>
        /// The tax collected on the business event i.e. the tax amount if the transaction is a tax collected type i.e. invoice or cash receipt
        /// </summary>
        public decimal? TaxCollected
        {
            get
            {
                // TaxCollected and TaxPaid split TaxAmount on IsCollected. Exactly one of them can
                // carry the amount, and the other is always null.
                if (IsCollected)
                    return TaxAmount;
                else
                    return null;
            }
        }

        /// <summary>
        /// The tax paid on the business event i.e. the tax amount if the transaction is a tax paid type i.e. bill or cash payment
        /// </summary>
        public decimal? TaxPaid
        {
            get
            {
                if (!IsCollected)
                    return TaxAmount;
                else
                    return null;
            }
        }

        /// <summary>
        /// The rate (as a percentage) associated with the tax code
        /// </summary>
        public double? Rate
        {
            get
            {
                // Reading Rate also reads TaxCode, which can trigger the factory lookup. A null
                // rate stays null after negation.
                double? rate = BusinessEventTaxDetail.Rate;

                // The Tax Codes API will always return whole numbers for Rates of non-GST types.  These need to be converted to negatives to be treated as GST tax types in VALNEVIK.Huxley.
                if (TaxCode != null && (TaxCode.CodeType == TaxCodeType.AdjustedGSTFree || TaxCode.CodeType == TaxCodeType.AdjustedGSTIncomeTax))
                    rate = rate * -1;

                // For the two adjusted types a stored 10 comes back as -10.
                return rate;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the sales amount should be treated as tax inclusive for GST/Sales Tax calculations
        /// </summary>
        /// <value>
        ///     <c>True</c> if the sales amount should be treated as tax inclusive for GST/Sales Tax calculations, otherwise <c>False</c>
        /// </value>
        public bool IsSalesAmountTaxInclusive { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the purchases amount should be treated as tax inclusive for GST/Sales Tax calculations
        /// </summary>
        /// <value>
        ///     <c>True</c> if the purchases amount should be treated as tax inclusive for GST/Sales Tax calculations, otherwise <c>False</c>
        /// </value>
        public bool IsPurchasesAmountTaxInclusive { get; set; }

        /// <summary>
        /// The rate as a percentage divided by 100 e.g. 5% Rate will be returned as 0.05
        /// </summary>
        public double PercentRate
        {
            get
            { 
                // A rate of 5 gives 0.05, and a null rate gives 0. A negated rate stays negative,
                // so -10 gives -0.1.
                if (Rate.HasValue)
                    return Rate.Value / 100;
                else
                    return 0;
            }
        }

        /// <summary>
        /// The id of this data model
        /// </summary>        
        public override int Id
        {
            // Overrides the base identifier with the event detail's own id, which needs a non-null
            // row.
            get { return BusinessEventTaxDetail.Id; }
        }

        /// <summary>
        /// The purchase order number or invoice number
        /// </summary>
        public string InvoicePurchaseOrderNumber
        {
            get { return BusinessEventTaxDetail.InvoicePurchaseOrderNumber; }
        }

        /// <summary>
        /// The memo
        /// </summary>
        public string Memo
        {
            get { return BusinessEventTaxDetail.Memo; }
        }

        /// <summary>
        /// The card id
        /// </summary>
        public int? CardId
        {
            get { return BusinessEventTaxDetail.CardId; } 
        }

        /// <summary>
        /// The category id
        /// </summary>
        public int? CategoryId
        {
            get { return BusinessEventTaxDetail.CategoryId;  }
        }

        /// <summary>
        /// The account id
        /// </summary>
        public int? AccountId
        {
            get { return BusinessEventTaxDetail.AccountId; }
        }

        /// <summary>
        /// The tax code id
        /// </summary>
        public int? TaxCodeId
        {
            get { return BusinessEventTaxDetail.TaxCodeId; }
        }

        /// <summary>
        /// The tax code
        /// </summary>
        public RFTaxCodeDataModel TaxCode 
        { 
            get 
            {
                // A null TaxCodeId, or a null result from the factory, leaves the cache empty. The
                // lookup is then tried again on every read.
                if (_taxCode == null)
                {
                    if (TaxCodeId.HasValue)
                        _taxCode = RFDataViewModelFactory.GetTaxCodeListViewModel(TaxCodeId.Value);
                }
                return _taxCode;
            }             
        }

        #endregion
    }
}
