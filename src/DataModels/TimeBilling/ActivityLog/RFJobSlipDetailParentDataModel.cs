/*
 * Holds the header values for one job group in slip detail reporting: an id, the job number and
 * name, and an activity status. All values are set once in the constructor. The ActivityType enum
 * argument becomes a bool flag.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TimeBilling;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using System;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.TimeBilling.ActivityLog
{
    public class RFJobSlipDetailParentDataModel : RFDataModel
    {
        private readonly Int32 _id;

        public RFJobSlipDetailParentDataModel(Int32 Id, String JobNo, String JobName, Boolean ActivityStatus, ActivityType Type)
        {
            _id = Id;

            this.JobNo = JobNo;
            this.JobName = JobName;
            this.ActivityStatus = ActivityStatus;
            // True only for ActivityType.ActivitySlip, and false for any other value.
            this.ActivityType = Type == VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TimeBilling.ActivityType.ActivitySlip;
        }

        /// <summary>
        /// Returns the id given to the constructor, replacing the base Id.
        /// </summary>
        public override int Id
        {
            get { return _id; }
        }
        public String JobNo
        {
            get;
            private set;
        }

        public String JobName
        {
            get;
            private set;
        }

        public Boolean ActivityStatus
        {
            get;
            private set;
        }

        public Boolean ActivityType
        {
            get;
            private set;
        }
    }
}
