using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TimeBilling;
using System;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.TimeBilling.ActivityLog
{
    /// <summary>
    /// Flat record that serves four report interfaces with a single set of values. Every member is
    /// a plain auto-property with no checks or derivation, so totals, balances and dates hold
    /// exactly what was assigned. Unset members keep their defaults: null for strings and
    /// references, 0 for numbers, false for booleans, DateTime.MinValue for Date and the zero value
    /// for the enums.
    /// </summary>
    public class ActivitySlipSummaryModel : IRptTimeBillingSummary, IRptActivityDetails, IRptUnProcessedActivity, ILookupKey
    {
        /// <summary>
        /// Gets or sets the customer details.
        /// </summary>
        /// <value>The customer details.</value>
        public IRptCardDetails CustomerDetails
        {
            // The customer, employee and supplier details are independent references. Setting one
            // does not clear the others, and any of them may be null.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the employee details.
        /// </summary>
        /// <value>The employee details.</value>
        public IRptCardDetails EmployeeDetails
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the supplier details.
        /// </summary>
        /// <value>The supplier details.</value>
        public IRptCardDetails SupplierDetails
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the job details.
        /// </summary>
        /// <value>The job details.</value>
        public IRptJobDetails JobDetails
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the group emp ID.
        /// </summary>
        /// <value>The group emp ID.</value>
        public System.Int32 GroupEmpID
        {
            // GroupEmpID and GroupActivityID are non-nullable and read 0 when unset.
            // GroupCustomerID and GroupJobID below can be null, so code that groups on all four
            // must handle both cases.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the group activity ID.
        /// </summary>
        /// <value>The group activity ID.</value>
        public System.Int32 GroupActivityID
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the group customer ID.
        /// </summary>
        /// <value>The group customer ID.</value>
        public System.Nullable<System.Int32> GroupCustomerID
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the group job ID.
        /// </summary>
        /// <value>The group job ID.</value>
        public System.Nullable<System.Int32> GroupJobID
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is header visible.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is header visible; otherwise, <c>false</c>.
        /// </value>
        public System.Boolean IsHeaderVisible
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the activity.
        /// </summary>
        /// <value>The activity.</value>
        public System.String Activity
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the business event id.
        /// </summary>
        /// <value>The business event id.</value>
        public System.Int32 BusinessEventId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the activity rate.
        /// </summary>
        /// <value>The activity rate.</value>
        public System.Decimal ActivityRate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the activity rate basis.
        /// </summary>
        /// <value>The activity rate basis.</value>
        public System.Nullable<System.Decimal> ActivityRateBasis
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the status of the activity slip.
        /// </summary>
        /// <value>The status of the activity slip.</value>
        public SlipStatus ActivitySlipStatus
        {
            // ActivitySlipStatus, ActivityStatus and Status are separate fields. None of them is
            // set from another.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the activity status.
        /// </summary>
        /// <value>The activity status.</value>
        public System.Boolean ActivityStatus
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the activity record id.
        /// </summary>
        /// <value>The activity record id.</value>
        public System.Int32 ActivityRecordId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the activity rate to use.
        /// </summary>
        /// <value>The activity rate to use.</value>
        public System.Int32 ActivityRateToUse
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the activity slip record id.
        /// </summary>
        /// <value>The activity slip record id.</value>
        public System.Int32 ActivitySlipRecordId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the card record id.
        /// </summary>
        /// <value>The card record id.</value>
        public System.Int32 CardRecordId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the type of the activity.
        /// </summary>
        /// <value>The type of the activity.</value>
        public ActivityType ActivityType
        {
            // This ActivityType is the enum, unlike the Boolean ActivityType on the slip detail
            // parent models. Type below is a separate Int16.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the activity ID.
        /// </summary>
        /// <value>The activity ID.</value>
        public System.Nullable<System.Int32> ActivityID
        {
            // ActivityID is nullable, while ActivityRecordId and ActivitySlipRecordId are not. An
            // unset value therefore shows as null here but as 0 in those.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the activity identifier.
        /// </summary>
        /// <value>The activity identifier.</value>
        public System.String ActivityIdentifier
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the adjust hours.
        /// </summary>
        /// <value>The adjust hours.</value>
        public System.Decimal AdjustHours
        {
            // The adjust, balance, billable and billed figures are stored as given. BalanceAmount,
            // for example, is not computed from the others, so whoever fills this record must keep
            // them consistent.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the adjust no.
        /// </summary>
        /// <value>The adjust no.</value>
        public System.Decimal AdjustNo
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the adjust amount.
        /// </summary>
        /// <value>The adjust amount.</value>
        public System.Decimal AdjustAmount
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>The amount.</value>
        public System.Decimal Amount
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the balance hours.
        /// </summary>
        /// <value>The balance hours.</value>
        public System.Decimal BalanceHours
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the balance no.
        /// </summary>
        /// <value>The balance no.</value>
        public System.Decimal BalanceNo
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the balance amount.
        /// </summary>
        /// <value>The balance amount.</value>
        public System.Decimal BalanceAmount
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the billable no.
        /// </summary>
        /// <value>The billable no.</value>
        public System.Decimal BillableNo
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the billable amount.
        /// </summary>
        /// <value>The billable amount.</value>
        public System.Decimal BillableAmount
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the billed no.
        /// </summary>
        /// <value>The billed no.</value>
        public System.Decimal BilledNo
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the billed hours.
        /// </summary>
        /// <value>The billed hours.</value>
        public System.Decimal BilledHours
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the billed amount.
        /// </summary>
        /// <value>The billed amount.</value>
        public System.Decimal BilledAmount
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the calculated amount.
        /// </summary>
        /// <value>The calculated amount.</value>
        public System.Decimal CalculatedAmount
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the charge.
        /// </summary>
        /// <value>The charge.</value>
        public System.Decimal Charge
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the chargeable amount.
        /// </summary>
        /// <value>The chargeable amount.</value>
        public System.Decimal ChargeableAmount
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the per of hours.
        /// </summary>
        /// <value>The per of hours.</value>
        public System.Decimal PerofHours
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>The date.</value>
        public System.DateTime Date
        {
            // Date is not nullable, so an unset value is DateTime.MinValue rather than null.
            // FinishDate, Start and the other dates below can be null.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the days open.
        /// </summary>
        /// <value>The days open.</value>
        public System.Nullable<System.Int32> DaysOpen
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public System.String Description
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the elapsed.
        /// </summary>
        /// <value>The elapsed.</value>
        public System.Nullable<System.Int32> Elapsed
        {
            // Elapsed and ElapsedTime are independent values. Assigning one does not update the
            // other.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the elapsed time.
        /// </summary>
        /// <value>The elapsed time.</value>
        public System.String ElapsedTime
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the cost of est.
        /// </summary>
        /// <value>The cost of est.</value>
        public System.Decimal EstCost
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the est profit.
        /// </summary>
        /// <value>The est profit.</value>
        public System.Decimal EstProfit
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the finish date.
        /// </summary>
        /// <value>The finish date.</value>
        public System.Nullable<System.DateTime> FinishDate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the hours.
        /// </summary>
        /// <value>The hours.</value>
        public System.Decimal Hours
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the income acct.
        /// </summary>
        /// <value>The income acct.</value>
        public System.String IncomeAcct
        {
            // IncomeAcct and IncomeAccountIdentifier are separate strings with no link between
            // them.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the account identifier.
        /// </summary>
        /// <value>The account identifier.</value>
        public System.String IncomeAccountIdentifier
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the income account type.
        /// </summary>
        /// <value>The type of the account.</value>
        public AccountType IncomeAccountType
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the income account level.
        /// </summary>
        /// <value>The account level.</value>
        public System.Int32 IncomeAccountLevel
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public System.String Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the notes.
        /// </summary>
        /// <value>The notes.</value>
        public System.String Notes
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the non charge.
        /// </summary>
        /// <value>The non charge.</value>
        public System.Decimal NonCharge
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Paychequedate.
        /// </summary>
        /// <value>The Paychequedate.</value>
        public System.Nullable<System.DateTime> Paychequedate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the paycheque no.
        /// </summary>
        /// <value>The paycheque no.</value>
        public System.String PaychequeNo
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the payroll category.
        /// </summary>
        /// <value>The payroll category.</value>
        public System.String PayrollCategory
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the rate.
        /// </summary>
        /// <value>The rate.</value>
        public System.Decimal Rate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the slip ID.
        /// </summary>
        /// <value>The slip ID.</value>
        public System.String SlipID
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the start.
        /// </summary>
        /// <value>The start.</value>
        public System.Nullable<System.DateTime> Start
        {
            // Start, StartDate, StartTime, Stop and StopTime are independent nullable values.
            // Nothing here combines a date part with a time part.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>The start date.</value>
        public System.Nullable<System.DateTime> StartDate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the start time.
        /// </summary>
        /// <value>The start time.</value>
        public System.Nullable<System.DateTime> StartTime
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the stop.
        /// </summary>
        /// <value>The stop.</value>
        public System.Nullable<System.DateTime> Stop
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the stop time.
        /// </summary>
        /// <value>The stop time.</value>
        public System.Nullable<System.DateTime> StopTime
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the units.
        /// </summary>
        /// <value>The units.</value>
        public System.Decimal Units
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the unit cost.
        /// </summary>
        /// <value>The unit cost.</value>
        public System.Decimal UnitCost
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the unit of measure.
        /// </summary>
        /// <value>The unit of measure.</value>
        public System.String UnitOfMeasure
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the type of the subtotal by.
        /// </summary>
        /// <value>The type of the subtotal by.</value>
        public SubtotalBy SubtotalbyType
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the GST code.
        /// </summary>
        /// <value>The GST code.</value>
        public System.String GSTCode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the normal rate.
        /// </summary>
        /// <value>The normal rate.</value>
        public System.Double NormalRate
        {
            // NormalRate is double, while every other rate here is decimal. Arithmetic that mixes
            // them needs an explicit conversion, and converting between the two can lose
            // precision.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the rate basis.
        /// </summary>
        /// <value>The rate basis.</value>
        public System.Nullable<Decimal> RateBasis
        {
            // RateBasis and ActivityRateBasis are nullable, so null is distinct from 0. Check
            // HasValue before reading Value.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the rate billed.
        /// </summary>
        /// <value>The rate billed.</value>
        public System.Decimal RateBilled
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the selected.
        /// </summary>
        /// <value>The selected.</value>
        public System.String Selected
        {
            // Selected is a string, not a Boolean, so any selection flag is whatever text the
            // caller stores.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>The status.</value>
        public Boolean Status
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the total diff.
        /// </summary>
        /// <value>The total diff.</value>
        public System.Decimal TotalDiff
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        public System.Int16 Type
        {
            // Type is Int16. An Int32 needs an explicit cast to fit, and outside -32768 to 32767
            // that cast wraps silently in an unchecked context.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the unit diff.
        /// </summary>
        /// <value>The unit diff.</value>
        public System.String UnitDiff
        {
            // UnitDiff is a string while TotalDiff is decimal, so it cannot be summed or compared
            // numerically without parsing.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the type of the payroll.
        /// </summary>
        /// <value>The type of the payroll.</value>
        public System.Int32 PayrollType
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        public System.Int32 Id
        {
            // Id is separate from ActivityRecordId, ActivitySlipRecordId and CardRecordId, and it
            // is not filled from any of them.
            get;
            set;
        }
    }
}
