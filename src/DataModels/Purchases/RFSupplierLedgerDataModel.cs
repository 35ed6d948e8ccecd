using System;

using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.Report.API.Entities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    /// <summary>
    /// One supplier ledger transaction row. Only the constructor taking IRptSupplierLedger sets
    /// SupplierLedger, which every getter reads.
    /// </summary>
    public class RFSupplierLedgerDataModel : RFDataModel
    {
        private RFSupplierLedgerSubDataModel _supplierGroupingDataModel;

        public RFSupplierLedgerDataModel() { }
        public RFSupplierLedgerDataModel(IRptSupplierLedger supplierLedger) : base(supplierLedger)
        {
            SupplierLedger = supplierLedger;
        }

        protected IRptSupplierLedger SupplierLedger { get; set; }

        public override int Id { get { return SupplierLedger.Id; } }

        public VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptCardSummary Card { get { return SupplierLedger.Card; } }

        public string PurchaseNo { get { return SupplierLedger.DocumentNumber; } }
        public DateTime DateOccurred { get { return SupplierLedger.DateOccurred; } }
        public string Source { get { return SupplierLedger.Source; } }
        public string Memo { get { return SupplierLedger.Memo; } }

        public string SupplierInvNo { get { return SupplierLedger.ReferenceForCard; } }

        public decimal DebitAmount { get { return SupplierLedger.DebitAmount; } }
        public decimal CreditAmount { get { return SupplierLedger.CreditAmount; } }
        /// <summary>
        /// Credits count positive and debits negative. For example, credit 150 with debit 0 gives
        /// 150, and debit 40 with credit 0 gives -40.
        /// </summary>
        public decimal TransactionAmount { get { return SupplierLedger.CreditAmount - SupplierLedger.DebitAmount; } }
        /// <summary>
        /// The setter writes straight through to the underlying ledger entity, so the change is
        /// visible to anything else holding that entity.
        /// </summary>
        public decimal Balance { get { return SupplierLedger.Balance; } set { SupplierLedger.Balance = value; } }

        public decimal CardOpeningBalance { get { return SupplierLedger.CardOpeningBalance; } }

        [ProductRestrictions(true)]
        public IRptCurrency Currency { get { return SupplierLedger.Currency; } }

        public string ViewDebitAmount 
        {
            get
            {
                // Zero shows as an empty cell. Transaction amount and balance are always
                // formatted, even when zero.
                return DebitAmount != 0
                           ? RFDataViewModelFactory.GetNewForeignCurrencyAmount(Currency, DebitAmount)
                           : string.Empty;
            } 
        }

        public string ViewCreditAmount
        {
            get
            {
                return CreditAmount != 0
                           ? RFDataViewModelFactory.GetNewForeignCurrencyAmount(Currency, CreditAmount)
                           : string.Empty;
            }
        }

        public string ViewTransactionAmount
        {
            get{ return RFDataViewModelFactory.GetNewForeignCurrencyAmount(Currency, TransactionAmount);}
        }

        public string ViewBalance
        {
            get { return RFDataViewModelFactory.GetNewForeignCurrencyAmount(Currency, Balance); }
        }

        public RFSupplierLedgerSubDataModel SupplierGroupingDataModel
        {
            get
            {
                // Built once per instance and then cached. Later reads return the same grouping
                // object, so setting its CardOpeningBalance persists for this row.
                return _supplierGroupingDataModel
                       ?? (_supplierGroupingDataModel = new RFSupplierLedgerSubDataModel(Card, Currency, CardOpeningBalance));
            }
        }
    }
}
