/*
 * Wraps one pay run register detail row for reporting. It creates on first access, and then
 * reuses, its payroll category model, the group summary built from that model, and an hours helper
 * that reads back from this object.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll.ARLive
{
	public class RFPayrunActivityDataModel : RFDataModel
	{
		private readonly IRptPayrunRegisterDetail _registerDetailEntity;
		/// <summary>
		/// CategoryGroupSummary and HoursGroup both reach the category through this cached
		/// instance, so the category model is built once per row.
		/// </summary>
		private RFPayrunPayrollCategoryDataModel _payrollCategory;
		private RFPayrunPayrollCategoryGroupSummary _categoryGroupSummary;
		private RFPayrunPayrollCategoryHours _hoursGroup;

		public RFPayrunActivityDataModel(IRptPayrunRegisterDetail registerDetailEntity)
			: base(registerDetailEntity)
		{
			_registerDetailEntity = registerDetailEntity;
		}

		public override int Id
		{
			get
			{
				return _registerDetailEntity.Id;
			}
		}

		public RFPayrunPayrollCategoryDataModel PayrollCategory
		{
			get { return _payrollCategory ?? (_payrollCategory = new RFPayrunPayrollCategoryDataModel(_registerDetailEntity.PayrollCategory)); }
		}

		public RFPayrunPayrollCategoryGroupSummary CategoryGroupSummary
		{
			get { return _categoryGroupSummary ?? (_categoryGroupSummary = new RFPayrunPayrollCategoryGroupSummary(PayrollCategory)); }
		}

		public RFPayrunPayrollCategoryHours HoursGroup
		{
			get
			{
				return _hoursGroup ?? (_hoursGroup = new RFPayrunPayrollCategoryHours(this));
			}
		}

		public decimal? PeriodAmount
		{
			// Category type 4 reports no amount: it gives null instead of the register detail's
			// amount.
			get { return PayrollCategory.CategoryTypeId == 4 ? default(decimal?) : _registerDetailEntity.PeriodAmount; }
		}

		public decimal? PeriodHours
		{
			get { return _registerDetailEntity.PeriodHours; }
		}
	}
}
