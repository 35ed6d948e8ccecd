/*
 * Builds a card grouping key from a reimbursable-expense row, copying the card id and the job's
 * card name at construction.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Job
{
    public class RFJobReimbursableExpensesCardGroupingDataModel : RFDataModel
    {
        #region Constructors
        public RFJobReimbursableExpensesCardGroupingDataModel(IRptJobReimbursableExpenses jobReimbursableExpensesModel)
        {
            JobReimbursableExpensesModel = jobReimbursableExpensesModel;
           // A missing card id becomes -1, and Id returns CardId, so every row without a card
           // falls into the same group with Id -1.
           CardId = JobReimbursableExpensesModel.CardId ?? -1;
            // The name comes from JobCardName, not from the row's CardName.
            CardName = JobReimbursableExpensesModel.JobCardName;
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
            get { return CardId; }
        }

        #endregion Overrides

        public int CardId
        {
            get;
            set;
        }
        public string CardName
        {
            get;
            set;
        }
    }
}
