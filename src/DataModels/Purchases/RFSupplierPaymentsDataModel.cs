/*
 * Wraps one IRptSupplierPayments row for a supplier payments report. It exposes currency, address,
 * tax id, terms, amount paid and credit limit, plus formatted View strings built through
 * RFDataViewModelFactory.GetForeignCurrencyAmount with the row's Currency. The Supplier card is
 * created on first read and cached. ViewBalance reads its CurrentBalance from that card, so
 * reading ViewBalance also creates it.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    public class RFSupplierPaymentsDataModel : RFDataModel
    {
        private IRptSupplierPayments SupplierPayments { get; set; }

        public RFSupplierPaymentsDataModel() { }

        public RFSupplierPaymentsDataModel(IRptSupplierPayments supplierPayments) : base(supplierPayments)
        {
            SupplierPayments = supplierPayments;
        }

        public override int Id
        {
            get { return SupplierPayments.Id; }
        }

        private RFCardDataModel _card;
        public RFCardDataModel Supplier
        {
            get
            {
                // The card is built once from SupplierPayments.Supplier and reused by Supplier and
                // ViewBalance.
                if (_card == null)
                {
                    _card = new RFCardDataModel(SupplierPayments.Supplier);
                }
                return _card;
            }
        }

        [ProductRestrictions(true)]
        public IRptCurrency Currency
        {
            get { return SupplierPayments.Currency; }
        }

        public IRptAddresses Address1
        {
            get { return SupplierPayments.Address1; }
        }

        public string TaxIdNumber
        {
            get { return SupplierPayments.TaxIdNumber; }
        }

        public string Terms
        {
            get { return SupplierPayments.Terms; }
        }

        /// <summary>
        /// Reads .Value without a null check, so a row whose AmountPaidValue is null throws
        /// InvalidOperationException here. CreditLimit instead defaults to 0.
        /// </summary>
        public decimal AmountPaid
        {
            get { return SupplierPayments.AmountPaidValue.Value; }
        }

        public decimal CreditLimit
        {
            get { return SupplierPayments.CreditLimitValue != null ? SupplierPayments.CreditLimitValue.Value : 0; }
        }

        /// <summary>
        /// The raw nullable AmountPaidValue goes to the factory. ViewCreditLimit passes its
        /// nullable value the same way, not the zero-defaulted CreditLimit.
        /// </summary>
        public string ViewAmountPaid
        {
            get { return RFDataViewModelFactory.GetForeignCurrencyAmount(Currency, SupplierPayments.AmountPaidValue); }
        }

        public string ViewCreditLimit
        {
            get { return RFDataViewModelFactory.GetForeignCurrencyAmount(Currency, SupplierPayments.CreditLimitValue); }
        }

        /// <summary>
        /// The balance comes from the supplier card rather than from this row, but it is formatted
        /// with this row's Currency.
        /// </summary>
        public string ViewBalance
        {
            get { return RFDataViewModelFactory.GetForeignCurrencyAmount(Currency, Supplier.CurrentBalance); }
        }

        /// <summary>
        /// A missing Address1 yields string.Empty. A present address is returned as is and may
        /// still be null.
        /// </summary>
        public string ViewAddress1
        {
            get { return SupplierPayments.Address1 == null ? string.Empty : SupplierPayments.Address1.Address; }
        }
    }
}
