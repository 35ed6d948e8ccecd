/*
 * Exposes one customer sale detail line for binding, adding line-level fields to the sale summary
 * data the base class provides. Every getter reads the wrapped detail row. Amount getters choose
 * foreign or local values through the inherited ShowForeignCurrency flag, and each *String twin
 * formats that same number with the sale's currency through GetFormattedAmount. Related rows
 * (activity, item, account, job, term and the group key) are wrapped on first access and cached in
 * private fields. The line's Type decides whether item, activity or account data answers the
 * ItemOrAccount getters and GroupBy.
 */
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting;
using VALNEVIK.Huxley.Report.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory;
using System;
using System.Collections.Generic;
using System.Text;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Job;
using System.Text.RegularExpressions;
using System.Linq;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFCustomerSaleDetailDataModel : NewRFCustomerSaleSummaryDataModel
    {
        /// <summary>
        /// Kept only to hand to the term wrapper when Term is first read.
        /// </summary>
        private readonly IRFServiceContext _context;

        private RFActivityDataModel _activity;

        private RFItemSummaryDataModel _item;

        private RFAccountSummaryDataModel _account;

        private RFJobDataModel _job;

        private RFCustomerSaleGroupDataModel _groupBy;

        private RFTermDataModel _term;


        /// <summary>
        /// Leaves SaleDetail unset; since the getters dereference it, they only work on instances
        /// built with the other constructor.
        /// </summary>
        public RFCustomerSaleDetailDataModel()
        {
        }

        public RFCustomerSaleDetailDataModel(IRFServiceContext context, IRptCustomerSaleDetail saleDetail)
            : base(saleDetail)
        {
            _context = context;
            // The same row also goes to the base constructor, so summary-level and line-level
            // getters read one object.
            SaleDetail = saleDetail;
        }

        private IRptCustomerSaleDetail SaleDetail { get; set; }

        public string ShipToAddress
        {
            get
            {
                // this needs to get split up and have new lines removed if they are empty
                if (string.IsNullOrEmpty(SaleDetail.ShipToAddress)) return string.Empty;

                // Splits on the platform newline sequence; lines separated by any other sequence
                // stay joined in one element.
                var address = Regex.Split(SaleDetail.ShipToAddress, Environment.NewLine);
                var first = true;
                var sb = new StringBuilder();
                // append all of the non empty address lines with a new line
                foreach (string addressLine in address.Where(a => !string.IsNullOrEmpty(a.Trim())))
                {
                    // The separator goes before every line but the first, so there is no trailing
                    // newline; e.g. "Line A", "", "  ", "Line B" becomes "Line A", a newline, then
                    // "Line B". Kept lines are not trimmed, only tested after trimming.
                    if (!first) sb.Append(Environment.NewLine);
                    sb.Append(addressLine);
                    first = false;
                }

                // return the cleanded up address and remove emtpy lines
                return sb.ToString();
            }
        }

        public string FreightTaxCode
        {
            get
            {
                return SaleDetail.FreightTaxCode;
            }
        }

        public decimal? FreightTaxAmount
        {
            get
            {
                // With no freight tax code the amount is null rather than zero, even if an amount
                // is stored.
                if (string.IsNullOrEmpty(SaleDetail.FreightTaxCode)) return null;
                return ShowForeignCurrency ? SaleDetail.FreightTaxAmountForeign : SaleDetail.FreightTaxAmount;
            }
        }

        //to work with a RF binding we have to expose the currency string
        public string FreightTaxAmountString
        {
            // Formats 0 when FreightTaxAmount is null; the cast requires the detail row to also
            // implement the summary interface or it throws.
            get { return GetFormattedAmount(((IRptCustomerSaleSummary)SaleDetail).Currency, (FreightTaxAmount ?? 0)); }
        }

        public string Memo
        {
            get
            {
                return SaleDetail.Memo;
            }
        }

        public string Comment
        {
            get
            {
                return SaleDetail.Comment;
            }
        }

        public SaleReportType Type
        {
            get
            {
                return SaleDetail.Type;
            }
        }

        public decimal? UnitCount
        {
            get
            {
                // A line with no item id has no Item, so its unit count is reported as null.
                if (Item == null) return null;
                return SaleDetail.UnitCount;
            }
        }

        public decimal? PercentDiscount
        {
            // Missing and zero discounts both become null, so a 0% discount shows blank while 5
            // stays 5.
            get { return SaleDetail.PercentDiscount.GetValueOrDefault() == 0 ? (decimal?)null : SaleDetail.PercentDiscount.Value; }
        }

        public string ItemOrAccount
        {
            get
            {
                // Item lines show the item number, activity lines the activity identifier, and
                // every other type falls through to the account; a missing wrapped row gives an
                // empty string.
                if (SaleDetail.Type == SaleReportType.Item)
                {
                    return Item != null ? Item.ItemNumber : string.Empty;
                }
                else if (SaleDetail.Type == SaleReportType.Activity)
                {
                    return Activity != null ? Activity.Identifier : string.Empty;
                }
                return this.Account != null ? Account.FormattedAccountNumber : string.Empty;
            }
        }

        public string ItemOrAccountName
        {
            get
            {
                // Same three-way choice as ItemOrAccount, returning the name.
                if (SaleDetail.Type == SaleReportType.Item)
                {
                    return Item != null ? Item.Name : string.Empty;
                }
                else if (SaleDetail.Type == SaleReportType.Activity)
                {
                    return Activity != null ? Activity.Name : string.Empty;
                }
                return this.Account != null ? Account.AccountName : string.Empty;
            }
        }

        public string ItemOrAccountDesc
        {
            get
            {
                // Same three-way choice again, returning the description.
                if (SaleDetail.Type == SaleReportType.Item)
                {
                    return Item != null ? Item.Description : string.Empty;
                }
                else if (SaleDetail.Type == SaleReportType.Activity)
                {
                    return Activity != null ? Activity.Description : string.Empty;
                }
                return this.Account != null ? Account.AccountDescription : string.Empty;
            }
        }

        public RFActivityDataModel Activity
        {
            get
            {
                // Built on first read with no id check, so this getter does not return null; later
                // reads reuse the cached wrapper.
                if (_activity == null)
                    _activity = new RFActivityDataModel(SaleDetail.Activity);
                return _activity;
            }
        }

        public RFItemSummaryDataModel Item
        {
            get
            {
                // Only created when the line has an item id; otherwise null is returned and, since
                // _item stays null, the check runs again on each read.
                if (_item == null && SaleDetail.ItemId.HasValue)
                    _item = new RFItemSummaryDataModel(SaleDetail.Item);

                return _item;
            }
        }

        public RFAccountSummaryDataModel Account
        {
            get
            {
                // Same pattern as Item, keyed on the account id.
                if (_account == null && SaleDetail.AccountId.HasValue)
                    _account = new RFAccountSummaryDataModel(SaleDetail.Account);
                return _account;
            }
        }

        public string LineDescription
        {
            get
            {
                return SaleDetail.LineDescription;
            }
        }

        public decimal LineAmount
        {
            get
            {
                if (ShowForeignCurrency)
                {
                    // In foreign mode a missing foreign amount falls back to LineAmount.Value
                    // rather than to 0; otherwise the local-currency value is used. The row must
                    // implement IRptGISCustomer or the cast throws.
                    return ((IRptGISCustomer)SaleDetail).LineAmountForeign ?? ((IRptGISCustomer)SaleDetail).LineAmount.Value;
                }
                return ((IRptGISCustomer)SaleDetail).LineAmount.ValueInLocalCurrency;
            }
        }

        public string LineAmountString
        {
            get { return GetFormattedAmount(((IRptCustomerSaleSummary)SaleDetail).Currency, LineAmount); }
        }

        public decimal LineTaxAmount
        {
            get
            {
                if (ShowForeignCurrency)
                {
                    // Same foreign-or-local choice and fallback as LineAmount.
                    return SaleDetail.LineTaxAmountForeign ?? SaleDetail.LineTaxAmount.Value;
                }
                return SaleDetail.LineTaxAmount.ValueInLocalCurrency;
            }
        }

        public string LineTaxAmountString
        {
            get { return GetFormattedAmount(((IRptCustomerSaleSummary)SaleDetail).Currency, LineTaxAmount); }
        }

        public decimal LineTotalAmount
        {
            get
            {
                // Both parts pass through the same currency flag, so they are added in one
                // currency; e.g. 100 line plus 15 tax gives 115.
                return LineAmount + LineTaxAmount;
            }
        }

        public string LineTotalAmountString
        {
            get { return GetFormattedAmount(((IRptCustomerSaleSummary)SaleDetail).Currency, LineTotalAmount); }
        }

        public string TaxCode
        {
            get
            {
                return SaleDetail.TaxCode;
            }
        }

        [ProductRestrictions(ProductCode.Premier)]
        [ProductRestrictions(ProductCode.PremierWeb)]
        [ProductRestrictions(ProductCode.MerchandisingManager)]
        public int? LocationId
        {
            get
            {
                return SaleDetail.LocationId;
            }
        }

        [ProductRestrictions(ProductCode.Premier)]
        [ProductRestrictions(ProductCode.PremierWeb)]
        [ProductRestrictions(ProductCode.MerchandisingManager)]
        public string Location
        {
            get
            {
                return SaleDetail.Location;
            }
        }

        public RFJobDataModel Job
        {
            get
            {
                // Cached once a job exists; a line without a job returns null on each read.
                if (_job == null && ((IRptGISCustomer)SaleDetail).Job != null)
                {
                    _job = new RFJobDataModel(((IRptGISCustomer)SaleDetail).Job);
                }
                return _job;
            }
        }

        public RFCustomerSaleGroupDataModel GroupBy
        {
            get
            {
                // Computed once. Item lines group by item, Activity lines by activity, and all
                // other types get an account-type group with Id 0 and no identifier. An Item line
                // without an item id passes a null Item and so also lands in that account-type
                // group.
                if (_groupBy == null)
                {
                    switch (SaleDetail.Type)
                    {
                        case SaleReportType.Item:
                            _groupBy = new RFCustomerSaleGroupDataModel(Item);
                            break;
                        case SaleReportType.Activity:
                            _groupBy = new RFCustomerSaleGroupDataModel(Activity);
                            break;
                        default:
                            _groupBy = new RFCustomerSaleGroupDataModel(null);
                            break;
                    }
                }
                return _groupBy;
            }
        }


        /// <summary>
        /// The billing address is read through IRptGISCustomer, the others straight from the detail
        /// interface.
        /// </summary>
        public IRptAddresses BillingAddress { get { return ((IRptGISCustomer)SaleDetail).BillingAddress; } }
        public IRptAddresses ShippingAddress { get { return SaleDetail.ShippingAddress; } }
        public IRptAddresses Address3 { get { return SaleDetail.Address3; } }
        public IRptAddresses Address4 { get { return SaleDetail.Address4; } }
        public IRptAddresses Address5 { get { return SaleDetail.Address5; } }

        public RFTermDataModel Term
   
        {
            get
            {
                // The term wrapper takes the service context from the constructor; it stays null
                // when the row has no term.
                if (_term == null && SaleDetail.Term != null)
                {
                    _term = new RFTermDataModel(_context, SaleDetail.Term);
                }
                return _term;
            }
        }

        public string CreditTerm
        {
            // Null rather than empty when there is no term.
            get { return Term == null ? null : Term.ToString(); }
        }

        public decimal CreditLimit
        {
            get 
            {
                if (ShowForeignCurrency)
                {
                    // Same foreign-or-local rule and fallback as LineAmount.
                    return SaleDetail.CreditLimitForeign ?? SaleDetail.CreditLimit.Value;
                }
                return SaleDetail.CreditLimit.ValueInLocalCurrency;
            }
        }

        public string CreditLimitString
        {
            get { return GetFormattedAmount(((IRptCustomerSaleSummary)SaleDetail).Currency, CreditLimit); }
        }

        public double VolumeDiscount
        {
            get
            {
                return SaleDetail.VolumeDiscount;
            }
        }
    }
}
