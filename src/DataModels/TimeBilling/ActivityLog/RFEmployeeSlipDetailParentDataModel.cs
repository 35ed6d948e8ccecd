/*
 * Holds the values for one employee grouping row, copied once in the constructor. All properties
 * have private setters, so nothing outside the class can change them after construction.
 */
namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.TimeBilling.ActivityLog
{
    #region Using Directives

    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TimeBilling;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

    #endregion

    public class RFEmployeeSlipDetailParentDataModel : RFDataModel
    {
        #region Fields

        private readonly int _id;

        #endregion

        #region Constructors and Destructors

        public RFEmployeeSlipDetailParentDataModel(int Id, string EmpID, string EmpName, decimal HourlyRate, decimal HoursInWeeklyPayPeriod, bool ActivityStatus, ActivityType Type)
        {
            _id = Id;
            this.EmpName = EmpName;
            this.EmpID = EmpID;
            // decimal.Round defaults to round-half-to-even, so 12.34565 becomes 12.3456.
            this.HourlyRate = decimal.Round(HourlyRate, 4);
            this.HoursInWeeklyPayPeriod = HoursInWeeklyPayPeriod;
            this.ActivityStatus = ActivityStatus;
            // The enum is reduced to a flag that is true only for Hourly.
            this.ActivityType = Type == VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TimeBilling.ActivityType.Hourly;
        }

        #endregion

        #region Properties

        public override int Id
        {
            get
            {
                return _id;
            }
        }

        public string EmpName { get; private set; }

        public string EmpID { get; private set; }

        public decimal HourlyRate { get; private set; }

        public decimal HoursInWeeklyPayPeriod { get; private set; }

        public bool ActivityStatus { get; private set; }

        public bool ActivityType { get; private set; }

        #endregion
    }
}
