// ReSharper disable CheckNamespace
namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;

    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
    using VALNEVIK.Huxley.RF.API.Core.Models;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
    using VALNEVIK.Huxley.Utilities;

    /// <summary>
    /// Extends the sale summary with detail fields: addresses, freight, memo, comment, terms,
    /// credit limit and tax ID. It also carries a single sales line, whose activity replaces the
    /// summary's activity.
    /// </summary>
    public class RFActivitySaleDetailDataModel : RFActivitySaleSummaryDataModel
    {
        /// <summary>
        /// Used only when building the terms model.
        /// </summary>
        private readonly IRFServiceContext _context;

        /// <summary>
        /// Cached terms model, built on the first read of Term.
        /// </summary>
        private RFTermDataModel _term;

        /// <summary>
        /// Cached line model, built on the first read of Line or of either activity override.
        /// </summary>
        private RFActivitySalesLineDataModel _line;

        /// <summary>
        /// Leaves both the context and the detail row unset, so the reading members need the other
        /// constructor.
        /// </summary>
        public RFActivitySaleDetailDataModel()
        {
        }

        public RFActivitySaleDetailDataModel(IRFServiceContext context, IRptActivitySaleDetail saleDetail) : base(saleDetail)
        {
            this._context = context;

            this.SaleDetail = saleDetail;
        }

        private IRptActivitySaleDetail SaleDetail { get; set; }

        /// <summary>
        /// Replaces the summary's activity id with the line's id, which builds the line model if it
        /// does not exist yet.
        /// </summary>
        public override int? ActivityId
        {
            get
            {
                return this.Line.ActivityId;
            }
        }

        /// <summary>
        /// Returns the line's activity model in place of the summary's, so ActivityId and Activity
        /// stay consistent.
        /// </summary>
        public override RFActivityDataModel Activity
        {
            get
            {
                return this.Line.Activity;
            }
        }

        /// <summary>
        /// Splits the address on Environment.NewLine and joins back only the parts that are not
        /// blank after trimming, with no trailing newline. For example, "A", "", "  ", "B" becomes
        /// "A" newline "B". Kept lines keep their own spacing. A null or empty address gives an
        /// empty string.
        /// </summary>
        public string ShipToAddress
        {
            get
            {
                if (string.IsNullOrEmpty(this.SaleDetail.ShipToAddress))
                {
                    return string.Empty;
                }

                var strings = Regex.Split(this.SaleDetail.ShipToAddress, Environment.NewLine);
                var isFirstLine = true;
                var returnString = new StringBuilder();

                foreach (var s in strings)
                {
                    if (!string.IsNullOrEmpty(s.Trim()))
                    {
                        if (!isFirstLine)
                        {
                            returnString.Append(Environment.NewLine);
                        }

                        returnString.Append(s);
                        isFirstLine = false;
                    }
                }

                return returnString.ToString();
            }
        }

        /// <summary>
        /// A null freight value gives 0; otherwise its local currency value is returned.
        /// </summary>
        public decimal Freight
        {
            get
            {
                if (this.SaleDetail.Freight == null)
                {
                    return decimal.Zero;
                }

                return this.SaleDetail.Freight.ValueInLocalCurrency;
            }
        }

        /// <summary>
        /// Returns null when there is no freight tax code. When a code exists, it returns the local
        /// tax amount, or 0 if the amount is null. So null means no code, while 0 means a code with
        /// no amount.
        /// </summary>
        public decimal? FreightTaxAmount
        {
            get
            {
                if (string.IsNullOrEmpty(this.SaleDetail.FreightTaxCode))
                {
                    return null;
                }

                return this.SaleDetail.FreightTaxAmount != null ? this.SaleDetail.FreightTaxAmount.ValueInLocalCurrency : decimal.Zero;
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

        /// <summary>
        /// Built once from the row's Term together with the service context; later reads return the
        /// same instance.
        /// </summary>
        public RFTermDataModel Term
        {
            get
            {
                if (this._term == null)
                {
                    this._term = new RFTermDataModel(this._context, this.SaleDetail.Term);
                }

                return this._term;
            }
        }

        /// <summary>
        /// Built once from the row's line; the ActivityId and Activity overrides read through it.
        /// </summary>
        public RFActivitySalesLineDataModel Line
        {
            get
            {
                if (this._line == null)
                {
                    this._line = new RFActivitySalesLineDataModel(this.SaleDetail.Line);
                }

                return this._line;
            }
        }

        public IRptAddresses BillingAddress
        {
            get
            {
                return this.SaleDetail.BillingAddress;
            }
        }

        public IRptAddresses ShippingAddress
        {
            get
            {
                return this.SaleDetail.ShippingAddress;
            }
        }

        public IRptAddresses Address3
        {
            get
            {
                return this.SaleDetail.Address3;
            }
        }

        public IRptAddresses Address4
        {
            get
            {
                return this.SaleDetail.Address4;
            }
        }

        public IRptAddresses Address5
        {
            get
            {
                return this.SaleDetail.Address5;
            }
        }

        public decimal CreditLimit
        {
            get
            {
                return this.SaleDetail.CreditLimit.ValueInLocalCurrency;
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
