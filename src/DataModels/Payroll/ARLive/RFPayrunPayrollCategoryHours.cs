/*
 * Supplies the hours label, visibility and value for a register activity row. Hours are shown only
 * for entitlement and hourly wage categories.
 */
using System.Windows;
using VALNEVIK.Huxley.API.Entities.PayrollAU;
using VALNEVIK.Huxley.API.Enums;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll.ARLive
{
	public class RFPayrunPayrollCategoryHours
	{
		public RFPayrunPayrollCategoryHours(RFPayrunActivityDataModel dataModel)
		{
			DataModel = dataModel;
		}

		private RFPayrunActivityDataModel DataModel { get; set; }

		public Visibility HoursVisibility
		{
			get
			{
				// Only entitlements are made visible here, not hourly wages; Hidden keeps the
				// element's layout space, unlike Collapsed.
				return DataModel.PayrollCategory.CategoryTypeId == (int)PayrollCategoryType.Entitlement ? Visibility.Visible : Visibility.Hidden;
			}
		}

		public string HoursText
		{
			get
			{
				if (DataModel.PayrollCategory.CategoryTypeId == (int)PayrollCategoryType.Entitlement ||
				    (DataModel.PayrollCategory.CategoryTypeId == (int)PayrollCategoryType.Wage && DataModel.PayrollCategory.WageTypeId == (int)WageType.Hourly))
				{
					return "Hours";
				}

				return null;
			}
		}

		public decimal? PeriodHours
		{
			get
			{
				// Hours pass through only when HoursText is set, so a wage row whose wage type is
				// not hourly reports null hours.
				return string.IsNullOrEmpty(HoursText) ? default(decimal?) : DataModel.PeriodHours;
			}
		}
	}
}
