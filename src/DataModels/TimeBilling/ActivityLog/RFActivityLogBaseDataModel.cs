/*
 * Wraps one time-billing summary record for report output. Most properties read straight through
 * ActivityLogDetails to the wrapped record. The rest derive values: resource labels, elapsed time
 * rounded to the minute, percentages guarded against zero hours, a rate basis chosen by
 * ActivityRateToUse, and days open. Four grouping objects are built from the record on first
 * access and cached for later reads. SubtotalbyType is the only value written back to the record,
 * and it steers SubtotalbyName and SubGroupId. The View* strings are plain storage that this class
 * never fills.
 */
namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.TimeBilling.ActivityLog
{
    #region Using Directives

    using System;

    using VALNEVIK.Huxley.API.Configuration;
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TimeBilling;
    using VALNEVIK.Huxley.RF.API.Core.ViewModels;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
    using VALNEVIK.Huxley.RF.Resources.Languages;
    using VALNEVIK.Huxley.Utilities;
    #endregion

    /// <summary>
    /// Each instance stands for one record, and nearly every property dereferences that record, so
    /// a usable instance needs the constructor that takes an IRptTimeBillingSummary.
    /// </summary>
    public class RFActivityLogBaseDataModel : RFDataModel, IRFTimeBillingBaseDataModel, IRFDataModel
    {
        #region Fields

        /// <summary>
        /// Set only by the one-argument constructor and never reassigned; it stays null when the
        /// parameterless constructor is used.
        /// </summary>
        private readonly IRptTimeBillingSummary _activityLogDetails;

        /// <summary>
        /// This field and the three below it stay null until the matching *SlipDetailGroup property
        /// is first read; after that the same object is returned every time.
        /// </summary>
        private RFEmployeeSlipDetailParentDataModel _groupByEmployee;

        private RFActivitySlipDetailParentDataModel _groupByActivitySlipDetail;

        private RFCustomerSlipDetailParentDataModel _groupByCustomerSlipDetail;

        private RFJobSlipDetailParentDataModel _groupByJobSlipDetail;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Leaves _activityLogDetails null, so any property that reads ActivityLogDetails throws
        /// NullReferenceException until the object is built the other way.
        /// </summary>
        public RFActivityLogBaseDataModel() 
        {
        }

        public RFActivityLogBaseDataModel(IRptTimeBillingSummary timeBillingSummary)
            : base(timeBillingSummary)
        {
            // The base constructor has already run with the argument by this point, so it receives
            // the value even when it is null.
            if (timeBillingSummary == null)
            {
                throw new ArgumentNullException("timeBillingSummary");
            }

            _activityLogDetails = timeBillingSummary;
        }

        #endregion

        #region Public Properties

        public override int Id
        {
            get
            {
                return ActivityLogDetails.Id;
            }
        }

        public IRptCardDetails CustomerDetails
        {
            get
            {
                return ActivityLogDetails.CustomerDetails;
            }
        }

        public IRptCardDetails EmployeeDetails
        {
            get
            {
                return ActivityLogDetails.EmployeeDetails;
            }
        }

        public IRptJobDetails JobDetails
        {
            get
            {
                return ActivityLogDetails.JobDetails;
            }
        }

        public string JobStatus
        {
            get
            {
                // A JobRecordId of 0 yields an empty string rather than an Active or InActive
                // label; JobDetails itself is read without a null check.
                if (JobDetails.JobRecordId == 0)
                {
                    return string.Empty;
                }

                return JobDetails.JobStatus ? RFStrings.Reports_Active : RFStrings.Reports_InActive;
            }
        }

        public string Reimbursable
        {
            get
            {
                // Same rule as JobStatus with the branches reversed: a non-zero JobRecordId gives
                // Yes or No, and 0 gives an empty string.
                if (JobDetails.JobRecordId != 0)
                {
                    return JobDetails.Reimbursable ? RFStrings.Reports_Yes : RFStrings.Reports_No;
                }

                return string.Empty;
            }
        }

        public int ActivitySlipRecordId
        {
            get
            {
                return ActivityLogDetails.ActivitySlipRecordId;
            }
        }

        public string Activity
        {
            get
            {
                return ActivityLogDetails.Activity;
            }
        }

        public int? ActivityID
        {
            get
            {
                return ActivityLogDetails.ActivityID;
            }
        }

        public string ActivityIdentifier
        {
            get
            {
                return ActivityLogDetails.ActivityIdentifier;
            }
        }

        public ActivityStatus ActivityStatus
        {
            get
            {
                // Maps the record's boolean flag onto the enum: true becomes Chargeable and false
                // becomes NonChargeable.
                return ActivityLogDetails.ActivityStatus ? ActivityStatus.Chargeable : ActivityStatus.NonChargeable;
            }
        }

        public string ActivityStatusDescription
        {
            get
            {
                return ActivityLogDetails.ActivityStatus ? RFStrings.Activity_Chargeable : RFStrings.Activity_NonChargeable;
            }
        }

        public ActivityType ActivityType
        {
            get
            {
                return ActivityLogDetails.ActivityType;
            }
        }

        public string ActivityTypeDescription
        {
            get
            {
                // Only Hourly gets the hourly label; every other ActivityType value gets the
                // non-hourly label.
                return ActivityLogDetails.ActivityType == ActivityType.Hourly ? RFStrings.Activity_Hourly : RFStrings.Activity_NonHourly;
            }
        }

        public decimal AdjustHours
        {
            get
            {
                return ActivityLogDetails.AdjustHours;
            }
        }

        public decimal AdjustNo
        {
            get
            {
                return ActivityLogDetails.AdjustNo;
            }
        }

        public decimal AdjustAmount
        {
            get
            {
                return ActivityLogDetails.AdjustAmount;
            }
        }

        public decimal Amount
        {
            get
            {
                return ActivityLogDetails.Amount;
            }
        }

        public decimal BalanceHours
        {
            get
            {
                return ActivityLogDetails.BalanceHours;
            }
        }

        public decimal BalanceNo
        {
            get
            {
                return ActivityLogDetails.BalanceNo;
            }
        }

        public decimal BalanceAmount
        {
            get
            {
                return ActivityLogDetails.BalanceAmount;
            }
        }

        public decimal BillableNo
        {
            get
            {
                return ActivityLogDetails.BillableNo;
            }
        }

        public decimal BillableAmount
        {
            get
            {
                return ActivityLogDetails.BillableAmount;
            }
        }

        public decimal BilledNo
        {
            get
            {
                return ActivityLogDetails.BilledNo;
            }
        }

        public decimal BilledHours
        {
            get
            {
                return ActivityLogDetails.BilledHours;
            }
        }

        public decimal BilledAmount
        {
            get
            {
                return ActivityLogDetails.BilledAmount;
            }
        }

        public DateTime? FinishDate
        {
            get
            {
                return ActivityLogDetails.FinishDate;
            }
        }

        public decimal Hours
        {
            get
            {
                return ActivityLogDetails.Hours;
            }
        }

        public string Notes
        {
            get
            {
                // Null or empty notes come back unchanged; otherwise each CRLF pair becomes one
                // space, so "a\r\nb" gives "a b", while a lone \n or \r is kept. SlipNotes returns
                // the text without this change.
                return string.IsNullOrEmpty(ActivityLogDetails.Notes) ? ActivityLogDetails.Notes : ActivityLogDetails.Notes.Replace("\r\n", " ");
            }
        }

        [ProductRestrictions(ComplianceRegion.TimeBillingMgm)]
        public string PayrollCategory
        {
            get
            {
                return ActivityLogDetails.PayrollCategory;
            }
        }

        public string SlipID
        {
            get
            {
                return ActivityLogDetails.SlipID;
            }
        }

        public DateTime? StartDate
        {
            get
            {
                return ActivityLogDetails.StartDate;
            }
        }

        public DateTime? StartTime
        {
            get
            {
                return ActivityLogDetails.StartTime;
            }
        }

        public decimal Units
        {
            get
            {
                return ActivityLogDetails.Units;
            }
        }

        public decimal Rate
        {
            get
            {
                return ActivityLogDetails.Rate;
            }
        }

        public DateTime Date
        {
            get
            {
                return ActivityLogDetails.Date;
            }
        }

        public string Customer
        {
            get
            {
                return ActivityLogDetails.CustomerDetails.Name;
            }
        }

        public string EmpName
        {
            get
            {
                return ActivityLogDetails.EmployeeDetails.Name;
            }
        }

        public string EmpID
        {
            get
            {
                return ActivityLogDetails.EmployeeDetails.CardID;
            }
        }

        public string Start
        {
            get
            {
                // "{0:t}" is the short time pattern of the current culture; a null argument makes
                // string.Format write an empty string. Stop below formats the same way.
                return string.Format("{0:t}", ActivityLogDetails.Start);
            }
        }

        public string Stop
        {
            get
            {
                return string.Format("{0:t}", ActivityLogDetails.Stop);
            }
        }

        /// <summary>
        /// Rounds the stored seconds to the nearest whole minute, and a null value counts as 0. For
        /// example, 3725 s (1:02:05) has 5 leftover seconds and drops to 1:02:00, while 3695 s
        /// (1:01:35) has 35 and gains 25 to reach 1:02:00.
        /// </summary>
        public TimeSpan Elapsed
        {
            get
            {
                var timeSpan = TimeSpan.FromSeconds(ActivityLogDetails.Elapsed.GetValueOrDefault());

                // Exactly 30 leftover seconds rounds down, so 90 s gives 1 minute, not 2.
                if (timeSpan.Seconds > 30)
                {
                    timeSpan = timeSpan.Add(TimeSpan.FromSeconds(60 - timeSpan.Seconds));
                }
                else
                {
                    // Removing the seconds component leaves whole minutes; with 0 leftover seconds
                    // this subtracts nothing.
                    timeSpan = timeSpan.Subtract(TimeSpan.FromSeconds(timeSpan.Seconds));
                }

                return timeSpan;
            }
        }

        public string ElapsedTime
        {
            get
            {
                // Non-hourly activities show no elapsed time at all, even when the record holds
                // seconds.
                if (ActivityType == ActivityType.NonHourly)
                {
                    return string.Empty;
                }

                // Elapsed is recomputed on each of the three reads here. Hours is the hour
                // component after whole days, so 25 h prints "1:00". "#" prints nothing for 0, so
                // 45 minutes prints ":45", and 1 h 2 min prints "1:02". A zero span gives an empty
                // string.
                return Elapsed != TimeSpan.Zero ? string.Format("{0:#}:{1:0#}", Elapsed.Hours, Elapsed.Minutes) : string.Empty;
            }
        }

        public string IncomeAcct
        {
            get
            {
                // An IncomeAccountType of 0 hides the identifier and yields an empty string.
                return ActivityLogDetails.IncomeAccountType == 0 ? string.Empty : ActivityLogDetails.IncomeAccountIdentifier;
            }
        }

        public decimal EstCost
        {
            get
            {
                return ActivityLogDetails.EstCost;
            }
        }

        public decimal EstProfit
        {
            get
            {
                return ActivityLogDetails.EstProfit;
            }
        }

        public int? DaysOpen
        {
            get
            {
                // A value is given only when the balance amount or balance number is non-zero, or
                // the activity is non-chargeable. The record's Date must also fall before the
                // client's today. The result is the whole days from Date to the client's current
                // time: midnight three days back, read mid-afternoon, gives 3. Otherwise the
                // result is null.
                return !BalanceAmount.Equals(decimal.Zero) || !BalanceNo.Equals(decimal.Zero) || !ActivityLogDetails.ActivityStatus
                    ? (ActivityLogDetails.Date < DateUtility.TodayForClient() ? DateUtility.NowForClient().Subtract(ActivityLogDetails.Date).Days : default(int?))
                    : default(int?);
            }
        }

        public DateTime? Paychequedate
        {
            get
            {
                return ActivityLogDetails.Paychequedate;
            }
        }

        public string PaychequeNo
        {
            get
            {
                return ActivityLogDetails.PaychequeNo;
            }
        }

        public string UnitOfMeasure
        {
            get
            {
                return ActivityLogDetails.UnitOfMeasure;
            }
        }

        public decimal PerofHours
        {
            get
            {
                // Adjusted hours as a percentage of Hours, with 0 when Hours is 0 to avoid
                // dividing by zero. For example, AdjustHours 2 and Hours 8 give 25.
                return Hours == decimal.Zero ? decimal.Zero : (AdjustHours / Hours) * 100;
            }
        }

        public decimal PercentChargableHours
        {
            get
            {
                // Same zero guard; Charge 6 over Hours 8 gives 75.
                return Hours == decimal.Zero ? decimal.Zero : (Charge / Hours) * 100;
            }
        }

        public decimal PercentNonChargebleHours
        {
            get
            {
                // Same zero guard; NonCharge 2 over Hours 8 gives 25. Nothing requires this and
                // the chargeable percentage to add up to 100.
                return Hours == decimal.Zero ? decimal.Zero : (NonCharge / Hours) * 100;
            }
        }

        public decimal Charge
        {
            get
            {
                return ActivityLogDetails.Charge;
            }
        }

        public decimal NonCharge
        {
            get
            {
                return ActivityLogDetails.NonCharge;
            }
        }

        public decimal ChargeableAmount
        {
            get
            {
                // Adds the adjustment to the amount; an adjustment of -10 on 100 gives 90.
                return Amount + AdjustAmount;
            }
        }

        public decimal TotalDiff
        {
            get
            {
                // Rate difference per unit times billable units: Rate 50, RateBasis 45 and
                // BillableNo 3 give 15.
                return UnitDiff * BillableNo;
            }
        }

        public decimal? ActivityRateBasis
        {
            get
            {
                return ActivityLogDetails.ActivityRateBasis;
            }
        }

        public decimal? RateBasis
        {
            get
            {
                // Starts at 0, so any ActivityRateToUse other than 0, 1 or 2 returns 0. Branch 2
                // takes the activity's own rate basis and may return null; branch 1 takes the
                // customer's billing rate and branch 0 the employee's.
                decimal? result = new decimal(0);

                if (ActivityLogDetails.ActivityRateToUse.Equals(2))
                {
                    result = ActivityLogDetails.ActivityRateBasis;
                }
                else if (ActivityLogDetails.ActivityRateToUse.Equals(1))
                {
                    result = ActivityLogDetails.CustomerDetails.BillingRate;
                }
                else if (ActivityLogDetails.ActivityRateToUse.Equals(0))
                {
                    result = ActivityLogDetails.EmployeeDetails.BillingRate;
                }

                return result;
            }
        }

        public int ActivityRateToUse
        {
            get
            {
                return ActivityLogDetails.ActivityRateToUse;
            }
        }

        public string Description
        {
            get
            {
                return ActivityLogDetails.Description;
            }
        }

        public string Status
        {
            get
            {
                // Reads the record's own Status flag, not the job flag that JobStatus uses.
                return ActivityLogDetails.Status ? RFStrings.Reports_Active : RFStrings.Reports_InActive;
            }
        }

        public string GSTCode
        {
            get
            {
                return ActivityLogDetails.GSTCode;
            }
        }

        public decimal UnitDiff
        {
            get
            {
                // Convert.ToDecimal receives a boxed nullable decimal, so a null RateBasis counts
                // as 0 and UnitDiff then equals Rate.
                return Rate - Convert.ToDecimal(RateBasis);
            }
        }

        public int PayrollType
        {
            get
            {
                return ActivityLogDetails.PayrollType;
            }
        }

        public string EventId
        {
            get
            {
                // Returns the same value as SlipID.
                return ActivityLogDetails.SlipID;
            }
        }

        public int BusinessEventId
        {
            get
            {
                return ActivityLogDetails.BusinessEventId;
            }
        }

        public decimal SaleAmount
        {
            get
            {
                // Returns the same value as Amount.
                return ActivityLogDetails.Amount;
            }
        }

        public int? JobId
        {
            get
            {
                // JobId reads JobDetails directly, while JobNo below returns an empty string when
                // JobDetails is null.
                return ActivityLogDetails.JobDetails.Job;
            }
        }

        public string JobNo
        {
            get
            {
                return JobDetails == null ? string.Empty : JobDetails.JobNo;
            }
        }

        public string SlipNotes
        {
            get
            {
                return ActivityLogDetails.Notes;
            }
        }

        public string Identifier
        {
            get
            {
                // Takes the identifier from the employee card, not from the activity.
                return ActivityLogDetails.EmployeeDetails.Identifier;
            }
        }

        public int GroupEmpID
        {
            get
            {
                return ActivityLogDetails.GroupEmpID;
            }
        }

        public int GroupActivityID
        {
            get
            {
                return ActivityLogDetails.GroupActivityID;
            }
        }

        public int? GroupCustomerID
        {
            get
            {
                return ActivityLogDetails.GroupCustomerID;
            }
        }

        public RFEmployeeSlipDetailParentDataModel EmployeeSlipDetailGroup
        {
            get
            {
                if (_groupByEmployee == null)
                {
                    // The group captures the record's values at first read, and later reads return
                    // that same object without reading the record again. Its constructor rounds
                    // the hourly rate to four decimal places.
                    _groupByEmployee = new RFEmployeeSlipDetailParentDataModel(
                        ActivityLogDetails.GroupEmpID,
                        ActivityLogDetails.EmployeeDetails.CardID,
                        ActivityLogDetails.EmployeeDetails.Name,
                        ActivityLogDetails.EmployeeDetails.HourlyRate,
                        ActivityLogDetails.EmployeeDetails.HoursInWeeklyPayPeriod,
                        ActivityLogDetails.ActivityStatus,
                        ActivityLogDetails.ActivityType);
                }

                return _groupByEmployee;
            }
        }

        public RFActivitySlipDetailParentDataModel ActivitySlipDetailGroup
        {
            get
            {
                if (_groupByActivitySlipDetail == null)
                {
                    // Built lazily and cached like the employee group, keyed by GroupActivityID.
                    _groupByActivitySlipDetail = new RFActivitySlipDetailParentDataModel(
                        ActivityLogDetails.GroupActivityID,
                        ActivityLogDetails.ActivityIdentifier,
                        ActivityLogDetails.Activity,
                        ActivityLogDetails.ActivityStatus,
                        ActivityLogDetails.ActivityType);
                }

                return _groupByActivitySlipDetail;
            }
        }

        public RFCustomerSlipDetailParentDataModel CustomerSlipDetailGroup
        {
            get
            {
                if (_groupByCustomerSlipDetail == null)
                {
                    // A null GroupCustomerID is passed as 0.
                    _groupByCustomerSlipDetail = new RFCustomerSlipDetailParentDataModel(
                        ActivityLogDetails.GroupCustomerID.GetValueOrDefault(),
                        ActivityLogDetails.CustomerDetails.CardID,
                        ActivityLogDetails.CustomerDetails.Name,
                        ActivityLogDetails.ActivityStatus,
                        ActivityLogDetails.ActivityType);
                }

                return _groupByCustomerSlipDetail;
            }
        }

        public RFJobSlipDetailParentDataModel JobSlipDetailGroup
        {
            get
            {
                if (_groupByJobSlipDetail == null)
                {
                    // A null GroupJobID is passed as 0, and JobDetails must be non-null here.
                    _groupByJobSlipDetail = new RFJobSlipDetailParentDataModel(
                        ActivityLogDetails.GroupJobID.GetValueOrDefault(),
                        ActivityLogDetails.JobDetails.JobNo,
                        ActivityLogDetails.JobDetails.JobName,
                        ActivityLogDetails.ActivityStatus,
                        ActivityLogDetails.ActivityType);
                }

                return _groupByJobSlipDetail;
            }
        }

        public string SubtotalbyName
        {
            get
            {
                // The record's SubtotalbyType picks the display name; any value outside the four
                // handled cases falls back to the activity name, the same as Activity.
                if (ActivityLogDetails.SubtotalbyType == SubtotalBy.Activity)
                {
                    return ActivityLogDetails.Activity;
                }
                else if (ActivityLogDetails.SubtotalbyType == SubtotalBy.Customer)
                {
                    return ActivityLogDetails.CustomerDetails.Name;
                }
                else if (ActivityLogDetails.SubtotalbyType == SubtotalBy.Employee)
                {
                    return ActivityLogDetails.EmployeeDetails.Name;
                }
                else if (ActivityLogDetails.SubtotalbyType == SubtotalBy.Job)
                {
                    return ActivityLogDetails.JobDetails.JobName;
                }
                else
                {
                    return ActivityLogDetails.Activity;
                }
            }
        }

        /// <summary>
        /// The setter stores the value on the wrapped record rather than in this object, so it
        /// changes what SubtotalbyName and SubGroupId return. Any other holder of the same record
        /// also sees the change.
        /// </summary>
        public SubtotalBy SubtotalbyType { get { return ActivityLogDetails.SubtotalbyType; } set { ActivityLogDetails.SubtotalbyType = value; } }

        public int? SubGroupId
        {
            get
            {
                // Follows the same branches as SubtotalbyName but returns ids. For customer,
                // employee and job these are the card or job Id, not the Group* ids used by the
                // grouping objects.
                if (SubtotalbyType == SubtotalBy.Activity)
                {
                    return ActivityLogDetails.ActivityID;
                }
                else if (SubtotalbyType == SubtotalBy.Customer)
                {
                    return ActivityLogDetails.CustomerDetails.Id;
                }
                else if (SubtotalbyType == SubtotalBy.Employee)
                {
                    return ActivityLogDetails.EmployeeDetails.Id;
                }
                else if (SubtotalbyType == SubtotalBy.Job)
                {
                    return ActivityLogDetails.JobDetails.Id;
                }
                else
                {
                    return ActivityLogDetails.ActivityID;
                }
            }
        }

        /// <summary>
        /// This and every View* property below are null until a caller assigns them; this class
        /// neither sets nor reads them.
        /// </summary>
        public string ViewUnits
        {
            get;
            set;
        }

        public string ViewUnitCost
        {
            get;
            set;
        }

        public string ViewEstCost
        {
            get;
            set;
        }

        public string ViewEstProfit
        {
            get;
            set;
        }

        public string ViewAdjustNo
        {
            get;
            set;
        }

        public string ViewBillableNo
        {
            get;
            set;
        }

        public string ViewBilledNo
        {
            get;
            set;
        }

        public string ViewBalanceNo
        {
            get;
            set;
        }

        public string ViewAmount
        {
            get;
            set;
        }

        public string ViewAdjustAmount
        {
            get;
            set;
        }

        public string ViewBillableAmount
        {
            get;
            set;
        }

        public string ViewBilledAmount
        {
            get;
            set;
        }

        public string ViewBalanceAmount
        {
            get;
            set;
        }

        public string ViewPerComplete
        {
            get;
            set;
        }

        public string ViewRate
        {
            get;
            set;
        }

        public string ViewHours
        {
            get;
            set;
        }

        public string ViewAdjustHours
        {
            get;
            set;
        }

        public string ViewBilledHours
        {
            get;
            set;
        }

        public string ViewBalanceHours
        {
            get;
            set;
        }

        public string ViewCharge
        {
            get;
            set;
        }

        public string ViewNonCharge
        {
            get;
            set;
        }

        public string ViewChargeableAmount
        {
            get;
            set;
        }

        public string ViewPerofHours
        {
            get;
            set;
        }

        public string ViewPercentChargableHours
        {
            get;
            set;
        }

        public string ViewPercentNonChargebleHours
        {
            get;
            set;
        }

        public string ViewElapsedTime
        {
            get;
            set;
        }

        public string ViewIncomeAcct
        {
            get;
            set;
        }

        public string ViewSubtotalbyName
        {
            get;
            set;
        }

        public string ViewCardID
        {
            get;
            set;
        }

        #endregion

        #region Properties

        public IRptCardDetails ViewEmployeeDetails
        {
            get
            {
                // Returns the employee card only when its CardType is 17 and null otherwise.
                // ViewSupplierDetails does the same for 16, so at most one of the two is non-null.
                return ActivityLogDetails.EmployeeDetails.CardType.Equals((short)17) ? ActivityLogDetails.EmployeeDetails : null;
            }
        }

        public IRptCardDetails ViewSupplierDetails
        {
            get
            {
                return ActivityLogDetails.EmployeeDetails.CardType.Equals((short)16) ? ActivityLogDetails.EmployeeDetails : null;
            }
        }

        public bool GrandTotal
        {
            get
            {
                // Constant true for every row, whatever the record holds.
                return true;
            }
        }

        public IRptTimeBillingSummary ActivityLogDetails
        {
            get
            {
                // Every property that reads the record goes through here, so they all share the
                // one null-or-not state set by the constructor.
                return _activityLogDetails;
            }
        }

        #endregion
    }
}
