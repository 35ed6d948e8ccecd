/*
 * Holds the header values for one activity in activity-slip detail grouping: an id, the activity
 * identifier and name, and a status. All values are fixed at construction and have private
 * setters. The constructor turns the ActivityType enum into a bool.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TimeBilling;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using System;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.TimeBilling.ActivityLog
{
    public class RFActivitySlipDetailParentDataModel: RFDataModel
    {
        private readonly Int32 _id;

        public RFActivitySlipDetailParentDataModel(Int32 Id, String ActivityIdentifier, String Activity, Boolean ActivityStatus, ActivityType Type)
        {
            _id = Id;

            this.ActivityIdentifier = ActivityIdentifier;
            this.Activity = Activity;
            this.ActivityStatus = ActivityStatus;
            // Example: a Type of ActivityType.ActivitySlip stores true, and every other enum value
            // stores false.
            this.ActivityType = Type == VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TimeBilling.ActivityType.ActivitySlip;
        }

        /// <summary>
        /// Returns the id given to the constructor, replacing the base Id.
        /// </summary>
        public override int Id
        {
            get { return _id; }
        }
        public String ActivityIdentifier
        {
            get;
            private set;
        }

        public String Activity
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
