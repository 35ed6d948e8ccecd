using System;

using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax;
using VALNEVIK.Huxley.Utilities;



namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.GSTSalesTax
{
    /// <summary>
    /// Read-only view of one IRptTaxAmountVariance row for the report. For AdjustedGSTFree and
    /// AdjustedGSTIncomeTax codes, Rate and PostedTax are sign-flipped, and Variance and the View
    /// strings build on those flipped values.
    /// </summary>
    public class RFTaxAmountVarianceDataModel : RFDataModel
    {
        #region Constructors

        /// <summary>
        /// Leaves TaxAmountVariance null, so every getter that reads it throws until an instance is
        /// built with the other constructor.
        /// </summary>
        public RFTaxAmountVarianceDataModel() { }

        public RFTaxAmountVarianceDataModel(IRptTaxAmountVariance taxAmountVariance)
            : base(taxAmountVariance)
        {
            // All getters read through this reference on each call, so changes to the wrapped row
            // show up here.
            TaxAmountVariance = taxAmountVariance;
        }

        #endregion



        #region Private Properties

        private IRptTaxAmountVariance TaxAmountVariance { get; set; }

        #endregion


        #region Public Properties

        /// <summary>
        /// The id of this data model
        /// </summary>        
        public override int Id
        {
            get { return TaxAmountVariance.Id; }
        }

        /// <summary>
        /// The id of the tax code
        /// </summary>
        public int TaxCodeId
        {
            get { return TaxAmountVariance.TaxCodeID; }
        }

        /// <summary>
        /// The tax code
        /// </summary>
        public string Code
        {
            get { return TaxAmountVariance.Code; }
        }

        /// <summary>
        /// The description of the tax code
        /// </summary>
        public string Description
        {
            get { return TaxAmountVariance.Description; }
        }

        /// <summary>
        /// The code type of the tax code
        /// </summary>
        public TaxCodeType CodeType
        {
            get { return TaxAmountVariance.CodeType; }
        }

        /// <summary>
        /// The tax rate of the tax code e.g. 5% = 5
        /// </summary>
        public double Rate
        {
            get
            {
                // Rate is a whole percentage, e.g. 5 for 5%. ViewRate divides it by 100.
                double rate = TaxAmountVariance.Rate;

                // Takes into account inclusive types - the GSTNet PCL may need to be updated to handle inclusive types 
                // so that it records the possitive and negative values using the correct sign.
                if ((CodeType == TaxCodeType.AdjustedGSTFree) || (CodeType == TaxCodeType.AdjustedGSTIncomeTax))
                    rate *= -1;

                return rate;
            }
        }

        /// <summary>
        /// Whether the tax amount variance is consolidated or not
        /// </summary>
        public bool IsConsolidated
        {
            get { return TaxAmountVariance.IsConsolidated; }
        }

        /// <summary>
        /// The tax basis
        /// </summary>
        public decimal TaxBasis
        {
            get { return TaxAmountVariance.TaxBasis; }
        }

        /// <summary>
        /// The posted tax
        /// </summary>
        public decimal PostedTax
        {
            get
            {
                // Uses the same sign rule as Rate. Only PostedTax is negated; CalculatedTax is
                // passed through unchanged.
                decimal postedtax = TaxAmountVariance.PostedTax;

                // Takes into account inclusive types - the GSTNet PCL may need to be updated to handle inclusive types 
                // so that it records the possitive and negative values using the correct sign.
                if ((CodeType == TaxCodeType.AdjustedGSTFree) || (CodeType == TaxCodeType.AdjustedGSTIncomeTax))
                    postedtax *= -1;

                return postedtax;
            }
        }

        /// <summary>
        /// The calculated tax
        /// </summary>
        public decimal CalculatedTax
        {
            get { return TaxAmountVariance.CalculatedTax; }
        }

        /// <summary>
        /// The tax amount variance
        /// </summary>
        public decimal Variance
        {
            // Derived from the property values, not from the wrapped row. For an adjusted code
            // with CalculatedTax 5 and stored PostedTax 5, PostedTax becomes -5, so Variance is 5
            // - (-5) = 10.
            get { return CalculatedTax - PostedTax; }
        }

        /// <summary>
        /// The amount required for a business event to appear in the report
        /// </summary>
        public decimal Threshold
        {
            get { return TaxAmountVariance.Threshold; }
        }

        /// <summary>
        /// Whether the tax is collected or paid
        /// </summary>
        public bool IsCollected
        {
            get { return TaxAmountVariance.IsCollected; }
        }

        /// <summary>
        /// The date the business event occurred
        /// </summary>
        public DateTime DateOccurred
        {
            get { return TaxAmountVariance.DateOccurred; }
        }

        /// <summary>
        /// Whether the business event occurred in the advanced period or not i.e. Accountant's period 13.
        /// </summary>
        public bool DateOccurredIs13Period
        {
            get { return TaxAmountVariance.DateOccurredIs13Period; }
        }

        /// <summary>
        /// Where the data came from i.e. Invoice, bill, cash receipt etc
        /// </summary>
        public string Source
        {
            get { return TaxAmountVariance.Source; }
        }

        /// <summary>
        /// The name of the owning card
        /// </summary>
        public string CardName
        {
            get { return TaxAmountVariance.CardName; }
        }

        /// <summary>
        /// The transaction reference code i.e. the transaction reference number, invoice number etc
        /// </summary>
        public string TransactionReferenceCode
        {
            get { return TaxAmountVariance.TransactionReferenceCode; }
        }

        /// <summary>
        /// The event type of the business event i.e. invoice, bill
        /// </summary>
        public BusinessEventType EventType
        {
            get { return TaxAmountVariance.EventType; }
        }

        /// <summary>
        /// The id of the ledger account associated with the tax amount (only applicable to certain event types)
        /// </summary>
        public int? AccountRecordID
        {
            get { return TaxAmountVariance.AccountRecordID; }
        }

        /// <summary>
        /// Account identifier/number
        /// </summary>
        public string AccountIdentifier
        {
            get { return TaxAmountVariance.AccountIdentifier; }
        }

        /// <summary>
        /// The type of the associated account e.g. expense, income, etc
        /// </summary>
        public AccountType AccountType
        {
            get { return TaxAmountVariance.AccountType; }
        }

        /// <summary>
        /// The name of the associated account (only applicable to certain event types)
        /// </summary>
        public string AccountName
        {
            get { return TaxAmountVariance.AccountName; }
        }

        /// <summary>
        /// Returns the formatted tax header for the report which includes the code and the description separated by spaces
        /// </summary>
        public string TaxCodeHeader
        {
            // Four spaces separate code and description. string.Format turns a null Code or
            // Description into empty text, so this never returns null.
            get { return string.Format("{0}    {1}", Code, Description); }
        }

        /// <summary>
        /// The ViewModel interface to the ReportingViewModel to bind and display the tax basis, which is the variance on the total tax, 
        /// formatted as currency to 2 decimal places
        /// </summary>
        public virtual string ViewTaxBasis 
        {
            get { return TaxBasis.FormatCurrency(false);  }
        }

        /// <summary>
        /// The ViewModel interface to the ReportingViewModel to bind and display the tax that has been posted to your company file, formatted as currency to 2 decimal places
        /// </summary>
        public virtual string ViewPostedTax
        {
            get { return PostedTax.FormatCurrency(false); }
        }

        /// <summary>
        /// The ViewModel interface to the ReportingViewModel to bind and display the tax calculated for this event, formatted as currency to 2 decimal places
        /// </summary>
        public virtual string ViewCalculatedTax
        {
            get { return CalculatedTax.FormatCurrency(false); }
        }

        /// <summary>
        /// The ViewModel interface to the ReportingViewModel to bind and display the tax variance, which is the difference between the calculated tax and the posted tax, formatted as currency to 2 decimal places
        /// </summary>
        public virtual string ViewVariance
        {
            get { return Variance.FormatCurrency(false); }
        }


        /// <summary>
        /// The pre-formatted tax code rate to use in the ViewModel interface to the ReportingViewModel, formatted as a percentage to three decimal places
        /// </summary>
        public virtual string ViewRate
        {
            // Converts the whole percentage to a fraction before formatting, e.g. 5 becomes 0.05
            // and -10 becomes -0.1.
            get { return (Rate / 100.0).FormatPercentage(3); }
        }

        /// <summary>
        /// The formatted Account Number
        /// </summary>
        public virtual string FormattedAccountNumber
        {
            // The ?? guarantees a non-null result. AccountIdentifier above may still return null.
            get { return StringUtility.NullIfEmpty(TaxAmountVariance.AccountIdentifier) ?? string.Empty; }
        }

        #endregion
    }
}
