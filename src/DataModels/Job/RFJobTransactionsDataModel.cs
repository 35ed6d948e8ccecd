using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.Report.API.Entities;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Job
{
    /// <summary>
    /// This wraps one job transaction record for reporting. Apart from the cached job group, every
    /// member reads through to the record.
    /// </summary>
    public class RFJobTransactionsDataModel : RFDataModel
    {
        #region Fields
        private RFJobGroupDataModel _group;
        #endregion

        #region Constructors
        /// <summary>
        /// This leaves the record unset. Every member except GrandFooter reads it and needs the
        /// other constructor.
        /// </summary>
        public RFJobTransactionsDataModel(){}

        /// <summary>
        /// Unlike the other job models here, this does not pass the record to the base constructor.
        /// </summary>
        public RFJobTransactionsDataModel(IRptJobTransaction jobTrans) 
        {
            JobTransactions = jobTrans;
        }
        #endregion

        #region Protected properties
        private IRptJobTransaction JobTransactions { get; set; }

        #endregion

        #region Overrides
        public override int Id
        {
            get { return JobTransactions.Id; }
        }

        #endregion

        #region Properties
        /// <summary>
        /// Returns the business event id of the json data record
        /// </summary>
        public int BusEventId
        {
            get { return JobTransactions.BusinessEventId; }
        }

        /// <summary>
        /// Returns the card id of the json data record
        /// </summary>
        public int? CardId
        {
            get { return JobTransactions.CardId; }
        }

        /// <summary>
        /// Returns the user id of the json data record
        /// </summary>
        public int? UserId
        {
            get { return JobTransactions.UserId; }
        }

        /// <summary>
        /// Returns the event id of the json data record
        /// </summary>
        public string EventId
        {
            get { return JobTransactions.EventId; }
        }

        /// <summary>
        /// Returns the date occurred of the json data record
        /// </summary>
        public DateTime DateOccurred
        {
            get { return JobTransactions.DateOccurred; }
        }

        /// <summary>
        /// Returns the journal type of the json data record
        /// </summary>
        public SourceJournalTypes JournalType
        {
            get { return JobTransactions.JournalType; }
        }

        /// <summary>
        /// Returns the memo of the json data record
        /// </summary>
        public string Memo
        {
            get { return JobTransactions.Memo; }
        }

        /// <summary>
        /// Returns the account number of the json data record
        /// </summary>
        /// <returns> </returns>
        public string FormattedAccountNumber
        {
            // This returns the record's AccountNumber exactly as given, with no formatting applied
            // here.
            get { return JobTransactions.AccountNumber; }
        }

        /// <summary>
        /// Returns the account name of the json data record
        /// </summary>
        /// <returns> </returns>
        public string AccountName
        {
            get { return JobTransactions.AccountName; }
        }

        /// <summary>
        /// Returns the debit of the json data record
        /// </summary>
        public decimal Debit
        {
            // A null debit reads as 0.
            get { return JobTransactions.Debit != null ? JobTransactions.Debit.Value : 0; }
        }

        /// <summary>
        /// Return the foreign formatted debit
        /// </summary>
        public string DebitString
        {
            get
            {
                // A zero or null debit shows as empty text. Otherwise the raw nullable debit is
                // formatted in the record's currency.
                return Debit == decimal.Zero ? string.Empty : RFDataViewModelFactory.GetNewForeignCurrencyAmount(JobTransactions.Currency, JobTransactions.Debit);
            }
        }

        /// <summary>
        /// Returns the credit of the json data record
        /// </summary>
        public decimal Credit
        {
            // A null credit reads as 0.
            get { return JobTransactions.Credit != null ? JobTransactions.Credit.Value : 0; }
        }

        /// <summary>
        /// Return the foreign formatted credit
        /// </summary>
        public string CreditString
        {
            get
            {
                // A zero or null credit shows as empty text. Otherwise the raw nullable credit is
                // formatted in the record's currency.
                return Credit == decimal.Zero ? string.Empty : RFDataViewModelFactory.GetNewForeignCurrencyAmount(JobTransactions.Currency, JobTransactions.Credit);
            }
        }

        /// <summary>
        /// Returns the theirInvPoNo of the json data record
        /// </summary>
        public string TheirInvPoNo
        {
            get { return JobTransactions.TheirInvPoNo; }
        }

        /// <summary>
        /// Returns the job's Shipping Address
        /// </summary>
        public string ShippingAddress
        {
            get { return JobTransactions.ShippingAddress; }
        }

        /// <summary>
        /// Returns the job's Billing Address
        /// </summary>
        public IRptAddresses BillingAddress
        {
            get { return JobTransactions.BillingAddress; }
        }

        /// <summary>
        /// Returns the terms of the json data record
        /// </summary>
        public string Terms
        {
            get { return JobTransactions.Terms; }
        }

        /// <summary>
        /// Returns the job customer name
        /// </summary>
        public string CustomerName
        {
            get { return JobTransactions.CustomerName; }
        }

        /// <summary>
        /// Returns the shipVia of the json data record
        /// </summary>
        public string ShipVia
        {
            get { return JobTransactions.ShipVia; }
        }

        /// <summary>
        /// Returns the allocation memo of the json data record
        /// </summary>
        public string AllocationMemo
        {
            get { return JobTransactions.AllocationMemo; }
        }

        /// <summary>
        /// Returns the due date of the json data record
        /// </summary>
        public DateTime? DueDate
        {
            get { return JobTransactions.DueDate; }
        }

        /// <summary>
        /// Returns the promised date of the json data record
        /// </summary>
        public DateTime? PromisedDate
        {
            get { return JobTransactions.PromisedDate; }
        }

        /// <summary>
        /// Returns the session date of the json data record
        /// </summary>
        public DateTime? SessionDate
        {
            get { return JobTransactions.SessionDate; }
        }

        /// <summary>
        /// Returns the salesperson of the json data record
        /// </summary>
        [ProductRestrictions(ProductCode.Accounting)]
        public string Salesperson
        {
            get { return JobTransactions.Salesperson; }
        }

        /// <summary>
        /// Returns the comment of the json data record
        /// </summary>
        public string Comments
        {
            get { return JobTransactions.Comments; }
        }

        /// <summary>
        /// Returns the currency code of the json data record
        /// </summary>
        [ProductRestrictions(isForeignCurrencyProduct: true)]
        public string CurrencyCode
        {
            // A record with no currency gives an empty code rather than null.
            get { return JobTransactions.Currency != null ? JobTransactions.Currency.Code : string.Empty; }
        }

        /// <summary>
        /// Returns the amount of the json data record
        /// </summary>
        public decimal Amount
        {
            // A null amount reads as 0.
            get { return JobTransactions.Amount != null ? JobTransactions.Amount.Value : 0; }
        }

        /// <summary>
        /// Returns the category id of the json data record
        /// </summary>
        [ProductRestrictions(ProductCode.Accounting)]
        public int? CategoryId
        {
            get { return JobTransactions.CategoryId; }
        }

        /// <summary>
        /// Returns the category number of the json data record
        /// </summary>
        [ProductRestrictions(ProductCode.Accounting)]
        public string CategoryNumber
        {
            get { return JobTransactions.CategoryNumber; }
        }

        /// <summary>
        /// Returns the category name of the json data record
        /// </summary>
        [ProductRestrictions(ProductCode.Accounting)]
        public string CategoryName
        {
            get { return JobTransactions.CategoryName; }
        }

        /// <summary>
        /// Returns the item Number of the json data record
        /// </summary>
        public string ItemNumber
        {
            get { return JobTransactions.ItemNumber; }
        }

        /// <summary>
        /// Returns the item Name of the json data record
        /// </summary>
        public string ItemName
        {
            get { return JobTransactions.ItemName; }
        }

        /// <summary>
        /// Returns the notes of the json data record
        /// </summary>
        public string Notes
        {
            get { return JobTransactions.Notes; }
        }

        /// <summary>
        /// Returns the foreignCurrency id of the json data record
        /// </summary>
        public int? ForeignCurrencyId
        {
            get { return JobTransactions.ForeignCurrencyId; }
        }

        #region Grand Total Flag
        /// <summary>
        /// Flag for grand total only show once
        /// </summary>
        public bool GrandFooter
        {
            // This is always true and is the same for every row.
            get { return true; }
        }
        #endregion
        
        /// <summary>
        /// Returns the job group datamodel
        /// </summary>
        public RFJobGroupDataModel JobGroup
        {
            get
            {
                // The group is built once from the record's job and beginning balance, then
                // reused. Changes made to it, such as NetActivity or IsConsolidated, stay in place
                // across reads.
                return _group ?? (_group = new RFJobGroupDataModel(JobTransactions.Job, JobTransactions.BeginningBalance));
            }
        }

        #endregion
    }
}
