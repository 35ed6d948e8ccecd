using System;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Resources.Languages;


namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Job
{
    /// <summary>
    /// Read-only report row over an IRptJobExceptionsInvoice record. Apart from StatusText, every
    /// property forwards straight to the wrapped record.
    /// </summary>
    public class RFJobExceptionsInvoiceDataModel : RFDataModel
    {
        #region Constructors
        /// <summary>
        /// Leaves JobExceptions null, so every property throws until a subclass assigns the record.
        /// </summary>
        public RFJobExceptionsInvoiceDataModel()
        {
        }

        public RFJobExceptionsInvoiceDataModel(IRptJobExceptionsInvoice jobExceptionsModel)
            : base(jobExceptionsModel)
        {
            JobExceptions = jobExceptionsModel;
        }
        #endregion

        /// <summary>
        /// The setter is protected so derived rows can supply or replace the wrapped record.
        /// </summary>
        protected IRptJobExceptionsInvoice JobExceptions { get; set; }

        #region Overrides
        public override int Id
        {
            get { return JobExceptions.Id; }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Returns the event Id of the json data record
        /// </summary>
        public int EventId
        {
            get { return JobExceptions.EventId; }
        }

        /// <summary>
        /// Returns the date of the json data record
        /// </summary>
        public DateTime Date
        {
            get { return JobExceptions.Date; }
        }

        /// <summary>
        /// Return the id number of the json data record
        /// </summary>
        public string IdNumber
        {
            get { return JobExceptions.IdNumber; }
        }

        /// <summary>
        /// Returns the name of the json data record
        /// </summary>
        public string Name
        {
            // The row's Name is the record's card name.
            get { return JobExceptions.CardName; }
        }

        /// <summary>
        /// Returns the amount of the json data record
        /// </summary>
        public decimal Amount
        {
            get { return JobExceptions.Amount; }
        }

        /// <summary>
        /// Returns the memo of the json data record
        /// </summary>
        public string Memo
        {
            get { return JobExceptions.Memo; }
        }

        /// <summary>
        /// Returns the source journal type of the json data record
        /// </summary>
        public SourceJournalTypes JournalType
        {
            get { return JobExceptions.JournalType; }
        }

        /// <summary>
        /// Returns the card id of the json data record
        /// </summary>
        public int CardId
        {
            get { return JobExceptions.CardId; }
        }

        /// <summary>
        /// Returns if the record is of an Balance Sheet
        /// </summary>
        public bool IsBalanceSheet
        {
            get { return JobExceptions.IsBalanceSheet; }
        }

        /// <summary>
        /// Return the status of the json data record
        /// </summary>
        public SalePurchaseReportStatus Status
        {
            get { return JobExceptions.Status; }
        }

        /// <summary>
        /// Flags the record as open/closed or not a sale/purchase order
        /// </summary>
        public string StatusText
        {
            get
            {
                // A status outside the five handled cases yields an empty string, not null.
                var status = string.Empty;
                switch (JobExceptions.Status)
                {
                    case SalePurchaseReportStatus.Open:
                        status = "Open";
                        break;
                    case SalePurchaseReportStatus.Closed:
                        status = "Closed";
                        break;
                    case SalePurchaseReportStatus.Order:
                        status = "Order";
                        break;
                    case SalePurchaseReportStatus.Quote:
                        status = "Quote";
                        break;
                    // Rows that are not sales or purchases are labelled by journal. A Sale journal
                    // reads "Credit" and every other journal reads "Debit".
                    case SalePurchaseReportStatus.NotSalePurchase:
                        status = JobExceptions.JournalType == SourceJournalTypes.Sale ? "Credit" : "Debit";
                        break;
                }
                return status;
            }
        }

        /// <summary>
        /// Returns the reference of the json data record
        /// </summary>
        public string ReferenceForCard
        {
            get { return JobExceptions.ReferenceForCard; }
        }

        /// <summary>
        /// Returns the sales person of the json data record
        /// </summary>
        [ProductRestrictions(ProductCode.Accounting)]
        public string SalesPerson
        {
            get { return JobExceptions.SalesPerson; }
        }

        /// <summary>
        /// Returns the comment of the json data record
        /// </summary>
        public string Comments
        {
            get { return JobExceptions.Comments; }
        }

        /// <summary>
        /// Returns the shipping method of the json data record
        /// </summary>
        public string ShippingMethod
        {
            get { return JobExceptions.ShippingMethod; }
        }

        /// <summary>
        /// Returns the promised date of the json data record
        /// </summary>
        public DateTime? PromisedDate
        {
            get { return JobExceptions.PromisedDate; }
        }

        /// <summary>
        /// Returns the line number of the json data record
        /// </summary>
        public int LineNumber
        {
            get { return JobExceptions.LineNumber; }
        }
        #endregion
    }
}
