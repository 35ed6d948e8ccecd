using System;

using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.GSTSalesTax
{
    /// <summary>
    /// Read-only view of one IRptTaxCodeExceptions entry for the report. Most properties pass
    /// values through; Name, Is13PeriodSign and the optional id properties reshape them.
    /// </summary>
    public class RFTaxCodeExceptionsDataModel : RFDataModel
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RFTaxCodeExceptionsDataModel"/> class.
        /// </summary>
        public RFTaxCodeExceptionsDataModel() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="RFTaxCodeExceptionsDataModel"/> class.
        /// </summary>
        /// <param name="taxExceptionsModel">The tax exceptions model.</param>
        public RFTaxCodeExceptionsDataModel(IRptTaxCodeExceptions taxExceptionsModel)
            : base(taxExceptionsModel)
        {
            TaxCodeExceptions = taxExceptionsModel;
            // Copied once here. The IsP13 property below reads the wrapped entry on every call, so
            // the two can differ if the entry changes afterwards.
            IsP13FlagOn = TaxCodeExceptions.IsP13;
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// Set only by the parameterized constructor. With the parameterless one, every getter that
        /// reads it throws.
        /// </summary>
        private IRptTaxCodeExceptions TaxCodeExceptions { get; set; }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        public override int Id
        {
            get { return this.TaxCodeExceptions.Id; }
        }

        /// <summary>
        /// Gets the event identifier of the corresponding entry.
        /// </summary>
        /// <value>The event identifier.</value>
        public int EventId
        {
            get { return this.TaxCodeExceptions.EventId; }
        }

        /// <summary>
        /// Gets the date of the corresponding entry.
        /// </summary>
        /// <value>The date.</value>
        public DateTime Date
        {
            get { return this.TaxCodeExceptions.Date; }
        }

        /// <summary>
        /// Gets the ID number of the corresponding entry.
        /// </summary>
        /// <value>The ID number.</value>
        public string IdNumber
        {
            get { return this.TaxCodeExceptions.IdNumber; }
        }

        /// <summary>
        /// Gets the name of the corresponding entry.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get 
            {
                string formattedName;
                const char carriageReturn = '\r';

                // A null name gives an empty string, so callers never get null.
                if (this.TaxCodeExceptions.Name == null)
                    return String.Empty;
                formattedName = this.TaxCodeExceptions.Name;
                // Keeps only the text before the first carriage return, e.g. "Smith\r\nLtd" gives
                // "Smith". A name split only by '\n' is returned whole.
                int returnIndex = this.TaxCodeExceptions.Name.IndexOf(carriageReturn);
                // The check is > 0, so a name that starts with '\r' is returned unchanged rather
                // than cut to empty.
                if (returnIndex > 0)
                {
                    formattedName = formattedName.Remove(returnIndex);
                }
                return formattedName;
            }
        }

        /// <summary>
        /// Gets the name of the account related to the entry.
        /// </summary>
        /// <value>The name of the account.</value>
        public string AccountName
        {
            get { return this.TaxCodeExceptions.AccountName; }
        }

        /// <summary>
        /// Gets the default code of the corresponding entry.
        /// </summary>
        /// <value>The default code.</value>
        public string DefaultCode
        {
            get { return this.TaxCodeExceptions.DefaultCode; }
        }

        /// <summary>
        /// Gets the entered code of the corresponding entry.
        /// </summary>
        /// <value>The entered code.</value>
        public string EnteredCode
        {
            get { return this.TaxCodeExceptions.EnteredCode; }
        }

        /// <summary>
        /// Gets the amount of the corresponding entry.
        /// </summary>
        /// <value>The amount.</value>
        public decimal Amount
        {
            get { return this.TaxCodeExceptions.Amount; }
        }

        /// <summary>
        /// Gets the memo of the corresponding entry
        /// </summary>
        /// <value>The memo.</value>
        public string Memo
        {
            get { return this.TaxCodeExceptions.Memo; }
        }

        /// <summary>
        /// Gets the account number of the corresponding entry.
        /// </summary>
        /// <value>The account number.</value>
        public string AccountNumber
        {
            get { return this.TaxCodeExceptions.AccountNumber; }
        }

        /// <summary>
        /// Gets the ABN of the corresponding entry.
        /// </summary>
        /// <value>The ABN.</value>
        [ProductRestrictions(ComplianceRegion.Australia)]
        public string ABN
        {
            get { return this.TaxCodeExceptions.ABN; }
        }

        /// <summary>
        /// Gets the ABN branch of the corresponding entry.
        /// </summary>
        /// <value>The ABN_ branch.</value>
        [ProductRestrictions(ComplianceRegion.Australia)]
        public string ABN_Branch
        {
            get { return this.TaxCodeExceptions.ABN_Branch; }
        }

        /// <summary>
        /// Gets the GST ID of the corresponding entry.
        /// </summary>
        /// <value>The GST_ ID.</value>
        [ProductRestrictions(ComplianceRegion.Canada)]
        public string GST_ID
        {
            get { return this.TaxCodeExceptions.GST_ID; }
        }

        /// <summary>
        /// Gets the type of the journal as an integer value.
        /// </summary>
        /// <value>The type of the journal.</value>
        public int JournalType
        {
            get { return this.TaxCodeExceptions.JournalType; }
        }

        /// <summary>
        /// Gets the source of the corresponding entry (always "Journal" in this case).
        /// </summary>
        /// <value>The source.</value>
        public string Source
        {
            get { return this.TaxCodeExceptions.Source; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is P13.
        /// </summary>
        /// <value><c>true</c> if this instance is P13; otherwise, <c>false</c>.</value>
        public bool IsP13
        {
            get { return this.TaxCodeExceptions.IsP13; }
        }

        public int WindowId
        {
            get { return (int)this.TaxCodeExceptions.WindowId; }
        }

        /// <summary>
        /// Gets the line number of the corresponding entry.
        /// </summary>
        /// <value>The line number.</value>
        public int LineNumber
        {
            get { return this.TaxCodeExceptions.LineNumber; }
        }

        /// <summary>
        /// Gets the is13 period sign.
        /// </summary>
        /// <value>The is13_ period_ sign.</value>
        public string Is13PeriodSign
        {
            get 
            { 
                // Period-13 entries are marked with "*". All others get an empty string, never
                // null.
                return this.TaxCodeExceptions.IsP13 ? "*" : String.Empty; 
            }
        }

        /// <summary>
        /// Used for JournalTransactions
        /// </summary>
        public string ReferenceForCard
        {
            get { return this.TaxCodeExceptions.ReferenceForCard; }
        }

        public SalePurchaseReportStatus Status
        {
            get { return this.TaxCodeExceptions.Status; }
        }

        public DateTime? PromisedDate
        {
            get { return this.TaxCodeExceptions.PromisedDate; }
        }

        public int SalesPersonId
        {
            // A missing id maps to 0. The HasValue check guarantees the cast never sees null.
            get { return (int)(this.TaxCodeExceptions.SalesPersonId.HasValue ? TaxCodeExceptions.SalesPersonId : 0); }
        }

        public int ReferralSourceId
        {
            // Same rule as SalesPersonId: null becomes 0.
            get { return (int)(this.TaxCodeExceptions.ReferralSourceId.HasValue ? TaxCodeExceptions.ReferralSourceId : 0); }
        }

        public int CategoryId
        {
            // Same rule as SalesPersonId: null becomes 0.
            get { return (int)(this.TaxCodeExceptions.CategoryId.HasValue ? TaxCodeExceptions.CategoryId : 0); }
        }

        public int ShippingMethodId
        {
            // Same rule as SalesPersonId: null becomes 0.
            get { return (int)(this.TaxCodeExceptions.ShippingMethodId.HasValue ? TaxCodeExceptions.ShippingMethodId : 0); }
        }
        #endregion

    }
}
