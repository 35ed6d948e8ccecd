/*
 * Holds one job's balance group for a report. Identity and beginning balance are fixed at
 * construction, net activity is assigned afterwards, and the ending balance is computed from the
 * two. Setting IsConsolidated makes Id report 0, while RecordId keeps the real job id.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Job
{
    public class RFJobGroupDataModel
        : RFDataModel
    {
        #region Constructors
        /// <summary>
        /// Dereferences job, so a null job throws here. IsConsolidated starts false, so Id
        /// initially equals the job's id.
        /// </summary>
        public RFJobGroupDataModel(IRptJob job, decimal beginningBalance)
        {
            RecordId = job.Id;
            Identifier = job.Identifier;
            Name = job.Name;
            BeginningBalance = beginningBalance;
            IsConsolidated = false;
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Job id
        /// </summary>
        public override int Id
        {
            get 
            {
                // All consolidated groups report the same Id, 0, whichever job built them.
                return IsConsolidated ? 
                    0 :
                    RecordId;
            }
        }
        #endregion

        #region Public Properties
        public int RecordId
        {
            get;
            private set;
        }

        /// <summary>
        /// Job Identifier
        /// </summary>
        public string Identifier
        {
            get;
            private set;
        }

        /// <summary>
        /// Job name
        /// </summary>
        public string Name
        {
            get;
            private set;
        }

        /// <summary>
        /// Job beginning balane
        /// </summary>
        public decimal BeginningBalance
        {
            get;
            private set;
        }

        /// <summary>
        /// Job net activity
        /// </summary>
        public decimal NetActivity
        {
            get;
            set;
        }

        /// <summary>
        /// Job ending balance
        /// </summary>
        public decimal EndingBalance
        {
            get
            {
                // Recomputed on every read: a beginning balance of 100 and NetActivity of -30 give
                // 70. NetActivity defaults to 0, so until it is set this equals BeginningBalance.
                return BeginningBalance + NetActivity;
            }
        }

        public bool IsConsolidated
        {
            get;
            set;
        }
        #endregion
    }
}
