/*
 * Sorts a payroll category into a pay run summary group and gives that group its display name and
 * order. It also flags entitlement categories as hour-based. Equality and hashing use only the
 * group, so summaries built from different categories in the same group compare equal. They
 * collapse together when used as keys or in grouping.
 */
using System;
using VALNEVIK.Huxley.API.Entities.PayrollAU;
using VALNEVIK.Huxley.API.Enums;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll.ARLive
{
	public class RFPayrunPayrollCategoryGroupSummary
	{
		public RFPayrunPayrollCategoryGroupSummary(RFPayrunPayrollCategoryDataModel dataModel)
		{
			// A null model leaves every property at its default: CategoryId 0, null names, the
			// default group value and IsHours false.
			if (dataModel == null)
			{
				return;
			}

			CategoryId = dataModel.Id;
			CategoryName = dataModel.CategoryDescription;

			CategoryGroup = GetPayrunSummaryGroup(dataModel.CategoryTypeId, dataModel.IsBeforeTax, dataModel.StpCategory);

			// Must run after CategoryGroup is set, because the name is derived from it.
			CategoryTypeName = GetPayrunSummaryGroupName(CategoryGroup);
            
			IsHours = dataModel.CategoryTypeId == (int)PayrollCategoryType.Entitlement;
		}

		public int CategoryId { get; private set; }

		public string CategoryName { get; private set; }

		public RFPayrunSummaryGroup CategoryGroup { get; private set; }

		public string CategoryTypeName { get; private set; }

		public bool IsHours { get; private set; }

		public int DisplayIndex
		{
			// Ordering by this index follows the numeric values of the RFPayrunSummaryGroup
			// members.
			get { return (int)CategoryGroup; }
		}

		public static RFPayrunSummaryGroup GetPayrunSummaryGroup(int payrollCategoryType, bool isBeforeTax, STPCategory stpCategory)
		{
            switch (payrollCategoryType)
            {
                case (int)PayrollCategoryType.Deduction:
                    // Income tax deductions go into Taxes before the before/after tax split is
                    // checked, so they never appear among ordinary deductions.
                    if (stpCategory == STPCategory.IncomeTax)
                    {
                        return RFPayrunSummaryGroup.Taxes;
                    }
                    return isBeforeTax ? RFPayrunSummaryGroup.DeductionsBeforeTax : RFPayrunSummaryGroup.DeductionsAfterTax;

                case (int)PayrollCategoryType.SuperannuationDeductionBeforeTax:
                    return RFPayrunSummaryGroup.SuperannuationBeforeTax;

                case (int)PayrollCategoryType.SuperannuationDeductionAfterTax:
                    return RFPayrunSummaryGroup.SuperannuationAfterTax;

                case (int)PayrollCategoryType.SuperannuationExpense:
                    return RFPayrunSummaryGroup.SuperannuationExpenses;

                case (int)PayrollCategoryType.Wage:
                    return isBeforeTax ? RFPayrunSummaryGroup.WagesBeforeTax : RFPayrunSummaryGroup.WagesAfterTax;

                case (int)PayrollCategoryType.Tax:
                    return RFPayrunSummaryGroup.Taxes;

                case (int)PayrollCategoryType.Expense:
                    return RFPayrunSummaryGroup.Expenses;

                case (int)PayrollCategoryType.Entitlement:
                    return RFPayrunSummaryGroup.Entitlements;

                // Any category type not listed above, including unknown values, lands in Other
                // instead of failing.
                default:
                    return RFPayrunSummaryGroup.Other;
            }
        }

		public static string GetPayrunSummaryGroupName(RFPayrunSummaryGroup group)
		{
			switch (group)
			{
				case RFPayrunSummaryGroup.WagesBeforeTax:
					return "Wages";

				case RFPayrunSummaryGroup.DeductionsBeforeTax:
					return "Deductions (before tax)";

				case RFPayrunSummaryGroup.SuperannuationBeforeTax:
					return "Superannuation Deductions (before tax)";

				case RFPayrunSummaryGroup.Taxes:
					return "Taxes";

				case RFPayrunSummaryGroup.WagesAfterTax:
					return "Wages (tax free)";

				case RFPayrunSummaryGroup.DeductionsAfterTax:
					return "Deductions (after tax)";

				case RFPayrunSummaryGroup.SuperannuationAfterTax:
					return "Superannuation Deductions (after tax)";

                case RFPayrunSummaryGroup.SuperannuationExpenses:
                    return "Superannuation Expenses";

				case RFPayrunSummaryGroup.Expenses:
					return "Expenses";

				case RFPayrunSummaryGroup.Entitlements:
					return "Entitlements";

				case RFPayrunSummaryGroup.Other:
					return "Other";

				// A group value without a case here throws, so any new RFPayrunSummaryGroup member
				// needs a name added above.
				default:
					throw new ArgumentOutOfRangeException("group", group, null);
			}
		}

		public override bool Equals(object obj)
		{
			var item = obj as RFPayrunPayrollCategoryGroupSummary;

			if (item == null)
			{
				return false;
			}

			// CategoryId and CategoryName are ignored: two different wage categories with the same
			// tax treatment are equal.
			return item.CategoryGroup == CategoryGroup;
		}

		public override int GetHashCode()
		{
			// Consistent with Equals, which compares only CategoryGroup.
			return (int)CategoryGroup;
		}
	}
}
