/*
 * Presents one timesheet entry for the payroll timesheet report. It exposes the hours recorded on
 * each weekday, their total, and the category, activity, job and customer text. The constructor
 * also builds an RFPayrollTimesheetEmpDtls from the same entity, so every entry carries its
 * employee's name and identifier. That object's Id is the employee id, so entries for one employee
 * produce details objects that share an Id.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFPayrollTimesheetDataModel : RFDataModel
    {
        private readonly IRptPayrollTimesheet _rptData;
        public RFPayrollTimesheetDataModel()
        {
        }

        public RFPayrollTimesheetDataModel(IRptPayrollTimesheet payrollTimesheet) : base(payrollTimesheet)
        {
            _rptData = payrollTimesheet;

            // Employee details are captured once at construction; later changes to the entity's
            // employee fields are not reflected.
            EmpDtls = new RFPayrollTimesheetEmpDtls(payrollTimesheet);
        }
        
        /// <summary>
        /// Id is EntryIdentifier, which is distinct from the EntryId exposed below.
        /// </summary>
        public override int Id => _rptData.EntryIdentifier;

        public int EntryId => _rptData.EntryId;

        public RFPayrollTimesheetEmpDtls EmpDtls { get; set; }

        public string PayrollCategoryDesc => _rptData.PayrollCategory.CategoryDescription;

        public string ActivityName => _rptData.ActivityName;

        public string JobName => _rptData.JobName;

        public string CustomerName => _rptData.CustomerName;

        public string Notes => _rptData.Notes;

        public string StartStopDesc => _rptData.StartStopDescription;

        /// <summary>
        /// Each day is nullable; a day with no recorded hours stays null here but counts as zero in
        /// TotalHours.
        /// </summary>
        public decimal? Mon => _rptData.MonHours;

        public decimal? Tue => _rptData.TueHours;
        
        public decimal? Wed => _rptData.WedHours;
        
        /// <summary>
        /// Thursday comes from the entity's ThurHours field.
        /// </summary>
        public decimal? Thu => _rptData.ThurHours;
        
        public decimal? Fri => _rptData.FriHours;
        
        public decimal? Sat => _rptData.SatHours;
        
        public decimal? Sun => _rptData.SunHours;

        public decimal TotalHours
        {
            get
            {
                // Sums only the days that have values, so all-null days give 0; for example Mon 8,
                // Tue null, Wed 7.5 gives 15.5.
                decimal val = 0;

                if (Mon != null)
                {
                    val += Mon.Value;
                }
                if (Tue != null)
                {
                    val += Tue.Value;
                }
                if (Wed != null)
                {
                    val += Wed.Value;
                }
                if (Thu != null)
                {
                    val += Thu.Value;
                }
                if (Fri != null)
                {
                    val += Fri.Value;
                }
                if (Sat != null)
                {
                    val += Sat.Value;
                }
                if (Sun != null)
                {
                    val += Sun.Value;
                }
                return val;
            }
        }

        public string CustomList1 => _rptData.CustomList1;

        public string CustomList2 => _rptData.CustomList2;

        public string CustomList3 => _rptData.CustomList3;
        public DateTime StartDate => _rptData.StartDate;
        public DateTime EndDate => _rptData.EndDate;
        /// <summary>
        /// Passed through so a consumer can order the weekday columns from the week's first day.
        /// </summary>
        public DayOfWeek FirstDayOfWeek => _rptData.FirstDay;
        public string Identifier => _rptData.Identifier;
    }


    /// <summary>
    /// Employee header for timesheet entries, copying the name and identifier from the entry.
    /// </summary>
    public class RFPayrollTimesheetEmpDtls : RFDataModel
    {
        private readonly int _id;

        public RFPayrollTimesheetEmpDtls(IRptPayrollTimesheet payrollTimesheet)
        {
            // Uses the employee id as Id, so all entries for the same employee yield details with
            // equal Ids.
            _id = payrollTimesheet.EmpId;
            EmpName = payrollTimesheet.EmpName;
            EmpIdentifier = payrollTimesheet.EmpIdentifier;
        }
        public decimal? HourlyRate { get; private set; }
        public decimal? WeeklyHrs { get; private set; }
        public string EmpName { get; private set; }
        public string EmpIdentifier { get; private set; }
        public override int Id => _id;
    }
}
