/*
 * Wraps one reimbursable-expense report row and exposes its fields read-only, reading a missing
 * cost as zero and taking the active state from the row's IsActive flag. It also provides two
 * grouping models, one keyed by job and one by card, each built from the same row on first request
 * and then cached. The grouping models turn missing job or card ids into -1, while CardID and
 * JobID here keep them as null.
 */
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Extensions;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using System;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Job
{
    public class RFJobReimbursableExpensesDataModel
        : RFDataModel, IHasStateDataModel
    {
        #region Constructors

        private RFJobReimbursableExpensesJobGroupingDataModel _jobReimbursableExpensesJobGroupingDataModel;
        private RFJobReimbursableExpensesCardGroupingDataModel _jobReimbursableExpensesCardGroupingDataModel;
        /// <summary>
        /// Leaves the row unset, so Id, the field properties and both grouping properties throw on
        /// read for an instance built this way.
        /// </summary>
        public RFJobReimbursableExpensesDataModel()
        {
        }

        public RFJobReimbursableExpensesDataModel
            (IRptJobReimbursableExpenses jobReimbursableExpensesModel) : base(jobReimbursableExpensesModel)
        {
            JobReimbursableExpensesModel = jobReimbursableExpensesModel;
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
            get { return JobReimbursableExpensesModel.Id; }
        }

        #endregion Overrides

        #region Fields and Properties

       
        /// <summary>
        /// Null when the row has no card; the card grouping maps that case to -1 instead.
        /// </summary>
        public int? CardID
        {
            get { return JobReimbursableExpensesModel.CardId; }
        }

       
        public int? JobID
        {
            get { return JobReimbursableExpensesModel.JobId; }
        }
        public string CardName
        {
            get { return JobReimbursableExpensesModel.CardName; }
        }

        public string Description
        {
            get { return JobReimbursableExpensesModel.Description; }
        }

        public decimal Cost
        {
            get 
            {
                // A null cost reads as 0, so code that sums Cost needs no null handling.
                return JobReimbursableExpensesModel.Cost == null ? decimal.Zero : JobReimbursableExpensesModel.Cost.Value; 
            }
        }

        public string JobIdentifier
        {
            get { return JobReimbursableExpensesModel.JobIdentifier; }
        }

        public string JobName
        {
            get { return JobReimbursableExpensesModel.JobName; }
        }

        public string JobCardName
        {
            get { return JobReimbursableExpensesModel.JobCardName; }
        }

        public DateTime? DateInvoices
        {
            get { return JobReimbursableExpensesModel.DateInvoice; }
        }

        public bool IsReimburse
        {
            get { return JobReimbursableExpensesModel.IsReimburse; }
        }

        public bool IsActiveState
        {
            get
            {
                return JobReimbursableExpensesModel.IsActive;
            }
        }

        public RFJobReimbursableExpensesJobGroupingDataModel JobReimbursableExpensesJobGroupingDataModel
        {
            get
            {
                // Created once per instance from the row. The grouping copies the row's values at
                // construction, and the row is only assigned in the constructor, so the cache
                // stays consistent with it.
                if (_jobReimbursableExpensesJobGroupingDataModel == null)
                {
                    _jobReimbursableExpensesJobGroupingDataModel = new RFJobReimbursableExpensesJobGroupingDataModel(JobReimbursableExpensesModel);
                }
                return _jobReimbursableExpensesJobGroupingDataModel;
            }
        }

        public RFJobReimbursableExpensesCardGroupingDataModel JobReimbursableExpensesCardGroupingDataModel
        {
            get
            {
                // Same lazy pattern for the card grouping. The two caches are independent, so
                // requesting one never builds the other.
                if (_jobReimbursableExpensesCardGroupingDataModel == null)
                {
                    _jobReimbursableExpensesCardGroupingDataModel = new RFJobReimbursableExpensesCardGroupingDataModel(JobReimbursableExpensesModel);
                }
                return _jobReimbursableExpensesCardGroupingDataModel;
            }
        }

        #endregion Fields and Properties
    }
}
