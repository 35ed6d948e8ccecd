/*
 * Presents one payroll register line in the category summary report, with amounts and hours for
 * five periods. The payroll category model, the group summary and the hours helper are each built
 * on first read and then reused. The group summary is built from the cached category and the hours
 * helper holds a reference back to this model. When the category's id matches the Entitlements
 * summary type, amounts are blanked, and only the hours helper shows hours. Otherwise hours are
 * shown only for hourly wage categories.
 */
using System.Windows;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
	public class RFPayrollCategorySummaryDataModel : RFDataModel
	{
		/// <summary>
		/// Declared without a modifier, so it is private; set once in the constructor and read by
		/// every property.
		/// </summary>
		IRptRegisterDetail RegisterDetailEntity;	

		private RFPayrollCategoryListDataModel _payrollCategory;
		private RFPayrollCategoryGroupSummary _categoryGroupSummary;
		private RFPayrollCategoryHours _hoursGroup;

		public RFPayrollCategorySummaryDataModel(IRptRegisterDetail registerDetailEntity)
			: base(registerDetailEntity)
		{
			RegisterDetailEntity = registerDetailEntity;
		}

		public override int Id => RegisterDetailEntity.Id;
		public RFPayrollCategoryListDataModel PayrollCategory
		{
			get
			{
				if (_payrollCategory == null)
				{
					_payrollCategory = new RFPayrollCategoryListDataModel(RegisterDetailEntity.PayrollCategory);
				}
				return _payrollCategory;
			}
		}

		public RFPayrollCategoryGroupSummary CategoryGroupSummary
		{
			get
			{
				if (_categoryGroupSummary == null)
				{
					// Reading CategoryGroupSummary also forces PayrollCategory to be built, so
					// both are created from the same register entity.
					_categoryGroupSummary = new RFPayrollCategoryGroupSummary(PayrollCategory);
				}

				return _categoryGroupSummary;
			}
		}	

		public RFPayrollCategoryHours HoursGroup
		{
			get
			{
				if (_hoursGroup == null)
					_hoursGroup = new RFPayrollCategoryHours(this);

				return _hoursGroup;
			}
		}

		/// <summary>
		/// Amounts are suppressed for entitlement rows, which carry hours instead; for example an
		/// entitlement line with Period1Amount 50 shows null here.
		/// </summary>
		public decimal? Period1Amount => (PayrollCategory.CategoryId == (int)PayrollCategorySummaryType.Entitlements) ? null : RegisterDetailEntity.Period1Amount;
		public decimal? Period2Amount => (PayrollCategory.CategoryId == (int)PayrollCategorySummaryType.Entitlements) ? null : RegisterDetailEntity.Period2Amount;
		public decimal? Period3Amount => (PayrollCategory.CategoryId == (int)PayrollCategorySummaryType.Entitlements) ? null : RegisterDetailEntity.Period3Amount;
		public decimal? Period4Amount => (PayrollCategory.CategoryId == (int)PayrollCategorySummaryType.Entitlements) ? null : RegisterDetailEntity.Period4Amount;
		public decimal? Period5Amount => (PayrollCategory.CategoryId == (int)PayrollCategorySummaryType.Entitlements) ? null : RegisterDetailEntity.Period5Amount;

		/// <summary>
		/// These pass the raw hours through unfiltered; RFPayrollCategoryHours applies the display
		/// rules.
		/// </summary>
		public decimal? Period1Hours => RegisterDetailEntity.Period1Hours;
		public decimal? Period2Hours => RegisterDetailEntity.Period2Hours;
		public decimal? Period3Hours => RegisterDetailEntity.Period3Hours;
		public decimal? Period4Hours => RegisterDetailEntity.Period4Hours;
		public decimal? Period5Hours => RegisterDetailEntity.Period5Hours;
	}

	/// <summary>
	/// Decides whether a summary line shows an hours row and which hour values it exposes.
	/// </summary>
	public class RFPayrollCategoryHours
	{
		public RFPayrollCategoryHours(RFPayrollCategorySummaryDataModel dataModel)
		{
			DataModel = dataModel;			
		}

		private RFPayrollCategorySummaryDataModel DataModel { get; set; }

		/// <summary>
		/// Visible only for entitlement categories; an hourly wage line gets HoursText but stays
		/// collapsed here.
		/// </summary>
		public Visibility HoursVisibility => (DataModel.PayrollCategory.CategoryId == (int)PayrollCategorySummaryType.Entitlements) ? Visibility.Visible :  Visibility.Collapsed;

		/// <summary>
		/// "Hours" for entitlements, or for wages whose WageTypeId is Hourly; null for everything
		/// else, such as salaried wages or expenses.
		/// </summary>
		public string HoursText => (DataModel.PayrollCategory.CategoryId == (int)PayrollCategorySummaryType.Entitlements || (DataModel.PayrollCategory.CategoryId == (int)PayrollCategorySummaryType.Wages && DataModel.PayrollCategory.WageTypeId == (int)WageType.Hourly)) ? "Hours" : null;

		/// <summary>
		/// Each period's hours is exposed only when HoursText is set, so a salaried wage line
		/// yields null even if the register holds hours for it.
		/// </summary>
		public decimal? Period1Hours => !string.IsNullOrEmpty(HoursText) ? DataModel.Period1Hours : null;
		public decimal? Period2Hours => !string.IsNullOrEmpty(HoursText) ? DataModel.Period2Hours : null;
		public decimal? Period3Hours => !string.IsNullOrEmpty(HoursText) ? DataModel.Period3Hours : null;
		public decimal? Period4Hours => !string.IsNullOrEmpty(HoursText) ? DataModel.Period4Hours : null;
		public decimal? Period5Hours => !string.IsNullOrEmpty(HoursText) ? DataModel.Period5Hours : null;
	}
}
