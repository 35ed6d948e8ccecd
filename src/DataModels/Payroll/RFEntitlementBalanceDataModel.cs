/*
 * Turns entitlement balance report entities into data models at two levels: a balance row per
 * employee and entitlement, and detail rows for single events. The shared base builds a card model
 * for the employee and category details for the entitlement at construction, then reads the hour
 * figures straight from the entity. The detail subclass replaces those hour properties with
 * versions rounded to two decimal places. When ParentEventId is 0 it also blanks hours, paid date,
 * note and employee details, so such rows show only period, id number and adjustment data.
 */
using System;
using VALNEVIK.Huxley.API.Entities.PayrollAU;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;
using VALNEVIK.Huxley.Services.Presentation.Reporting.Reports.Payroll;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFEntitlementBalanceDataModelBase : RFDataModel
    {
        private readonly IRptEntitlementBalanceBase _baseRptData;

        public RFEntitlementBalanceDataModelBase(IRptEntitlementBalanceBase entitlementBalanceEntity) : base(entitlementBalanceEntity)
        {
            _baseRptData = entitlementBalanceEntity;

            Employee = new RFEntitlementsCardDataModel(entitlementBalanceEntity.Employee);
            Entitlement = new PayrollCategoryDetails(entitlementBalanceEntity.Entitlement);
        }

        public RFEntitlementsCardDataModel Employee { get; set; }
        public PayrollCategoryDetails Entitlement { get; set; }

        public PayrollCategoryType CategoryType
        {
            // Falls back to PayrollCategoryType.Unknown when Entitlement is null; Entitlement is
            // settable, so a caller can replace it with null after construction.
            get { return Entitlement == null ? PayrollCategoryType.Unknown : Entitlement.CategoryType; }
        }

        public decimal? OpeningHours
        {
            get { return _baseRptData.OpeningHours; }
        }

        public decimal? HoursAccrued
        {
            get { return _baseRptData.HoursAccrued; }
        }

        public decimal? HoursTaken
        {
            get { return _baseRptData.HoursTaken; }
        }

        public decimal? AvailableHours
        {
            get { return _baseRptData.AvailableHours; }
        }

        public override int Id
        {
            get { return _baseRptData.Id; }
        }
    }

    /// <summary>
    /// Top level grouping model
    /// </summary>
    public class RFEntitlementBalanceDataModel : RFEntitlementBalanceDataModelBase
    {
        private readonly IRptEntitlementBalance _balanceRptData;

        public RFEntitlementBalanceDataModel(IRptEntitlementBalance entitlementBalanceEntity) : base(entitlementBalanceEntity)
        {
            _balanceRptData = entitlementBalanceEntity;
        }

        /// <summary>
        /// Nothing in these classes assigns this, so it stays null unless a caller sets it.
        /// </summary>
        public string EmployeeOrEntitlement { get; set; }
        public decimal? AvailableAmount
        {
            get { return _balanceRptData.AvailableAmount; }
        }
    }

    public class RFEntitlementBalanceDetailDataModel : RFEntitlementBalanceDataModelBase
    {
        private readonly IRptEntitlementBalanceDetail _rptData;

        public RFEntitlementBalanceDetailDataModel(IRptEntitlementBalanceDetail entitlementBalanceEntity) : base(entitlementBalanceEntity)
        {
            _rptData = entitlementBalanceEntity;
        }

        public int ParentEventId
        {
            get { return _rptData.ParentEventId; }
        }

        public decimal EntitlementAdjustment
        {
            get { return _rptData.EntitlementAdjustment; }
        }

        public DateTime? PaidDate
        {
            // A ParentEventId of 0 yields null here instead of the entity's date; any other value,
            // negative included, passes the date through.
            get { return _rptData.ParentEventId != 0 ? _rptData.PaidDate : null; }
        }

        public DateTime? PeriodStartDate
        {
            get { return _rptData.PeriodStartDate; }
        }

        public DateTime? PeriodEndDate
        {
            get { return _rptData.PeriodEndDate; }
        }

        public string IdNumber
        {
            get { return _rptData.IdNumber; }
        }

        public string Note
        {
            // Same ParentEventId rule as PaidDate, but a row without a parent event gets an empty
            // string, not null.
            get { return _rptData.ParentEventId != 0 ? _rptData.Note : string.Empty; }
        }

        public int DisplayIndex
        {
            // Reads the rounded HoursTaken declared below, not the base one. A row with
            // ParentEventId 0 therefore gets index 1 even if the entity carries hours taken.
            get { return HoursTaken.HasValue ? 2 : 1; }
        }

        public decimal? OpeningHours
        {
            get
            {
                // These four properties hide the base ones rather than override them, so code
                // holding the model as RFEntitlementBalanceDataModelBase sees the unrounded entity
                // values. Example: 7.605 rounds to 7.61 and -7.605 to -7.61, away from zero.
                return _rptData.ParentEventId != 0 && base.OpeningHours != null 
                    ? Math.Round((decimal)base.OpeningHours, 2, MidpointRounding.AwayFromZero) 
                    : (decimal?)null;
            }
        }

        public decimal? HoursAccrued
        {
            get
            {
                return _rptData.ParentEventId != 0 && base.HoursAccrued != null
                    ? Math.Round((decimal)base.HoursAccrued, 2, MidpointRounding.AwayFromZero) 
                    : (decimal?)null;
            }
        }

        public decimal? HoursTaken
        {
            get
            {
                return _rptData.ParentEventId != 0 && base.HoursTaken != null
                    ? Math.Round((decimal)base.HoursTaken, 2, MidpointRounding.AwayFromZero) 
                    : (decimal?)null;
            }
        }

        public decimal? AvailableHours
        {
            get
            {
                return _rptData.ParentEventId != 0 && base.AvailableHours != null
                    ? Math.Round((decimal)base.AvailableHours, 2, MidpointRounding.AwayFromZero) 
                    : (decimal?)null;
            }
        }

        public RFEntitlementsCardDataModel EmployeeDetails
        {
            // Returns null for rows without a parent event, while the inherited Employee property
            // still returns the card model for the same row.
            get { return _rptData.ParentEventId != 0 ? Employee : null; }
        }
    }
}
