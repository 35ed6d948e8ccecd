/*
 * Wraps one job budget-analysis report row, exposing budget, adjusted budget, actual and
 * difference figures, plus a percentage string built from the difference and the adjusted budget.
 * The constructor passes the row to the RFDataModel base and keeps it. Job and Account wrappers
 * are created on demand. Job is also what decides the active state that IHasStateDataModel
 * reports.
 */
using System;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.API.Core.General;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Job
{
    public class RFJobBudgetAnalysisDataModel : RFDataModel, IHasStateDataModel
    {
        private RFJobDataModel _job;
        private RFAccountSummaryDataModel _account;

        public RFJobBudgetAnalysisDataModel()
        {}

        public RFJobBudgetAnalysisDataModel(IRptJobBudgetAnalysis jobBudgetAnalysisModel)
            : base(jobBudgetAnalysisModel)
        {
            JobBudgetAnalysisModel = jobBudgetAnalysisModel;
        }

        private IRptJobBudgetAnalysis JobBudgetAnalysisModel { get; set; }

        public override int Id
        {
            get { return JobBudgetAnalysisModel.Id; }
        }
        public RFJobDataModel Job
        {
            get
            {
                // When the row has no job, nothing is cached and Job returns null. Each later read
                // checks the row again.
                if (_job == null && JobBudgetAnalysisModel.Job != null)
                {
                    _job = new RFJobDataModel(JobBudgetAnalysisModel.Job);
                }
                return _job;
            }
        }
        public RFAccountSummaryDataModel Account
        {
            get
            {
                // Unlike Job, there is no null check here, so the row's account is always wrapped,
                // even if it is null.
                if (_account == null)
                {
                    _account = new RFAccountSummaryDataModel(JobBudgetAnalysisModel.Account);
                }
                return _account;
            }
        }
        public decimal Budget
        {
            get { return JobBudgetAnalysisModel.Budget; }
        }
        public decimal AdjustedBudget
        {
            get { return JobBudgetAnalysisModel.AdjustedBudget; }
        }
        public decimal Actual
        {
            get { return JobBudgetAnalysisModel.Actual; }
        }
        public decimal Difference
        {
            get { return JobBudgetAnalysisModel.Difference; }
        }
        public string PercentageDifference
        {
            get
            {
                // Both operands are rounded to two places, with midpoints going away from zero,
                // before CalcPercentage sees them. For example, 12.345 becomes 12.35 and -12.345
                // becomes -12.35.
                return
                    CalculationUtility.CalcPercentage
                        (Math.Round(JobBudgetAnalysisModel.Difference, 2, MidpointRounding.AwayFromZero),
                          Math.Round(JobBudgetAnalysisModel.AdjustedBudget, 2, MidpointRounding.AwayFromZero));
            }
        }

        /// <summary>
        /// This is an explicit interface implementation, so it can only be reached through
        /// IHasStateDataModel. A row without a job counts as inactive, and a row with a job is
        /// active only when that job is visible.
        /// </summary>
        bool IHasStateDataModel.IsActiveState
        {
            get
            {
                return Job != null && Job.IsVisible;
            }
        }
    }
}
