/*
 * Presents one item sale report row for sales reporting by wrapping an IRptItemSaleDetail and
 * exposing its values as properties, mostly read straight through. The line and term models are
 * built on first access and cached. ItemId and Item are taken from the line model rather than from
 * the summary base. Profit figures are worked out here from the local-currency sale amount and
 * cost of sale. They are zeroed for rows whose status is Intrastat or TransactionJournal or whose
 * item is not inventoried.
 */
using System;
using System.Text;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Job;
using VALNEVIK.Huxley.Report.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using System.Text.RegularExpressions;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFItemSaleDetailDataModel : NewRFItemSaleSummaryDataModel
    {
        private readonly IRFServiceContext _context;
        private RFTermDataModel _term;
        private RFItemSalesLineDataModel _line;

        /// <summary>
        /// Leaves the context and SaleDetail unset, so any property that reads them needs an
        /// instance built with the other constructor.
        /// </summary>
        public RFItemSaleDetailDataModel()
        {
        }

        public RFItemSaleDetailDataModel(IRFServiceContext context, IRptItemSaleDetail saleDetail) : base(saleDetail)
        {
            this._context = context;
            this.SaleDetail = saleDetail;
        }

        private IRptItemSaleDetail SaleDetail { get; set; }

        /// <summary>
        /// Read from the cached line model, so the first access builds Line from SaleDetail.Line.
        /// </summary>
        public override int? ItemId
        {
            get
            {
                return this.Line.ItemId;
            }
        }

        public override RFItemSummaryDataModel Item
        {
            get
            {
                return this.Line.Item;
            }
        }

        public DateTime? DueDate
        {
            get
            {
                return this.SaleDetail.DueDate;
            }
        }

        public string ShipToAddress
        {
            get
            {
                if (string.IsNullOrEmpty(this.SaleDetail.ShipToAddress))
                {
                    return string.Empty;
                }

                // Environment.NewLine is used as a regex pattern, so only that exact sequence
                // splits lines; with \r\n, for example, "A\r\n\r\n  \r\nB" yields A and B joined
                // by one newline.
                string[] splitPattern = Regex.Split(this.SaleDetail.ShipToAddress, Environment.NewLine);

                bool firstLine = true;
                var shipToAddressBuilder = new StringBuilder();
                foreach (string address in splitPattern)
                {
                    // Whitespace-only lines are dropped, but kept lines are appended untrimmed,
                    // keeping their own leading and trailing spaces.
                    if (string.IsNullOrEmpty(address.Trim()))
                    {
                        continue;
                    }

                    // The separator goes before every kept line except the first, so the result
                    // never ends with a newline.
                    if (!firstLine)
                    {
                        shipToAddressBuilder.Append(Environment.NewLine);
                    }

                    shipToAddressBuilder.Append(address);
                    firstLine = false;
                }

                return shipToAddressBuilder.ToString();
            }
        }

        public decimal Freight
        {
            get
            {
                // A missing freight amount reads as 0 rather than null.
                return this.SaleDetail.Freight.GetValueOrDefault();
            }
        }

        public string FreightTaxCode
        {
            get
            {
                return this.SaleDetail.FreightTaxCode;
            }
        }

        public decimal? FreightTaxAmount
        {
            get
            {
                // Without a freight tax code the tax amount is reported as null, whatever value is
                // stored.
                return string.IsNullOrEmpty(this.SaleDetail.FreightTaxCode) ? null : this.SaleDetail.FreightTaxAmount;
            }
        }

        public string Memo
        {
            get
            {
                return this.SaleDetail.Memo;
            }
        }

        public string Comment
        {
            get
            {
                return this.SaleDetail.Comment;
            }
        }

        public int? TermId
        {
            get
            {
                return this.SaleDetail.TermId;
            }
        }

        public RFTermDataModel Term
        {
            get
            {
                // Built once with the context and then cached, so later reads return the same
                // model even if SaleDetail.Term changes.
                return this._term ?? (this._term = new RFTermDataModel(this._context, this.SaleDetail.Term));
            }
        }

        [ProductRestrictions(ProductCode.OMA)]
        public override decimal? PercentOfProfitMargin
        {
            // Excluded rows give 0, and a zero local sale amount gives null so that no division by
            // zero happens. Otherwise, for example, a sale of 200 with a cost of 150 gives a
            // margin of 50, which is 25 percent.
            get
            {
                // intrastat will have 0 in the sales amount in local amount field when you do multicurrency transactions
                return this.Status != SaleReportStatus.Intrastat
                       && this.Status != SaleReportStatus.TransactionJournal
                       && this.Item?.IsInventoried == true
                           ? (this.SaleDetail.SaleAmount.ValueInLocalCurrency == 0)
                                 ? (decimal?)null
                                 : this.ProfitMargin / this.SaleDetail.SaleAmount.ValueInLocalCurrency * 100
                           : 0;
            }
        }

        [ProductRestrictions(ProductCode.OMA)]
        public decimal ProfitMargin
        {
            get
            {
                // A null Item counts as not inventoried, because the null-conditional yields null,
                // which does not equal true.
                return this.Status != SaleReportStatus.Intrastat
                       && this.Status != SaleReportStatus.TransactionJournal
                       && this.Item?.IsInventoried == true
                       ? this.SaleDetail.SaleAmount.ValueInLocalCurrency
                            - this.SaleDetail.CostOfSale
                       : 0;
            }
        }

        public RFItemSalesLineDataModel Line
        {
            get
            {
                // Cached after first access, so ItemId and Item read from one shared line model.
                return this._line ??
                       (this._line = new RFItemSalesLineDataModel(this.SaleDetail.Line));
            }
        }

        public IRptAddresses BillingAddress
        {
            get
            {
                return this.SaleDetail.BillingAddress;
            }
        }

        public decimal CreditLimit
        {
            get
            {
                // Only the local-currency value of the credit limit is exposed.
                return this.SaleDetail.CreditLimit.ValueInLocalCurrency;
            }
        }

        public double VolumeDiscount
        {
            get
            {
                return this.SaleDetail.VolumeDiscount;
            }
        }

        public string TaxIdNumber
        {
            get
            {
                return this.SaleDetail.TaxIdNumber;
            }
        }
    }
}
