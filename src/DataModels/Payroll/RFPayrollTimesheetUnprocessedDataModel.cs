/*
 * Presents one unprocessed timesheet entry for a payroll report: activity, job, customer, date,
 * unpaid hours and calculated amount, plus whether it is selected. The employee is wrapped on
 * first read in an RFPayrollEmployeeDataModel. That card model adds the hourly rate and weekly
 * hours, which are taken from the timesheet row rather than from the employee card.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TimeBilling;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFPayrollTimesheetUnprocessedDataModel : RFDataModel
	{
		/// <summary>
		/// Set only by the entity constructor; every property reads from it.
		/// </summary>
		private IRptPayrollTimesheetUnprocessed TimesheetUnprocessed;

	    private RFPayrollEmployeeDataModel _employee;
		
		public RFPayrollTimesheetUnprocessedDataModel()
		{
		}		
		
		public RFPayrollTimesheetUnprocessedDataModel(IRptPayrollTimesheetUnprocessed payrollTimesheet) : base(payrollTimesheet)
		{
			TimesheetUnprocessed = payrollTimesheet;
		}

		public override int Id => TimesheetUnprocessed.Id;
		public string PayrollCategory => TimesheetUnprocessed.PayrollCategory;
		public string ActivityIdentifier => TimesheetUnprocessed.ActivityIdentifier;
		public string ActivityName => TimesheetUnprocessed.ActivityName;
		public string JobName => TimesheetUnprocessed.JobName;
		public string CustomerName => TimesheetUnprocessed.CustomerName;
		public DateTime EntryDate => TimesheetUnprocessed.EntryDate;
		public decimal UnpaidHours => TimesheetUnprocessed.UnpaidHours;
		public decimal CalcAmount => TimesheetUnprocessed.CalcAmount;
		public bool IsSelected => TimesheetUnprocessed.Selected;

	    /// <summary>
	    /// Turns the selection flag into "YES" or "NO" text for display.
	    /// </summary>
	    public string IsSelectedString => IsSelected == false ? "NO" : "YES";

	    public PayFrequency PayFrequency => TimesheetUnprocessed.PayFrequency;

		public RFPayrollEmployeeDataModel Employee
		{
			get
			{
				if (_employee == null)
				{
					// Rate and weekly hours are copied from the timesheet row into the wrapper
					// when it is first built, and the cached instance is returned afterwards.
					_employee = new RFPayrollEmployeeDataModel(TimesheetUnprocessed.Employee)
					{
						HourlyRate = TimesheetUnprocessed.EmpHourlyRate, WeeklyHrs = TimesheetUnprocessed.EmpWeeklyHrs
					};
				}
				return _employee;
			}
		}
	}

	/// <summary>
	/// Card model extended with pay details; the internal setters let code in this assembly, such
	/// as the object initializer above, fill them after construction.
	/// </summary>
	public class RFPayrollEmployeeDataModel : RFCardDataModel
	{
		public decimal? HourlyRate { get; internal set; }
		public decimal? WeeklyHrs { get; internal set; }

		public RFPayrollEmployeeDataModel(IRptCardSummary epmloyee) : base(epmloyee)
		{
		}
	}
}
