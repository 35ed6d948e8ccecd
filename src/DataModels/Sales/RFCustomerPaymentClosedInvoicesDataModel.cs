// ReSharper disable CheckNamespace
namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    using System;

    using VALNEVIK.Huxley.API.Configuration;
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

    /// <summary>
    /// Wraps one closed invoice from a customer payment report. Its amounts switch between local
    /// and foreign currency, it offers formatted strings, and it caches a card grouping model.
    /// </summary>
    public class RFCustomerPaymentClosedInvoicesDataModel : RFDataModel
    {
        private RFCustomerPaymentClosedInvoicesSubDataModel _customerGroupingDataModel;

        public RFCustomerPaymentClosedInvoicesDataModel()
        {
        }

        public RFCustomerPaymentClosedInvoicesDataModel(IRptCustomerPaymentClosedInvoices closedInvoices)
            : base(closedInvoices)
        {
            this.ClosedInvoices = closedInvoices;
        }

        /// <summary>
        /// Protected, so derived types can read the wrapped invoice.
        /// </summary>
        protected IRptCustomerPaymentClosedInvoices ClosedInvoices { get; set; }

        public override int Id => this.ClosedInvoices.Id;

        public IRptCardSummary Card => this.ClosedInvoices.Card;

        [ProductRestrictions(ProductCode.AccountRight)]
        public IRptCardSummary SalePerson => this.ClosedInvoices.SalePerson;

        public string InvoiceNo => this.ClosedInvoices.InvoiceNo;

        public DateTime DateOccurred => this.ClosedInvoices.DateOccurred;

        public string Memo => this.ClosedInvoices.Memo;

        /// <summary>
        /// Foreign amounts are used only when the inherited IsUsingOriginalCurrency is on and the
        /// invoice is in foreign currency; otherwise local amounts are used.
        /// </summary>
        private bool ShowForeignCurrency => this.IsUsingOriginalCurrency && this.ClosedInvoices.IsForeignCurrency;

        /// <summary>
        /// In foreign mode, a missing foreign sale amount becomes 0 through GetValueOrDefault.
        /// </summary>
        public decimal SaleAmount => !this.ShowForeignCurrency
            ? this.ClosedInvoices.SaleAmount.ValueInLocalCurrency
            : this.ClosedInvoices.SaleAmountForeign.GetValueOrDefault();

        /// <summary>
        /// Tax switches between currencies under the same rule as SaleAmount.
        /// </summary>
        public decimal Tax => !this.ShowForeignCurrency
            ? this.ClosedInvoices.Tax.ValueInLocalCurrency
            : this.ClosedInvoices.TaxForeign.GetValueOrDefault();

        public string ReferenceForCard => this.ClosedInvoices.ReferenceForCard;

        public int DaysUntilPaid => this.ClosedInvoices.DaysUntilPaid;

        public string TaxID => this.ClosedInvoices.TaxID;

        [ProductRestrictions(true)]
        public IRptCurrency Currency => this.ClosedInvoices.Currency;

        public string CurrencyCode => this.Currency.Code;

        /// <summary>
        /// Formats with the invoice currency, using whichever amount SaleAmount picked.
        /// </summary>
        public string ViewSaleAmount => this.GetFormattedAmount(this.ClosedInvoices.Currency, this.SaleAmount);

        public string ViewTax => this.GetFormattedAmount(this.ClosedInvoices.Currency, this.Tax);

        /// <summary>
        /// Built once from Card and then reused for grouping by customer.
        /// </summary>
        public RFCustomerPaymentClosedInvoicesSubDataModel CustomerGroupingDataModel
        {
            get
            {
                if (this._customerGroupingDataModel == null)
                {
                    this._customerGroupingDataModel = new RFCustomerPaymentClosedInvoicesSubDataModel(this.Card);
                }

                return this._customerGroupingDataModel;
            }
        }

        /// <summary>
        /// Returns 0 when the sale amount has no foreign currency id.
        /// </summary>
        public int ForeignCurrencyId => this.ClosedInvoices.SaleAmount.ForeignCurrencyId.HasValue ? this.ClosedInvoices.SaleAmount.ForeignCurrencyId.Value : 0;
    }
}
