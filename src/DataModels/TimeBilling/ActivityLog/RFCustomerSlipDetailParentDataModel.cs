/*
 * Holds the header values for one customer group in slip detail reporting: an id, the customer id
 * and name, and an activity status. All values are set once in the constructor. ActivityType is
 * stored as a bool rather than the enum that was passed in.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TimeBilling;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using System;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.TimeBilling.ActivityLog
{
    public class RFCustomerSlipDetailParentDataModel : RFDataModel
    {
        private readonly Int32 _id;

        public RFCustomerSlipDetailParentDataModel(Int32 Id, String CustomerID, String CustomerName, Boolean ActivityStatus, ActivityType Type)
        {
            _id = Id;

            this.CustomerID = CustomerID;
            this.CustomerName = CustomerName;
            this.ActivityStatus = ActivityStatus;
            // True only when Type is ActivityType.ActivitySlip, and false for every other value.
            this.ActivityType = Type == VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TimeBilling.ActivityType.ActivitySlip;
        }

        /// <summary>
        /// Returns the id given to the constructor, replacing the base Id.
        /// </summary>
        public override int Id
        {
            get { return _id; }
        }
        public String CustomerID
        {
            get;
            private set;
        }

        public String CustomerName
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
