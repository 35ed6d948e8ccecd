/*
 * Wraps one IRptSupplierPaymentHistory row for a supplier payment history report. It covers cheque
 * and purchase details, amounts, year-to-date figures and their formatted "View" strings. Nullable
 * amount values become 0 in the decimal properties. The View strings call
 * RFDataViewModelFactory.GetForeignCurrencyAmount with the row's Currency, but they do not all
 * treat null the same way. The Supplier card and a SupplierGroupingDataModel built from that card
 * are created lazily and cached, so both share one RFCardDataModel instance.
 */
using System;
using VALNEVIK.Huxley.Report.API.Entities;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    public class RFSupplierPaymentHistoryDataModel : RFDataModel
    {
        /// <summary>
        /// Null after the parameterless constructor. The getters below then throw on that null
        /// reference.
        /// </summary>
        private IRptSupplierPaymentHistory SupplierPayments { get; set; }

        public RFSupplierPaymentHistoryDataModel() { }

        public RFSupplierPaymentHistoryDataModel(IRptSupplierPaymentHistory supplierPayments) : base(supplierPayments)
        {
            SupplierPayments = supplierPayments;
        }

        public override int Id
        {
            get { return SupplierPayments.Id; }
        }

        public int PaymentEventId
        {
            get { return SupplierPayments.PaymentEventId; }
        }

        /// <summary>
        /// Cache for Supplier. The card is wrapped around SupplierPayments.Supplier on first read
        /// and reused after that.
        /// </summary>
        private RFCardDataModel _card;
        public RFCardDataModel Supplier
        {
            get { return _card ?? (_card = new RFCardDataModel(SupplierPayments.Supplier)); }
        }

        [ProductRestrictions(true)]
        public IRptCurrency Currency
        {
            get { return SupplierPayments.Currency; }
        }

        /// <summary>
        /// Nullable here, unlike the payables base, which turns a missing foreign currency into 0.
        /// </summary>
        public int? ForeignCurrencyId
        {
            get { return SupplierPayments.ForeignCurrencyId; }
        }

        public string ChequeNo
        {
            get { return SupplierPayments.ChequeNo; }
        }

        public DateTime ChequeDate
        {
            get { return SupplierPayments.ChequeDate; }
        }

        public string PONo
        {
            get { return SupplierPayments.PONo; }
        }

        public DateTime? PurchaseDate
        {
            get { return SupplierPayments.PurchaseDate; }
        }

        public DateTime? SessionDate
        {
            get { return SupplierPayments.SessionDate; }
        }

        public string SupplierInvoiceNo
        {
            get { return SupplierPayments.SupplierInvoiceNo; }
        }

        /// <summary>
        /// A null PurchaseTotalAmountValue reads as 0. The other nullable amounts below follow the
        /// same pattern.
        /// </summary>
        public decimal PurchaseTotalAmount
        {
            get { return SupplierPayments.PurchaseTotalAmountValue != null ? SupplierPayments.PurchaseTotalAmountValue.Value : 0; }
        }

        public decimal AmountApplied
        {
            get { return SupplierPayments.AmountAppliedValue != null ? SupplierPayments.AmountAppliedValue.Value : 0; }
        }

        public decimal BalanceDue
        {
            get { return SupplierPayments.BalanceDueValue != null ? SupplierPayments.BalanceDueValue.Value : 0; }
        }

        public DateTime? ReconciledDate
        {
            get { return SupplierPayments.ReconciledDate; }
        }

        public decimal YTDDisounts
        {
            get { return SupplierPayments.YTDDisountsValue != null ? SupplierPayments.YTDDisountsValue.Value : 0; }
        }

        public decimal YTDDebits
        {
            get { return SupplierPayments.YTDDebitsValue != null ? SupplierPayments.YTDDebitsValue.Value : 0; }
        }

        public int CategoryId
        {
            get { return SupplierPayments.CategoryId; }
        }

        public string Memo
        {
            get { return SupplierPayments.Memo; }
        }

        public string Payee
        {
            get { return SupplierPayments.Payee; }
        }

        public int UserId
        {
            get { return SupplierPayments.UserId; }
        }

        /// <summary>
        /// Returns string.Empty when the purchase total is null, without calling the factory at
        /// all.
        /// </summary>
        public string ViewPurchaseTotalAmount
        {
            get
            {
                return SupplierPayments.PurchaseTotalAmountValue == null
                          ? string.Empty
                          : RFDataViewModelFactory.GetForeignCurrencyAmount(Currency, SupplierPayments.PurchaseTotalAmountValue);
            }
        }
        /// <summary>
        /// Passes the nullable AmountAppliedValue to the factory without a null check. The result
        /// for a missing value therefore depends on the factory, not on this class.
        /// </summary>
        public string ViewAmountApplied
        {
            get { return RFDataViewModelFactory.GetForeignCurrencyAmount(Currency, SupplierPayments.AmountAppliedValue); }
        }
        /// <summary>
        /// Passes the zero-defaulted BalanceDue, so a missing balance is formatted as 0. The YTD
        /// View strings below do the same.
        /// </summary>
        public string ViewBalanceDue
        {
            get { return RFDataViewModelFactory.GetForeignCurrencyAmount(Currency, BalanceDue); }
        }
        public string ViewYTDDisounts
        {
            get { return RFDataViewModelFactory.GetForeignCurrencyAmount(Currency, YTDDisounts); }
        }
        public string ViewYTDDebits
        {
            get { return RFDataViewModelFactory.GetForeignCurrencyAmount(Currency, YTDDebits); }
        }

        /// <summary>
        /// Cache for the grouping model. It wraps the same cached Supplier card, so it reads
        /// Supplier and can trigger the card's creation.
        /// </summary>
        private RFSupplierPaymentHistorySubDataModel _supplierGroupingDataModel;
        public RFSupplierPaymentHistorySubDataModel SupplierGroupingDataModel
        {
            get 
            {
                return _supplierGroupingDataModel ?? (_supplierGroupingDataModel = new RFSupplierPaymentHistorySubDataModel(Supplier)); 
            }
        }
    }
}
