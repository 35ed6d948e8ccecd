/*
 * Wraps one customer ledger report entry as a row model. Numeric properties read straight through
 * to the wrapped IRptCustomerLedger, and each View property turns one of them into
 * currency-formatted text through RFDataViewModelFactory, using the entry's Currency. Balance is
 * the only value that can be written, and it writes into the wrapped entry.
 * RFCustomerLedgerSubDataModel carries the per-card fields (name, identifier, opening balance) and
 * is built once, on first read, from the row's card, currency and opening balance. Properties need
 * an instance built from a ledger entry, since the parameterless constructor leaves the source
 * unset.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.Report.API.Entities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFCustomerLedgerDataModel : RFDataModel
    {
        #region Fields

        /// <summary>
        /// Cached sub-model; stays null until CustomerGroupingDataModel is first read.
        /// </summary>
        private RFCustomerLedgerSubDataModel _customerGroupingDataModel;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves CustomerLedger null, so every property below that reads it needs an instance made
        /// with the other constructor.
        /// </summary>
        public RFCustomerLedgerDataModel(){}

        public RFCustomerLedgerDataModel(IRptCustomerLedger customerLedger) : base(customerLedger)
        {
            // Keeps the entry in its ledger-specific type so the properties below can read its
            // ledger members.
            CustomerLedger = customerLedger;
        }

        #endregion

        #region Properties

        protected IRptCustomerLedger CustomerLedger { get; set; }

        public override int Id
        {
            get { return CustomerLedger.Id; }
        }

        public IRptCardSummary Card
        {
            get { return CustomerLedger.Card; }
        }

        public string InvoiceNo
        {
            get { return CustomerLedger.DocumentNumber; }
        }
        
        public DateTime DateOccurred
        {
            get { return CustomerLedger.DateOccurred; }
        }

        public string Source
        {
            get { return CustomerLedger.Source; }
        }

        public string Memo
        {
            get { return CustomerLedger.Memo; }
        }

        public decimal DebitAmount
        {
            get { return CustomerLedger.DebitAmount; }
        }

        public decimal CreditAmount
        {
            get { return CustomerLedger.CreditAmount; }
        }

        public decimal TransactionAmount
        {
            // Net movement for the row, debit minus credit: debit 0 and credit 50 gives -50, and
            // debit 120 with credit 20 gives 100.
            get { return CustomerLedger.DebitAmount - CustomerLedger.CreditAmount; }
        }

        public decimal Balance
        {
            get { return CustomerLedger.Balance; }
            // Writes into the wrapped entry rather than a field here, so Balance and ViewBalance
            // both read back the new value.
            set { CustomerLedger.Balance = value; }
        }

        public decimal CardOpeningBalance
        {
            get { return CustomerLedger.CardOpeningBalance; }
        }

        [ProductRestrictions(true)]
        public IRptCurrency Currency
        {
            get { return CustomerLedger.Currency; }
        }

        public string ViewDebitAmount
        {
            get
            {
               // Zero is shown as an empty string, so a row shows text on only its non-zero side:
               // debit 0 and credit 50 leaves this blank while ViewCreditAmount shows the
               // formatted 50.
               return DebitAmount == decimal.Zero ? string.Empty : RFDataViewModelFactory.GetNewForeignCurrencyAmount(Currency , DebitAmount);
            }
        }

        public string ViewCreditAmount
        {
            get
            {
                return CreditAmount == decimal.Zero ? string.Empty : RFDataViewModelFactory.GetNewForeignCurrencyAmount(Currency, CreditAmount);
            }
        }

        public string ViewTransactionAmount
        {
            get
            {
                // Unlike the debit and credit views, a zero amount is still formatted here rather
                // than blanked.
                return RFDataViewModelFactory.GetNewForeignCurrencyAmount(Currency, TransactionAmount);
            }
        }

        public string ViewBalance
        {
            get
            {
                // Formats whatever Balance currently holds, including a value set through its
                // setter.
                return RFDataViewModelFactory.GetNewForeignCurrencyAmount(Currency, Balance);
            }
        }

        public RFCustomerLedgerSubDataModel CustomerGroupingDataModel
        {
            get
            {
                // Built on first read and reused afterwards. The opening balance is copied as a
                // decimal at that moment, so later changes to the sub-model's CardOpeningBalance
                // do not touch this entry.
                return _customerGroupingDataModel ?? (_customerGroupingDataModel = new RFCustomerLedgerSubDataModel(Card, Currency, CardOpeningBalance));
            }
        }

        #endregion
    }

    /// <summary>
    /// Per-card data for a ledger row. Its Id is the card's Id, so sub-models built for rows of the
    /// same card report the same Id.
    /// </summary>
    public class RFCustomerLedgerSubDataModel : RFDataModel
    {
        #region Fields

        private readonly IRptCardSummary _card;
        private readonly IRptCurrency _currency;

        #endregion

        #region Constructors

        public RFCustomerLedgerSubDataModel(IRptCardSummary card, IRptCurrency currency, decimal cardOpeningBalance)
        {
            _card = card;
            _currency = currency;
            CardOpeningBalance = cardOpeningBalance;
        }

        #endregion

        #region Properties

        public override int Id
        {
            get { return _card.Id; }
        }

        public string CardName
        {
            get { return _card.CardName; }
        }

        public string CardIdentifier
        {
            get { return _card.CardIdentifier; }
        }

        /// <summary>
        /// Settable, unlike the ledger value it starts from; ViewCardOpeningBalance formats
        /// whatever is held here with the currency given to the constructor.
        /// </summary>
        public decimal CardOpeningBalance { get; set; }

        public string ViewCardOpeningBalance
        {
            get { return RFDataViewModelFactory.GetNewForeignCurrencyAmount(_currency, CardOpeningBalance); }
        }

        #endregion
    }
}
