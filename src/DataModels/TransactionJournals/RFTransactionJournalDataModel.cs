/*
 * Presents one line of a transaction journal report by wrapping a report row and exposing its
 * values. Nullable numbers are turned into defaults, and amounts are formatted in the row's
 * currency through the factory helper. Job-related fields are blanked when the line has no job
 * number. Only the one-argument constructor sets the row; after the parameterless one it stays
 * null, so properties must only be read on instances built from a row. The nested journals model
 * is built on first access and then reused.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TransactionJournals;
using VALNEVIK.Huxley.RF.API.Core.ViewModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Resources.Languages;
using VALNEVIK.Huxley.API.Configuration;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.TransactionJournals
{
    public class RFTransactionJournalDataModel : RFDataModel
    {
        #region Vars

        /// <summary>
        /// Backing field for JournalData; null until its first read.
        /// </summary>
        private RFJournalsDataModel _journalData;
        #endregion

        #region Constructors

        public RFTransactionJournalDataModel()
        {
        }

        /// <summary>
        /// The row is not passed to the base constructor; only the private property below holds it.
        /// </summary>
        public RFTransactionJournalDataModel(IRptTransactionJournal transactionJournal)
        {
            TransactionJournal = transactionJournal;
        }

        #endregion

        #region Properties

        private IRptTransactionJournal TransactionJournal { get; set; }

        /// <summary>
        /// Id is the journal line id, so the model is keyed by line rather than by journal.
        /// </summary>
        public override int Id
        {
            get { return TransactionJournal.JournalLineId; }
        }

        public int BusinessEventId
        {
            get
            {
                // A missing business event id reads as 0 instead of throwing on Value.
                if (TransactionJournal.BusinessEventId == null)
                    return 0;
                return TransactionJournal.BusinessEventId.Value;
            }
        }

        public int BusinessEventType
        {
            get { return TransactionJournal.BusinessEventType; }
        }

        public string EventId
        {
            get { return TransactionJournal.EventId; }
        }

        public int Is13Period
        {
            get { return TransactionJournal.Is13Period; }
        }

        public DateTime DateOccured
        {
            get { return TransactionJournal.DateOccured; }
        }

        /// <summary>
        /// The account number comes from the row's Identifier field.
        /// </summary>
        public string AccountNumber
        {
            get { return TransactionJournal.Identifier; }
        }

        public string AccountName
        {
            get { return TransactionJournal.AccountName; }
        }

        public int JournalType
        {
            get { return TransactionJournal.JournalType; }
        }

        public decimal Amount
        {
            get { return TransactionJournal.Amount; }
        }

        public string AmountString
        {
            // Formatting uses the row's Currency, so foreign-currency lines are shown in their own
            // currency.
            get { return RFDataViewModelFactory.GetForeignCurrencyAmount(TransactionJournal.Currency, Amount); }
        }

        public decimal? Debit
        {
            get
            {
                // Debit is null exactly when the row's Debit is null; a present value is passed
                // through unchanged.
                if (TransactionJournal.Debit != null)
                    return TransactionJournal.Debit.Value;
                return default(decimal?);
            }
        }

        public string DebitString
        {
            get
            {
                // Blank when there is no debit, or when the line is a credit with a zero debit.
                // For example, a credit line with Debit 0 shows an empty debit column, while a
                // debit line with Debit 0 still shows a formatted zero.
                if ((TransactionJournal.IsCredit && Debit != null && Debit.Value == decimal.Zero) ||
                    Debit == null) return string.Empty;

                return RFDataViewModelFactory.GetForeignCurrencyAmount(TransactionJournal.Currency, Debit.Value);
            }
        }

        public decimal? Credit
        {
            get
            {
                if (TransactionJournal.Credit != null)
                    return TransactionJournal.Credit.Value;
                return default(decimal?);
            }
        }

        public string CreditString
        {
            get
            {
                // Mirror of DebitString. It is blank when Credit is null or when a debit line
                // carries a zero credit, so a zero shows only on the side that matches IsCredit.
                if ((!TransactionJournal.IsCredit && Credit != null && Credit.Value == decimal.Zero) ||
                    Credit == null) return string.Empty;

                return RFDataViewModelFactory.GetForeignCurrencyAmount(TransactionJournal.Currency, Credit.Value);
            }
        }

        public string JobNo
        {
            get { return TransactionJournal.Job; }
        }

        /// <summary>
        /// Tags the member with the P10PremiumAccounting product code; this class does not read the
        /// attribute itself.
        /// </summary>
        [ProductRestrictions(ProductCode.P10PremiumAccounting)]
        public string SubJobOf
        {
            get { return TransactionJournal.SubJobOf; }
        }

        public string JobStatus
        {
            get
            {
                // Empty when the line has no job. Otherwise the row's boolean status picks the
                // active or inactive resource string.
                return string.IsNullOrEmpty(JobNo)
                    ? string.Empty
                    : (!TransactionJournal.JobStatus
                        ? RFStrings.Reports_InActive
                        : RFStrings.Reports_Active);
            }
        }

        public string JobName
        {
            get { return TransactionJournal.JobName; }
        }

        public string JobDescription
        {
            get { return TransactionJournal.JobDescription; }
        }

        [ProductRestrictions(ProductCode.P10PremiumAccounting)]
        public string JobContact
        {
            get { return TransactionJournal.JobContact; }
        }

        [ProductRestrictions(ProductCode.P10PremiumAccounting)]
        public string JobManager
        {
            get { return TransactionJournal.JobManager; }
        }

        public string LinkedCustomer
        {
            get { return TransactionJournal.LinkedCustomer; }
        }

        [ProductRestrictions(ProductCode.P10PremiumAccounting)]
        public DateTime? StartDate
        {
            // StartDate, FinishDate, PercentCompleted and Reimbursable are suppressed when JobNo
            // is null or empty, even if the row carries values.
            get { return string.IsNullOrEmpty(JobNo) ? default(DateTime?) : TransactionJournal.StartDate; }
        }

        [ProductRestrictions(ProductCode.P10PremiumAccounting)]
        public DateTime? FinishDate
        {
            get { return string.IsNullOrEmpty(JobNo) ? default(DateTime?) : TransactionJournal.FinishDate; }
        }

        [ProductRestrictions(ProductCode.P10PremiumAccounting)]
        public string PercentCompleted
        {
            // Appends a percent sign to the row's value, so 40 becomes "40%".
            get { return string.IsNullOrEmpty(JobNo) ? string.Empty : TransactionJournal.PercentCompleted + "%"; }
        }

        [ProductRestrictions(ProductCode.P10PremiumAccounting)]
        public string Reimbursable
        {
            get
            {
                // Like JobStatus, a true row flag maps to the Yes string and false to No, but only
                // when a job number is present.
                return string.IsNullOrEmpty(JobNo)
                    ? string.Empty
                    : (!TransactionJournal.Reimbursable
                        ? RFStrings.Reports_No
                        : RFStrings.Reports_Yes);
            }
        }

        [ProductRestrictions(ProductCode.P10PremiumAccounting)]
        public DateTime? SessionDate
        {
            get { return TransactionJournal.SessionDate; }
        }

        public DateTime? ReconciledDate
        {
            get { return TransactionJournal.ReconciledDate; }
        }

        public string Memo
        {
            get { return TransactionJournal.Memo; }
        }

        public string Name
        {
            get { return TransactionJournal.Name; }
        }

        public string Payee
        {
            get { return TransactionJournal.Payee; }
        }

        public string AllocationMemo
        {
            get { return TransactionJournal.AllocationMemo; }
        }

        [ProductRestrictions(ProductCode.P10PremiumAccounting)]
        public int? CategoryId
        {
            get { return TransactionJournal.CategoryId; }
        }

        [ProductRestrictions(ProductCode.P10PremiumAccounting)]
        public string CategoryNumber
        {
            get { return TransactionJournal.CategoryNumber; }
        }

        [ProductRestrictions(ProductCode.P10PremiumAccounting)]
        public string CategoryName
        {
            get { return TransactionJournal.CategoryName; }
        }

        public int? WindowId
        {
            get { return TransactionJournal.WindowId; }
        }

        [ProductRestrictions(ProductCode.P10PremiumAccounting)]
        public int? UserId
        {
            get { return TransactionJournal.UserId; }
        }

        public decimal TotalDebit
        {
            get { return TransactionJournal.TotalDebit; }
        }

        public string TotalDebitString
        {
            // Totals use the same currency formatting as the line amounts, taken from the row's
            // Currency.
            get { return RFDataViewModelFactory.GetForeignCurrencyAmount(TransactionJournal.Currency, TotalDebit); }
        }

        public decimal TotalCredit
        {
            get { return TransactionJournal.TotalCredit; }
        }

        public string TotalCreditString
        {
            get { return RFDataViewModelFactory.GetForeignCurrencyAmount(TransactionJournal.Currency, TotalCredit); }
        }

        public bool GrandFooter
        {
            // Constant true for every instance, whatever the row holds.
            get { return true; }
        }

        public RFJournalsDataModel JournalData
        {
            // Built from the row's Journals on first read and stored in _journalData. Later reads
            // return that same instance, so it is never rebuilt from the row.
            get { return _journalData ?? (_journalData = new RFJournalsDataModel(TransactionJournal.Journals)); }
        }

        public int? ForeignCurrencyId
        {
          get { return TransactionJournal.ForeignCurrencyId; }
        }

        public bool? IsHistorical
        {
          get { return TransactionJournal.IsHistorical; }
        }

        #endregion
    }
}
