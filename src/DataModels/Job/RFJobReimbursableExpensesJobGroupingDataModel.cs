/*
 * Builds a job grouping key from a reimbursable-expense row, copying the job id, identifier and
 * name at construction. Later changes go through the public setters, not the row.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Job
{
    public class RFJobReimbursableExpensesJobGroupingDataModel : RFDataModel
    {
        #region Constructors
        public RFJobReimbursableExpensesJobGroupingDataModel(IRptJobReimbursableExpenses jobReimbursableExpensesModel)
        {
            // Dereferences the row, so a null row throws here.
            JobReimbursableExpensesModel = jobReimbursableExpensesModel;
            // A missing job id becomes -1. Since Id returns JobId, every row without a job shares
            // the group Id -1.
            JobId = JobReimbursableExpensesModel.JobId ?? -1;
            JobIdentifier = JobReimbursableExpensesModel.JobIdentifier;
            JobName = JobReimbursableExpensesModel.JobName;
        }
        #endregion Constructors

        #region Protected Properties

        private IRptJobReimbursableExpenses JobReimbursableExpensesModel
        {
            get;
            set;
        }

        #endregion Protected Properties

        #region Overrides

        public override int Id
        {
            get { return JobId; }
        }

        #endregion Overrides
        
        public int JobId
        {
            get;
            set;
        }
        public string JobIdentifier
        {
            get;
            set;
        }
        public string JobName
        {
            get;
            set;
        }
    }
}
