/*
 * Wraps one job profit-and-loss report row, exposing its amounts directly and lazily wrapping its
 * job and account in their own data models. The three Display strings are not derived from the
 * row; callers fill them.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;


namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Job
{
    public class RFJobProfitAndLossDataModel : RFDataModel
    {
        #region Fields
        private RFJobDataModel _job;
        private RFAccountSummaryDataModel _account;
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves the row unset, so Id, Job, Account and the amount properties throw on read for an
        /// instance built this way.
        /// </summary>
        public RFJobProfitAndLossDataModel() { }

        public RFJobProfitAndLossDataModel(IRptJobProfitAndLoss jobProfitAndLossModel)
            : base(jobProfitAndLossModel)
        {
            JobProfitAndLossModel = jobProfitAndLossModel;
        }
        #endregion

        #region Protected properties
        private IRptJobProfitAndLoss JobProfitAndLossModel { get; set; }
        #endregion

        #region Overrides
        public override int Id
        {
            get { return JobProfitAndLossModel.Id; }
        }

        #endregion

        #region Public properties
        public RFJobDataModel Job
        {
            get
            {
                // Wraps the job only when it is non-null. When the row has no job, this returns
                // null and checks again on every read.
                if (_job == null && JobProfitAndLossModel.Job != null)
                {
                    _job = new RFJobDataModel(JobProfitAndLossModel.Job);
                }
                return _job;
            }
        }
        public RFAccountSummaryDataModel Account
        {
            get
            {
                // Unlike Job, the account is wrapped even when the row's Account is null; the
                // wrapper is created once and cached.
                if(_account == null)
                {
                    _account = new RFAccountSummaryDataModel(JobProfitAndLossModel.Account);
                }
                return _account;
            }
        }

        public decimal SelectedPeriod
        {
            get { return JobProfitAndLossModel.SelectedPeriod; }
        }

        public decimal YearToDate
        {
            get { return JobProfitAndLossModel.YearToDate; }
        }

        public decimal BeginningBalance
        {
            get { return JobProfitAndLossModel.BeginningBalance; }
        }

        public string SelectedPeriodDisplay { get; set; }
        public string YearToDateDisplay { get; set; }
        public string BeginningBalanceDisplay { get; set; }
        #endregion

    }
}
