/*
 * Wraps one job-activity-summary report row and exposes its debit and credit totals, plus a
 * derived net figure. The constructor passes the row to the RFDataModel base and keeps it. Job and
 * Account are built from the row's nested objects on first read and then cached. An instance made
 * with the parameterless constructor has no row to read from.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Job
{
    public class RFJobActivitySummaryDataModel : RFDataModel
    {
        private RFJobDataModel _job;
        private RFAccountSummaryDataModel _account;

        public RFJobActivitySummaryDataModel()
        {
            
        }

        public RFJobActivitySummaryDataModel(IRptJobActivitySummary jobActivitySummaryModel)
            : base(jobActivitySummaryModel)
        {
            JobActivitySummary = jobActivitySummaryModel;
        }

        private IRptJobActivitySummary JobActivitySummary { get; set; }
        public override int Id
        {
            get { return JobActivitySummary.Id; }
        }


        public RFJobDataModel Job
        {
            get
            {
                // The job wrapper is created once and reused on every later read.
                if (_job == null)
                {
                    _job = new RFJobDataModel(JobActivitySummary.Job);
                }
                return _job;
            }
        }
        public RFAccountSummaryDataModel Account
        {
            get
            {
                if (_account == null)
                {
                    _account = new RFAccountSummaryDataModel(JobActivitySummary.Account);
                }
                return _account;
            }
        }
        public decimal Debit
        {
            get { return JobActivitySummary.Debit; }
        }
        public decimal Credit
        {
            get { return JobActivitySummary.Credit; }
        }
        public decimal NetActivity
        {
            // Net activity is debit minus credit. A row with Debit 500 and Credit 200 gives 300,
            // and one with Debit 200 and Credit 500 gives -300.
            get { return JobActivitySummary.Debit - JobActivitySummary.Credit; }
        }
        public bool Has13PeriodRecord
        {
            get { return JobActivitySummary.Has13PeriodRecord; }
        }

        public bool GrandTotal
        {
            // This returns true for every instance, whatever the row holds.
            get { return true; }
        }
        
    }
}
