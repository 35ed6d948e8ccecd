/*
 * Wraps one accrual account-transaction report record for display, passing most fields straight
 * through and adding a few derived values. The constructor copies Record.IsP13 into the inherited
 * IsP13FlagOn and wraps any attached job in an RFJobDataModel once. Debit and credit strings go
 * through GetCurrencyDisplay, which formats non-null amounts in the record's currency via
 * RFDataViewModelFactory and turns null into an empty string. The account is read lazily and kept
 * after the first non-null read.
 */
using System;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Job;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account
{
    public class RFAccountTransactionsAccrualDataModel : RFDataModel
    {
        private IRptAccountCustom _account;

        public RFAccountTransactionsAccrualDataModel(IRptAccountTransactionsAccrual acctTransModel)
        {
            Record = acctTransModel;
            // Set here once from the record, so later reads of IsP13FlagOn do not follow changes
            // to the record; IsP13 below reads it live.
            IsP13FlagOn = Record.IsP13;

            // Job stays null when the record has no job; otherwise it is wrapped a single time
            // here rather than on each read.
            if(acctTransModel.Job != null)
            {
                Job = new RFJobDataModel(acctTransModel.Job);
            }
        }

        private IRptAccountTransactionsAccrual Record { get; set; }

        public override int Id
        {
            get { return Record.Id; }
        }

        public int? CardId
        {
            get { return Record.CardId; }
        }

        public bool IsRetainedEarningEvent
        {
            get { return Record.IsRetainedEarningEvent; }
        }

        public int JournalTransactionId
        {
            get { return Record.JournalTransactionId; }
        }

        public int BusinessEventId
        {
            get { return Record.BusinessEventId; }
        }

        public int AccountId
        {
            get { return Record.AccountId; }
        }

        public IRptAccountCustom Account
        {
            // The ?? caches the first non-null account; if the record returns null, it is asked
            // again on every read.
            get { return _account ?? (_account = Record.Account); }
        }

        /// <summary>
        /// Publicly settable, so callers can replace or clear the job built by the constructor.
        /// </summary>
        public RFJobDataModel Job { get; set; }
        
        /// <summary>
        /// Categories applicable for Accrual
        /// </summary>
        [ProductRestrictions(ProductCode.Accrual)]
        public IRptCategorySummary Category
        {
            get { return Record.Category; }
        }

        public int? CategoryId
        {
            get { return Record.CategoryId; }
        }

        public string IdNumber
        {
            get { return Record.IdNumber; }
        }

        public int JournalType
        {
            get { return Record.JournalType; }
        }

        public string Source
        {
            get { return Record.Source; }
        }

        public DateTime Date
        {
            get { return Record.Date; }
        }

        /// <summary>
        /// Returns TransactionPayee, the same value as the TransactionPayee property below; Memo
        /// and Payee read separate record fields.
        /// </summary>
        public string MemoOrPayee
        {
            get { return Record.TransactionPayee; }
        }

        public string Memo
        {
            get { return Record.Memo; }
        }

        public decimal? Debit
        {
            get { return Record.Debit; }
        }

        public string DebitString
        {
            get
            {
                return GetCurrencyDisplay(Debit);
            }
        }

        public decimal? Credit
        {
            get { return Record.Credit; }
        }

        public bool IsCredit
        {
            // Based only on whether Credit has a value, so a credit of 0 still counts as a credit
            // while a null one does not.
            get { return Record.Credit.HasValue; }
        }

        public string CreditString
        {
            get { return GetCurrencyDisplay(Credit); }
        }

        public string CardName
        {
            get { return Record.CardName; }
        }

        public string AllocationMemo
        {
            get { return Record.AllocationMemo; }
        }

        [ProductRestrictions(true)]
        public string JournalTransaction_ForeignCurrencyCode
        {
            get { return Record.JournalTransaction_ForeignCurrencyCode; }
        }

        public BusinessEventOfType? BusinessEventType
        {
            get { return Record.BusinessEventType; }
        }
        public int? WindowId
        {
            get { return Record.WindowId; }
        }

        public string Payee
        {
            get { return Record.Payee; }
        }

        /// <summary>
        /// Constant true for every row.
        /// </summary>
        public bool GrandFooter
        {
            get { return true; }
        }

        public bool IsP13
        {
            get { return Record.IsP13; }
        }

        public int? UserId
        {
            get { return Record.UserId; }
        }

        public DateTime? SessionDate
        {
            get { return Record.SessionDate; }
        }

        public string InvNumber
        {
            get { return Record.InvNumber; }
        }

        public string Terms
        {
            get { return Record.Terms; }
        }

        public string Comments
        {
            get { return Record.Comments; }
        }
              
        public DateTime? DueDate
        {
            get { return Record.DueDate; }
        }

        [ProductRestrictions(ProductCode.Accrual)]
        public string Salesperson
        {
            get { return Record.Salesperson; }
        }   

        public DateTime? ReconciledDate
        {
            get { return Record.ReconciledDate; }
        }

        public string TransactionPayee
        {
            get { return Record.TransactionPayee; }
        }

        [ProductRestrictions(true)]
        public IRptCurrency Currency
        {
            get { return Record.Currency; }
        }

        public int? ForeignCurrencyId
        {
            // Null when the record has no currency; otherwise that currency's Id.
            get { return Record.Currency != null ? (int?)Record.Currency.Id : null; }
        }

        private string GetCurrencyDisplay(decimal? amount)
        {
            // A null amount shows as an empty cell. For example, a row with Debit 50 and Credit
            // null gives a formatted DebitString and an empty CreditString.
            if(amount == null)
            {
                return "";
            }

            // After the null check the cast takes the amount's value. Formatting uses
            // Record.Currency, which ForeignCurrencyId shows can be null; the factory decides how
            // that case prints.
            return RFDataViewModelFactory.GetForeignCurrencyAmount(Record.Currency, (decimal) (amount));
        }
    }
}
