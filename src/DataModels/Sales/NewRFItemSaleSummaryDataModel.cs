/*
 * Wraps an IRptItemSaleSummary report row as an RF data model. Scalar properties read straight
 * through to the wrapped summary. Related records (customer, salesperson, item, location, referral
 * source, category, shipping method) are wrapped on first read and cached in private fields. The
 * IRFSalesBaseDataModel members give an interface view of the same row, with amounts in local
 * currency and an identifier taken from the customer card. Profit figures are derived from the
 * sale amount and the cost of sale, and are zeroed for recurring invoices, recurring estimates and
 * rows whose item is not known to be inventoried.
 */
using System;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.Report.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Location;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class NewRFItemSaleSummaryDataModel : RFDataModel, IRFSalesBaseDataModel
    {
        /// <summary>
        /// Leaves SaleSummary unset, and every property below reads it, either directly or through
        /// another property.
        /// </summary>
        public NewRFItemSaleSummaryDataModel()
        {
        }

        /// <summary>
        /// Passes the summary to the RFDataModel base and keeps it as the source for every property
        /// of this model.
        /// </summary>
        public NewRFItemSaleSummaryDataModel(IRptItemSaleSummary saleSummary)
            : base(saleSummary)
        {
            this.SaleSummary = saleSummary;
        }

        #region IRFSalesBaseDataModel Members

        string IRFSalesBaseDataModel.Identifier
        {
            // Falls back to an empty string, not null, when the row has no customer; reading
            // Customer here also creates and caches the customer wrapper.
            get { return this.Customer == null ? string.Empty : this.Customer.Identifier; }
        }

        public int? ForeignCurrencyId
        {
            get { return this.SaleSummary.SaleAmount.ForeignCurrencyId; }
        }

        string IRFSalesBaseDataModel.ReferenceForCard
        {
            get { return this.SaleSummary.CustomerPONo; }
        }

        /// <summary>
        /// Through the interface the sale amount is in local currency, whereas the public
        /// SaleAmount property returns SaleAmount.Value.
        /// </summary>
        decimal IRFSalesBaseDataModel.SaleAmount
        {
            get { return this.SaleSummary.SaleAmount.ValueInLocalCurrency; }
        }

        #endregion IRFSalesBaseDataModel Members

        /// <summary>
        /// The setter is private and only the summary constructor assigns it.
        /// </summary>
        private IRptItemSaleSummary SaleSummary { get; set; }

        /// <summary>
        /// These are lazily built wrappers for the related records; each stays null until its
        /// getter first finds the matching summary member non-null.
        /// </summary>
        private RFCardDataModel _customer;
        private RFCardDataModel _salePerson;
        private RFItemSummaryDataModel _item;
        private RFLocationDataModel _location;
        private RFReferralSourceDataModel _referralSource;
        private RFCategoryListDataModel _category;
        private RFShippingMethodDataModel _shippingMethod;

        public override int Id {
            get { return this.SaleSummary.Id; }
        }

        public int RecordId
        {
            get { return this.SaleSummary.RecordId; }
        }

        public string EventId
        {
            get { return this.SaleSummary.EventId; }
        }

        public string CustomerPONo
        {
            get { return this.SaleSummary.CustomerPONo; }
        }

        public int? CustomerId
        {
            get { return this.SaleSummary.CustomerId; }
        }

        public RFCardDataModel Customer
        {
            get {
                // The wrapper is built once and then reused; if the summary has no customer, null
                // is returned and the check repeats on the next read.
                if ((this._customer == null) && (this.SaleSummary.Customer != null)){
                    this._customer = new RFCardDataModel(this.SaleSummary.Customer);
                }
                return this._customer;
            }
        }

        public DateTime DateOccurred
        {
            get { return this.SaleSummary.DateOccurred; }
        }

        public DateTime? DatePromised
        {
            get { return this.SaleSummary.DatePromised; }
        }

        public decimal SaleAmount
        {
            get { return this.SaleSummary.SaleAmount.Value; }
        }

        /// <summary>
        /// Returns the same value as SaleAmount; the margin calculations below read this name.
        /// </summary>
        public decimal TotalOfSaleAmount
        {
            get { return this.SaleSummary.SaleAmount.Value; }
        }

        public decimal TotalAmount
        {
            get { return this.SaleSummary.TotalAmount.ValueInLocalCurrency; }
        }

        public decimal AppliedAmount
        {
            get { return this.SaleSummary.AppliedAmount.ValueInLocalCurrency; }
        }

        public decimal BalanceDue
        {
            get { return this.SaleSummary.BalanceDue.ValueInLocalCurrency; }
        }

        [ProductRestrictions(ProductCode.AccountRight)]
        public int? SalePersonId
        {
            get { return this.SaleSummary.SalePersonId; }
        }

        [ProductRestrictions(ProductCode.AccountRight)]
        public RFCardDataModel SalePerson
        {
            get
            {
                if ((this._salePerson == null) && (this.SaleSummary.SalePerson != null)){
                    this._salePerson = new RFCardDataModel(this.SaleSummary.SalePerson);
                }
                return this._salePerson;
            }
        }

        /// <summary>
        /// Virtual, as are Item and PercentOfProfitMargin, so a derived model can supply them
        /// differently; the margin getters go through Item and so see any override.
        /// </summary>
        public virtual int? ItemId
        {
            get { return this.SaleSummary.ItemId; }
        }

        public virtual RFItemSummaryDataModel Item
        {
            get
            {
                // Same lazy pattern as Customer: the item wrapper is created on the first read
                // that finds a summary item, then returned from the field.
                if (this._item == null & this.SaleSummary.Item != null)
                {
                    this._item = new RFItemSummaryDataModel(this.SaleSummary.Item);
                }
                return this._item;
            }
        }

        public int? LocationId
        {
            get { return this.SaleSummary.LocationId; }
        }

        [ProductRestrictions(ProductCode.AccountRight)]
        [ProductRestrictions(ProductCode.SmallBusinessPlus)]
        [ProductRestrictions(ProductCode.FreeEdition)]
        public RFLocationDataModel Location
        {
            get
            {
                if ((this._location == null) && (this.SaleSummary.Location != null))
                {
                    this._location = new RFLocationDataModel(this.SaleSummary.Location);
                }
                return this._location;
            }
        }

        public decimal TotalOfQuantity
        {
            get { return this.SaleSummary.Quantity; }
        }

        public decimal Quantity
        {
            get { return this.SaleSummary.Quantity; }
        }

        public decimal CostOfSale
        {
            get { return this.SaleSummary.CostOfSale; }
        }

        /// <summary>
        /// Returns the same value as CostOfSale; ProfitMargin subtracts it from TotalOfSaleAmount.
        /// </summary>
        public decimal TotalOfCostOfSale
        {
            get { return this.SaleSummary.CostOfSale; }
        }

        [ProductRestrictions(ProductCode.AccountRight)]
        public virtual decimal? PercentOfProfitMargin
        {
            get
            {
                // Recurring invoices and estimates report no margin percentage. So do rows whose
                // item is missing or not inventoried, since Item?.IsInventoried != true is true
                // for both a null item and false.
                if (Status == SaleReportStatus.RecurringInvoice 
                    || Status == SaleReportStatus.RecurringEstimate 
                    || Item?.IsInventoried != true)
                    return 0;
                
                // Both values are checked so the division never runs on a zero sale amount; for
                // example, sale 200 and cost 150 give a margin of 50, and 50 / 200 * 100 = 25.
                if (ProfitMargin != 0.0M && TotalOfSaleAmount != 0.0M) 
                    return (ProfitMargin/TotalOfSaleAmount) * 100;
                
                // A zero margin or a zero sale amount gives 0 instead of dividing.
                return 0;
            }
        }

        [ProductRestrictions(ProductCode.AccountRight)]
        public decimal ProfitMargin
        {
            get
            {
                // Uses the same exclusions as PercentOfProfitMargin, so both figures are zero for
                // the same rows.
                if (Status == SaleReportStatus.RecurringInvoice 
                    || Status == SaleReportStatus.RecurringEstimate 
                    || Item?.IsInventoried != true)
                    return 0.0M;

                // Can be negative when cost exceeds the sale, e.g. 100 - 130 = -30, and
                // PercentOfProfitMargin is then negative too (-30 / 100 * 100 = -30).
                return (TotalOfSaleAmount - TotalOfCostOfSale);
            }
        }

        public int? ReferralSourceId
        {
            get { return this.SaleSummary.ReferralSourceId; }
        }

        public RFReferralSourceDataModel ReferralSource
        {
            get
            {
                if ((this._referralSource == null) && (this.SaleSummary.ReferralSource != null))
                {
                    this._referralSource = new RFReferralSourceDataModel(this.SaleSummary.ReferralSource);
                }
                return this._referralSource;
            }
        }

        [ProductRestrictions(ProductCode.AccountRight)]
        public int? CategoryId
        {
            get { return this.SaleSummary.CategoryId; }
        }

        [ProductRestrictions(ProductCode.AccountRight)]
        public RFCategoryListDataModel Category
        {
            get
            {
                if ((this._category == null) && (this.SaleSummary.Category != null))
                {
                    this._category = new RFCategoryListDataModel(this.SaleSummary.Category);
                }
                return this._category;
            }
        }

        public int? ShippingMethodId
        {
            get { return this.SaleSummary.ShippingMethodId; }
        }

        public RFShippingMethodDataModel ShippingMethod
        {
            get
            {
                // The shipping method wrapper follows the same build-once, cache-in-field pattern
                // as the other related records.
                if ((this._shippingMethod == null) & (this.SaleSummary.ShippingMethod != null))
                {
                    this._shippingMethod = new RFShippingMethodDataModel(this.SaleSummary.ShippingMethod);
                }
                return this._shippingMethod;
            }
        }

        /// <summary>
        /// Status drives the recurring-document checks in both margin properties.
        /// </summary>
        public SaleReportStatus Status
        {
            get { return this.SaleSummary.Status; }
        }

        /// <summary>
        /// Read straight from the summary; none of the calculations in this class use it.
        /// </summary>
        public SaleReportType Type
        {
            get { return this.SaleSummary.Type; }
        }
    }
}
