/*
 * Extends the item sale summary data model with a balance due, job, billing address and currency
 * taken from a GIS sale record. The record is passed to the base constructor and also kept here
 * for these members. The balance is a decimal that falls back to zero, and its string form is
 * blank when nothing is owed. Otherwise the string is formatted through RFDataViewModelFactory
 * with the record's currency.
 */
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Job;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFGISSaleDataModel : RFItemSaleSummaryDataModel
    {
        public RFGISSaleDataModel()
        {
        }

        public RFGISSaleDataModel(IRptGISSale saleDetail)
            : base(saleDetail)
        {
            this.GISSale = saleDetail;
        }

        private IRptGISSale GISSale { get; set; }

        public decimal BalanceDue
        {
            // Uses the balance object's Value, and returns 0 when the balance object is missing.
            get { return this.GISSale.BalanceDue?.Value ?? decimal.Zero; }
        }
        
        public string BalanceDueString
        {
            get
            {
                // Example: a missing balance, or a balance of 0, gives an empty string, so a zero
                // balance prints as a blank instead of a formatted zero.
                if (this.GISSale.BalanceDue == null || this.GISSale.BalanceDue.Value == decimal.Zero)
                {
                    return string.Empty;
                }

                return RFDataViewModelFactory.GetForeignCurrencyAmount(GISSale.Currency, BalanceDue);
            }
        }

        [ProductRestrictions(true)]
        public IRptCurrency Currency
        {
            get { return this.GISSale.Currency; }
        }

        public int? JobId
        {
            get { return this.GISSale.JobId; }
        }

        private RFJobDataModel _job;

        /// <summary>
        /// Built on first read, but only when JobId is set. A null JobId leaves the cache empty, so
        /// each later read checks again.
        /// </summary>
        public RFJobDataModel Job
        {
            get
            {
                if (this._job == null)
                {
                    if (this.GISSale.JobId != null)
                    {
                        this._job = new RFJobDataModel(this.GISSale.Job);
                    }
                }
                return this._job;
            }
        }

        public IRptAddresses BillingAddress
        {
            get { return this.GISSale.BillingAddress; }
        }
    }
}
