/*
 * Adapts one payroll category for the amount-by-category report by pairing it with the report
 * group it was placed in, and turns both into display text. The wrapped category supplies the name
 * and the numeric type id. The group value supplies the Id, the group heading and the footer
 * label. Nothing is cached: each getter reads the two readonly fields set in the constructor and,
 * where it needs text, looks up a localised resource.
 */
using VALNEVIK.Huxley.API.Entities.PayrollAU;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TimeBilling;
using VALNEVIK.Huxley.RF.API.Core.ViewModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Job;
using VALNEVIK.Huxley.RF.Resources.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
	public class PayrollAmountByCategoryCategory : RFDataModel
	{
		/// <summary>
		/// The source category; CategoryName, CategoryTypeId and CategoryType all read from it.
		/// </summary>
		private readonly IRptPayrollCategory _category;
		/// <summary>
		/// The report group, which decides Id, CategoryGroupName and FooterLabelText independently
		/// of the category's own type.
		/// </summary>
		private readonly PayrollAmountByCategoryReportCategoryType _categoryTpe;

		public PayrollAmountByCategoryCategory(IRptPayrollCategory payrollCategory, PayrollAmountByCategoryReportCategoryType categoryType)
		{
			_category = payrollCategory;
			_categoryTpe = categoryType;
		}


		/// <summary>
		/// Id comes from the group, not from the category, so every category placed in the same
		/// group reports the same Id, for example two wage categories in the Wages group.
		/// </summary>
		public override int Id => (int) _categoryTpe;

		public string CategoryName => _category.CategoryDescription;
		

		public int CategoryTypeId => _category.CategoryTypeId;

		public string CategoryType
		{
			get
			{
				// The stored integer is compared against PayrollCategoryType values cast to int;
				// any type not listed, such as entitlements or taxes, falls through to an empty
				// string.
				switch (_category.CategoryTypeId)
				{
					case (int) PayrollCategoryType.Wages:
						return RFLocalisationUtil.ToRFLocalisedString("Report_Enum_PayrollCategory_Type_Wages");
					case (int) PayrollCategoryType.Expenses:
						return RFLocalisationUtil.ToRFLocalisedString("Report_Enum_PayrollCategory_Type_Expenses");
					case (int) PayrollCategoryType.Deductions:
						return RFLocalisationUtil.ToRFLocalisedString("Report_Enum_PayrollCategory_Type_Dedcutions");
					case (int) PayrollCategoryType.SuperExpense:
						return RFLocalisationUtil.ToRFLocalisedString("Report_Enum_PayrollCategory_Type_SuperExpenses");
					// Compulsory and salary-sacrifice super deductions share one label, so both
					// read the same in the report.
					case (int) PayrollCategoryType.SuperDeductionCompulsory:
					case (int) PayrollCategoryType.SuperDeductionSalarySacrifice:
						return RFLocalisationUtil.ToRFLocalisedString("Report_Enum_PayrollCategory_Type_SuperDeductions");
					default:
						return string.Empty;
				}
			}
		}

		public string CategoryGroupName
		{
			get
			{
				// Any group value outside the three handled cases gives an empty heading rather
				// than throwing.
				switch (_categoryTpe)
				{
					case PayrollAmountByCategoryReportCategoryType.Wages:
						return RFLocalisationUtil.ToRFLocalisedString("Report_Payroll_AmountByCategory_CategoryGroup_Wages");
					case PayrollAmountByCategoryReportCategoryType.Super:
						return RFLocalisationUtil.ToRFLocalisedString("Report_Payroll_AmountByCategory_CategoryGroup_Super");
					case PayrollAmountByCategoryReportCategoryType.NotAssigned:
						return RFLocalisationUtil.ToRFLocalisedString("Report_Payroll_AmountByCategory_CategoryGroup_NotAssigned");
					default:
						return string.Empty;
				}

			}
		}

		public string FooterLabelText
		{
			get
			{
				switch (_categoryTpe)
				{
					// NotAssigned gets null rather than a label; every other group value,
					// including ones outside the enum, gets the fixed "Total:" text.
					case PayrollAmountByCategoryReportCategoryType.NotAssigned:
						return null;
					default:
						return "Total:";
				}

			}
		}
	}
}
