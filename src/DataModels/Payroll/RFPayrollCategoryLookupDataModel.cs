/*
 * Wraps a payroll category lookup entry so it can be used as a data model, exposing its id,
 * description and a fixed English name for its type. It implements IRFDataModel directly rather
 * than deriving from RFDataModel. That is why it supplies Id and ModelType itself.
 */
using System;
using VALNEVIK.Huxley.API.Entities.PayrollAU;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.RF.API.Core.ViewModels;
namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
	public class RFPayrollCategoryLookupDataModel :IRFDataModel
	{
		private readonly IPayrollCategoriesLookup _categoryLookup;

		public RFPayrollCategoryLookupDataModel(IPayrollCategoriesLookup categoryLookup)
		{
			_categoryLookup = categoryLookup;
		}

		public int Id => _categoryLookup.Id;

		/// <summary>
		/// Reports the runtime type of the wrapped lookup object, not the type of this wrapper.
		/// </summary>
		public Type ModelType => _categoryLookup.GetType();

		/// <summary>
		/// CategoryId and CategoryTypeId return the same number: the lookup's category type cast to
		/// int, not the lookup's own Id.
		/// </summary>
		public int CategoryId => (int)_categoryLookup.Type;

		public int CategoryTypeId => (int) _categoryLookup.Type;

		public string CategoryTypeDescription
		{
			get
			{
				// Group and Deductions2 both show as "Group", and the three super types all show
				// as "Superannuation". Any other value shows "Unknown".
				switch (_categoryLookup.Type)
				{
					case PayrollCategoryType.Wages:
						return "Wages";
					case PayrollCategoryType.Deductions:
						return "Deduction";
					case PayrollCategoryType.Entitlements:
						return "Entitlements";
					case PayrollCategoryType.Expenses:
						return "Expenses";
					case PayrollCategoryType.Group:
					case PayrollCategoryType.Deductions2:
						return "Group";
					case PayrollCategoryType.Taxes:
						return "Taxes";
					case PayrollCategoryType.SuperExpense:
					case PayrollCategoryType.SuperDeductionCompulsory:
					case PayrollCategoryType.SuperDeductionSalarySacrifice:
						return "Superannuation";
					default:
						return "Unknown";

				}

			}
		}
		public string CategoryDescription => _categoryLookup.Description;

	}


}
