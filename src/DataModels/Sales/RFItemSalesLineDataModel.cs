/*
 * Wraps one line of an item sale, exposing its amounts in local currency, its unit counts and its
 * description and tax data. Item, location and job models are built on first read only when the
 * underlying record value is non-null. If it is null, the getter returns null, caches nothing and
 * checks again on the next read. The line has no identity of its own, since its Id is always 0.
 * The total amount adds the line amount and the tax amount.
 */
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Job;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Location;
using VALNEVIK.Huxley.Report.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Locations;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    /// <summary>
    /// A sale line has no id of its own.
    /// </summary>
    public class RFItemSalesLineDataModel : RFDataModel
    {
        private RFItemSummaryDataModel _item;
        private RFLocationDataModel _location;
        private RFJobDataModel _job;

        /// <summary>
        /// The parameterless constructor leaves SaleLine unset.
        /// </summary>
        public RFItemSalesLineDataModel()
        {
        }

        public RFItemSalesLineDataModel(IRptItemSaleLine saleLine) : base(saleLine)
        {
            this.SaleLine = saleLine;
        }

        private IRptItemSaleLine SaleLine { get; set; }

        /// <summary>
        /// Always 0, whatever the underlying line holds.
        /// </summary>
        public override int Id
        {
            get
            {
                return 0;
            }
        }

        public int? ItemId
        {
            get
            {
                return this.SaleLine.ItemId;
            }
        }

        public RFItemSummaryDataModel Item
        {
            get
            {
                // A null Item on the record yields null. Because null is stored back into _item,
                // the ?? test fails again on every later read, which returns null each time.
                return this._item ?? (this._item = this.SaleLine.Item != null
                                                      ? new RFItemSummaryDataModel(this.SaleLine.Item)
                                                      : null);
            }
        }

        public int? LocationId
        {
            get
            {
                return this.SaleLine.LocationId;
            }
        }

        [ProductRestrictions(ProductCode.OMA)]
        [ProductRestrictions(ProductCode.JDS)]
        [ProductRestrictions(ProductCode.JBS)]
        public RFLocationDataModel Location
        {
            get
            {
                // Same pattern as Item: a location model is built only when the line has a
                // location, and otherwise null is returned without being cached.
                return this._location ?? (this._location = this.SaleLine.Location != null
                                                               ? new RFLocationDataModel(
                                                                     this.SaleLine.Location)
                                                               : null);
            }
        }

        public int? JobId
        {
            get
            {
                return this.SaleLine.JobId;
            }
        }

        public RFJobDataModel Job
        {
            get
            {
                // A job model is created only if the line references a job, and otherwise null is
                // returned on every read.
                return this._job ?? (this._job = this.SaleLine.Job != null
                                                     ? new RFJobDataModel(this.SaleLine.Job)
                                                     : null);
            }
        }

        public decimal Price
        {
            get
            {
                // Both prices are local-currency values.
                return this.SaleLine.Price.ValueInLocalCurrency;
            }
        }

        public decimal IncTaxPrice
        {
            get
            {
                return this.SaleLine.IncTaxPrice.ValueInLocalCurrency;
            }
        }

        public decimal? UnitCount
        {
            get
            {
                return this.SaleLine.UnitCount;
            }
        }

        public string Description
        {
            get
            {
                return this.SaleLine.Description;
            }
        }

        public string TaxCode
        {
            get
            {
                return this.SaleLine.TaxCode;
            }
        }

        public decimal TaxAmount
        {
            get
            {
                return this.SaleLine.TaxAmount.ValueInLocalCurrency;
            }
        }

        public decimal Amount
        {
            get
            {
                return this.SaleLine.Amount.ValueInLocalCurrency;
            }
        }

        /// <summary>
        /// Carries the discount percentage, not a money amount.
        /// </summary>
        public decimal Discount
        {
            get
            {
                return this.SaleLine.DiscountPercent;
            }
        }

        /// <summary>
        /// The sum of the local-currency amount and tax. For example, an amount of 100 with tax of
        /// 10 gives 110.
        /// </summary>
        public decimal TotalAmount
        {
            get
            {
                return this.Amount + this.TaxAmount;
            }
        }

        /// <summary>
        /// Sell and buy unit counts pass through as nullable doubles, unlike UnitCount, which is a
        /// nullable decimal.
        /// </summary>
        public double? ItemSellUnit
        {
            get
            {
                return this.SaleLine.ItemSellUnit;
            }
        }

        public double? ItemBuyUnit
        {
            get
            {
                return this.SaleLine.ItemBuyUnit;
            }
        }
    }
}
