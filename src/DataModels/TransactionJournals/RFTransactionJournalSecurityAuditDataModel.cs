using System;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TransactionJournals;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.TransactionJournals
{
    /// <summary>
    /// Security audit transaction journal data.
    /// </summary>
    public class RFTransactionJournalSecurityAuditDataModel : RFDataModel
    {
        /// <summary>
        /// Cache for JournalData; stays null until that property is first read.
        /// </summary>
        private RFJournalsSecurityAuditDataModel _journalData;

        /// <summary>
        /// Initializes a new instance of the <see cref="RFTransactionJournalSecurityAuditDataModel"/> class.
        /// </summary>
        public RFTransactionJournalSecurityAuditDataModel()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RFTransactionJournalSecurityAuditDataModel"/> class.
        /// </summary>
        /// <param name="transactionJournal">Data to hydrate the DataModel.</param>
        public RFTransactionJournalSecurityAuditDataModel(IRptTransactionJournalSecurityAudit transactionJournal)
        {
            TransactionJournal = transactionJournal;
        }

        /// <summary>
        /// Local Data.
        /// </summary>
        private IRptTransactionJournalSecurityAudit TransactionJournal { get; set; }

        /// <summary>
        /// Returns the id for this RFDataModel.
        /// </summary>
        public override int Id
        {
            // Every getter reads TransactionJournal without a null check, so an instance built
            // with the parameterless constructor throws on any property read.
            get => TransactionJournal.JournalLineId;
        }

        /// <summary>
        /// Gets the Business Event Id.
        /// </summary>
        public int BusinessEventId
        {
            // A missing business event id is reported as 0, so callers cannot tell "none" from an
            // id of 0.
            get => TransactionJournal.BusinessEventId ?? 0;
        }

        /// <summary>
        /// Gets the Event Id.
        /// </summary>
        public string EventId
        {
            get => TransactionJournal.EventId;
        }

        /// <summary>
        /// Gets the period 13 flag.
        /// </summary>
        public int Is13Period
        {
            get => TransactionJournal.Is13Period;
        }

        /// <summary>
        /// Gets the Date of the Transaction.
        /// </summary>
        public DateTime DateOccured
        {
            get => TransactionJournal.DateOccured;
        }

        /// <summary>
        /// Gets the Account Number.
        /// </summary>
        public string AccountNumber
        {
            // AccountNumber is taken from the source's Identifier field, not from a field named
            // after the account number.
            get => TransactionJournal.Identifier;
        }

        /// <summary>
        /// Gets the Account Name.
        /// </summary>
        public string AccountName
        {
            get => TransactionJournal.AccountName;
        }

        /// <summary>
        /// Get The Journal Type.
        /// </summary>
        public int JournalType
        {
            get => TransactionJournal.JournalType;
        }

        /// <summary>
        /// Gets the Amount.
        /// </summary>
        public decimal Amount
        {
            get => TransactionJournal.Amount;
        }

        /// <summary>
        /// Gets the Amount string.
        /// </summary>
        public string AmountString
        {
            // Amounts are formatted in the journal line's own currency, not a company currency.
            get => RFDataViewModelFactory.GetForeignCurrencyAmount(TransactionJournal.Currency, Amount);
        }

        /// <summary>
        /// Gets the Debit Amount.
        /// </summary>
        public decimal? Debit
        {
            // A missing debit stays null here, unlike BusinessEventId, which falls back to 0.
            get => TransactionJournal.Debit != null ? (decimal?)TransactionJournal.Debit.Value : null;
        }

        /// <summary>
        /// Gets the Debit Amount string.
        /// </summary>
        public string DebitString
        {
            get
            {
                // Both null and zero render as an empty string, so the column is blank rather than
                // showing a zero amount.
                if (!Debit.HasValue || Debit.Value == 0)
                {
                    return string.Empty;
                }

                // The two trailing spaces are part of the returned text; removing them changes the
                // report output.
                return $"{RFDataViewModelFactory.GetForeignCurrencyAmount(TransactionJournal.Currency, Debit.Value)}  ";
            }
        }

        /// <summary>
        /// Gets the Credit Amount.
        /// </summary>
        public decimal? Credit
        {
            get => TransactionJournal.Credit != null ? (decimal?)TransactionJournal.Credit.Value : null;
        }

        /// <summary>
        /// Gets the Credit Amount string.
        /// </summary>
        public string CreditString
        {
            get
            {
                // Same rule as DebitString: null or zero gives an empty string, and any other
                // value gets two trailing spaces.
                if (!Credit.HasValue || Credit.Value == 0)
                {
                    return string.Empty;
                }

                return $"{RFDataViewModelFactory.GetForeignCurrencyAmount(TransactionJournal.Currency, Credit.Value)}  ";
            }
        }

        /// <summary>
        /// Get The Job Number.
        /// </summary>
        public string JobNo
        {
            get => TransactionJournal.Job;
        }

        /// <summary>
        /// Get The Job Name.
        /// </summary>
        public string JobName
        {
            get => TransactionJournal.JobName;
        }

        /// <summary>
        /// Gets the Group Id.
        /// </summary>
        public int GroupId
        {
            get => TransactionJournal.GroupId;
        }

        /// <summary>
        /// Gets the Session Date.
        /// </summary>
        public DateTime? SessionDate
        {
            get => TransactionJournal.SessionDate;
        }

        /// <summary>
        /// Gets the Session Id.
        /// </summary>
        public string SessionId
        {
            get => TransactionJournal.SessionId;
        }

        /// <summary>
        /// Get The Memo.
        /// </summary>
        public string Memo
        {
            get => TransactionJournal.Memo;
        }

        /// <summary>
        /// Gets the Name.
        /// </summary>
        public string Name
        {
            get => TransactionJournal.Name;
        }

        /// <summary>
        /// Gets the Payee.
        /// </summary>
        public string Payee
        {
            get => TransactionJournal.Payee;
        }

        /// <summary>
        /// Gets the Window Id.
        /// </summary>
        public int? WindowId
        {
            get => TransactionJournal.WindowId;
        }

        /// <summary>
        /// Gets the User Id.
        /// </summary>
        [ProductRestrictions(ProductCode.Enterprise)]
        public int? UserId
        {
            get => TransactionJournal.UserId;
        }

        /// <summary>
        /// Gets the Total Debit.
        /// </summary>
        public decimal TotalDebit
        {
            get => TransactionJournal.TotalDebit;
        }

        /// <summary>
        /// Gets the Total Debit Amount string.
        /// </summary>
        public string TotalDebitString
        {
            get => RFDataViewModelFactory.GetForeignCurrencyAmount(TransactionJournal.Currency, TotalDebit);
        }

        /// <summary>
        /// Gets the Total Credit.
        /// </summary>
        public decimal TotalCredit
        {
            get => TransactionJournal.TotalCredit;
        }

        /// <summary>
        /// Gets the Total Credit Amount string.
        /// </summary>
        public string TotalCreditString
        {
            get => RFDataViewModelFactory.GetForeignCurrencyAmount(TransactionJournal.Currency, TotalCredit);
        }

        /// <summary>
        /// Gets the Grand Total Footer.
        /// </summary>
        public bool GrandFooter
        {
            // Always true, so every row reports that the grand total footer applies.
            get => true;
        }

        /// <summary>
        /// Gets the Journal Data.
        /// </summary>
        public RFJournalsSecurityAuditDataModel JournalData
        {
            get
            {
                // Built once from TransactionJournal.Journals and then reused. There is no lock,
                // so two first reads running at the same time may each build one.
                if (_journalData == null)
                {
                    _journalData = new RFJournalsSecurityAuditDataModel(TransactionJournal.Journals);
                }

                return _journalData;
            }
        }

        /// <summary>
        /// Gets the Foreign Currency Id.
        /// </summary>
        public int? ForeignCurrencyId
        {
            get => TransactionJournal.ForeignCurrencyId;
        }
    }
}
