/*
 * Extends the customer sale summary data model with a line amount, job, billing address and
 * currency read from a GIS customer record. The record goes to the base constructor and is also
 * kept here for these extra members. LineAmount gets its local-or-foreign figure from the base
 * helper using the record's currency, and LineAmountString formats that chosen value.
 */
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Job;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFGISCustomerDataModel : RFCustomerSaleSummaryDataModel
    {
        public RFGISCustomerDataModel()
        {
        }

        public RFGISCustomerDataModel(IRptGISCustomer saleDetail)
            : base(saleDetail)
        {
            this.GISCustomer = saleDetail;
        }

        /// <summary>
        /// Set only by the record-taking constructor.
        /// </summary>
        private IRptGISCustomer GISCustomer { get; set; }

        public decimal LineAmount
        {
            get
            {
                return GetLocalOrForeignAmount(GISCustomer.Currency, GISCustomer.LineAmount);
            }
        }

        public string LineAmountString
        {
            get
            {
                return GetFormattedAmount(GISCustomer.Currency, LineAmount);
            }
        }

        [ProductRestrictions(true)]
        public IRptCurrency Currency
        {
            get { return this.GISCustomer.Currency;}
        }

        public int? JobId
        {
            get { return this.GISCustomer.JobId; }
        }

        private RFJobDataModel _job;

        /// <summary>
        /// Built on first read, but only when JobId is set. The check is on JobId rather than on
        /// Job. A null JobId leaves the cache empty, so later reads check again.
        /// </summary>
        public RFJobDataModel Job
        {
            get
            {
                if (this._job == null)
                {
                    if (this.GISCustomer.JobId != null)
                    {
                        this._job = new RFJobDataModel(this.GISCustomer.Job);
                    }
                }
                return this._job;
            }
        }

        public IRptAddresses BillingAddress
        {
            get { return this.GISCustomer.BillingAddress; }
        }
    }
}
