/*
 * Presents one sales register detail row as a data model for report binding, reading most values
 * through from the row on each access. Money properties pass the row's currency and raw amount
 * value to the base helper GetLocalOrForeignAmount. The matching View properties feed those
 * results to GetFormattedAmount with the same currency, so each View value follows from its
 * numeric twin. Card and SalePerson are wrapped lazily in card data models and cached. Layout
 * names the sale type through a per-instance lookup table, and ViewCurrency and ExchangeRate fall
 * back to local values when the row has no currency.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFSalesRegisterDetailDataModel:RFDataModel
    {
        /// <summary>
        /// Cached wrappers for Card and SalePerson. Each stays null until its property is first
        /// read, and the same wrapper is returned after that.
        /// </summary>
        RFCardDataModel _card;
        RFCardDataModel _salePerson;
        public RFSalesRegisterDetailDataModel()
            : base()
        { }

        /// <summary>
        /// Passes the row to the base constructor and also keeps it in SaleDetail for the typed
        /// reads below. The parameterless constructor leaves SaleDetail null.
        /// </summary>
        public RFSalesRegisterDetailDataModel(IRptSalesRegisterDetail saleDetail)
            : base(saleDetail)
        {
            SaleDetail = saleDetail;
        }
        private IRptSalesRegisterDetail SaleDetail { get; set; }

        #region Definition

        public override int Id
        {
            // The cast selects the IEntity view of the row's Id, which is how that Id reaches this
            // override.
            get { return ((VALNEVIK.Huxley.API.Core.IEntity)this.SaleDetail).Id; }
        }

        public int RecordId
        {
            get { return this.SaleDetail.RecordId; }
        }

        /// <summary>
        /// Taken from the sale amount's ForeignCurrencyId; a sale with no id reads as 0.
        /// </summary>
        public int ForeignCurrencyId
        {
            get
            {
                if (!this.SaleDetail.SaleAmountValue.ForeignCurrencyId.HasValue)
                {
                    return 0;
                }
                return this.SaleDetail.SaleAmountValue.ForeignCurrencyId.Value;
            }
        }

        public string InvoiceNo
        {
            get { return this.SaleDetail.InvoiceNo; }
        }

        public string ReferenceForCard
        {
            get { return this.SaleDetail.ReferenceForCard; }
        }

        public int CardId
        {
            get { return this.SaleDetail.CardId; }
        }

        public RFCardDataModel Card
        {
            get
            {
                // Built on first access from the row's Card and cached; later reads return the
                // cached wrapper without rereading the row.
                if (_card == null)
                    _card = new RFCardDataModel(this.SaleDetail.Card);
                return _card;
            }
        }

        [ProductRestrictions(true)]
        public VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptCurrency Currency
        {
            get { return this.SaleDetail.Currency; }
        }

        public System.DateTime DateOccurred
        {
            get { return this.SaleDetail.DateOccurred; }
        }

        public System.DateTime? DueDate
        {
            get { return this.SaleDetail.DueDate; }
        }

        public System.DateTime? DatePromised
        {
           get { return this.SaleDetail.DatePromised; }
        }

        /// <summary>
        /// Read through GetLocalOrForeignAmount with the row's currency, like TaxAmount,
        /// TotalAmount, AppliedAmount, Freight, FreightTaxAmount and CreditAmount.
        /// </summary>
        public decimal SaleAmount
        {
            get { return this.GetLocalOrForeignAmount(this.SaleDetail.Currency, this.SaleDetail.SaleAmountValue); }
        }

        public decimal TaxAmount
        {
            get { return this.GetLocalOrForeignAmount(this.SaleDetail.Currency, this.SaleDetail.TaxAmountValue); }
        }

        public decimal TotalAmount
        {
            get { return this.GetLocalOrForeignAmount(this.SaleDetail.Currency, this.SaleDetail.TotalAmountValue); }
        }

        public decimal AppliedAmount
        {
            get { return this.GetLocalOrForeignAmount(this.SaleDetail.Currency, this.SaleDetail.AppliedAmountValue); }
        }

        public decimal? BalanceDue
        {
            // The null check comes first so that a missing balance stays null instead of being
            // passed to the helper. ViewBalanceDue then shows an empty string for it.
            get { return this.SaleDetail.BalanceDueValue != null ? this.GetLocalOrForeignAmount(this.SaleDetail.Currency, this.SaleDetail.BalanceDueValue) : (decimal?)null; }
        }

        public decimal Freight
        {
            get { return this.GetLocalOrForeignAmount(this.SaleDetail.Currency, this.SaleDetail.FreightValue); }
        }

        public string TaxIdNumber
        {
            get { return this.SaleDetail.TaxIdNumber; }
        }

        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ProductCode.Robotics)]
        public int SalePersonId
        {
            get { return this.SaleDetail.SalePersonId; }
        }

        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ProductCode.Robotics)]
        public RFCardDataModel SalePerson
        {
            get
            {
                // Same lazy caching as Card, kept in _salePerson.
                if (_salePerson == null)
                    _salePerson = new RFCardDataModel(this.SaleDetail.SalePerson);
                return _salePerson;
            }
        }

        public int ReferralSourceId
        {
            get { return this.SaleDetail.ReferralSourceId; }
        }

        public string ReferralSource
        {
            get { return this.SaleDetail.ReferralSource; }
        }

        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ProductCode.Robotics)]
        public int CategoryId
        {
            get { return this.SaleDetail.CategoryId; }
        }

        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ProductCode.Robotics)]
        public string Category
        {
            get { return this.SaleDetail.Category; }
        }

        public int ShippingMethodId
        {
            get { return this.SaleDetail.ShippingMethodId; }
        }

        public string ShippingMethod
        {
            get { return this.SaleDetail.ShippingMethod; }
        }
        public SaleReportStatus Status
        {
            get { return this.SaleDetail.Status; }
        }

        public bool IsHistoricalSale
        {
            get { return this.SaleDetail.IsHistoricalSale; }
        }

        public string FreightTaxCode
        {
            get { return this.SaleDetail.FreightTaxCode; }
        }

        public decimal FreightTaxAmount
        {
            get { return this.GetLocalOrForeignAmount(this.SaleDetail.Currency, this.SaleDetail.FreightTaxAmountValue); }
        }
        
        public string Memo
        {
            get { return this.SaleDetail.Memo; }
        }

        public string Comment
        {
            get { return this.SaleDetail.Comment; }
        }

        public SaleReportType Type
        {
            get { return this.SaleDetail.Type; }
        }

        public System.DateTime? DateClosed
        {
            get { return this.SaleDetail.DateClosed; }
        }

        public int? DaysTillPaid
        {
            get { return this.SaleDetail.DaysTillPaid; }
        }

        public decimal CreditAmount
        {
            get { return this.GetLocalOrForeignAmount(this.SaleDetail.Currency, this.SaleDetail.CreditAmountValue); }
        }

        public string Layout
        {
            // Looks up the display name for Type. For example, TimeBilling gives "Time Billing"
            // and Undetermined gives an empty string. A Type absent from the table makes the
            // dictionary indexer throw KeyNotFoundException.
            get { return SALES_LAYOUT_MAPPING[this.Type]; }
        }

        [ProductRestrictions(true)]
        public string ViewCurrency
        {
            // With a row currency, its Code is shown. Without one, the factory's
            // LocalCurrencyFormat code is used, and "$" only when that format is also null.
            get { return this.Currency == null ? 
                RFDataViewModelFactory.LocalCurrencyFormat == null? "$" : RFDataViewModelFactory.LocalCurrencyFormat.CurrencyCode : 
                    this.Currency.Code; }
        }

        #region Manual ExchangeRate Assignment for dummy currency value

        [ProductRestrictions(true)]
        public decimal ExchangeRate
        {
            // A row with no currency reports a rate of 1, so multiplying by it leaves an amount
            // unchanged.
            get { return this.Currency == null ? decimal.One : this.Currency.ExchangeRate; }
        }
        #endregion

        public string ViewSaleAmount
        {
            // Each View amount formats its numeric twin with the row's currency, so the value
            // chosen by the numeric property is reused and only formatted here.
            get { return this.GetFormattedAmount(this.SaleDetail.Currency, this.SaleAmount); }
        }

        public string ViewTaxAmount
        {
            get { return this.GetFormattedAmount(this.SaleDetail.Currency, this.TaxAmount); }
        }
        public string ViewTotalAmount
        {
            get { return this.GetFormattedAmount(this.SaleDetail.Currency, this.TotalAmount); }
        }
        public string ViewAppliedAmount
        {
            get { return this.GetFormattedAmount(this.SaleDetail.Currency, this.AppliedAmount); }
        }
        public string ViewBalanceDue
        {
            // Formats BalanceDue only when it has a value; a null balance becomes an empty string
            // rather than a formatted zero.
            get { return this.BalanceDue.HasValue ? this.GetFormattedAmount(this.SaleDetail.Currency, this.BalanceDue.Value) : ""; }
        }
        public string ViewFreight
        {
            get { return this.GetFormattedAmount(this.SaleDetail.Currency, this.Freight); }
        }
        public string ViewCreditAmount
        {
            get { return this.GetFormattedAmount(this.SaleDetail.Currency, this.CreditAmount); }
        }

        public string ViewFreightTaxAmount
        {
            get { return this.GetFormattedAmount(this.SaleDetail.Currency, this.FreightTaxAmount); }
        }
        public string GroupTotal
        {
            // Returns the fixed text GroupTotal whatever the row holds.
            get { return "GroupTotal"; }
        }

        #endregion

        #region Private
        /// <summary>
        /// Initialized per instance rather than shared. It maps each listed SaleReportType to the
        /// label that Layout returns.
        /// </summary>
        Dictionary<SaleReportType, string> SALES_LAYOUT_MAPPING = new Dictionary<SaleReportType, string>()
                                                                         {
                                                                             {SaleReportType.Service, "Service"},     
                                                                             {SaleReportType.Item, "Item"},
                                                                             {SaleReportType.TimeBilling, "Time Billing"},
                                                                             {SaleReportType.Professional, "Professional"},  
                                                                             {SaleReportType.HistoricalSale, "Historical Sales"},
                                                                             {SaleReportType.Miscellaneous, "Miscellaneous"},
                                                                             {SaleReportType.Undetermined, ""}
                                                                         };
        #endregion
    }
}
