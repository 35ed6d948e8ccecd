using VALNEVIK.Huxley.API.Entities.PayrollAU;
using VALNEVIK.Huxley.API.Enums.Payroll;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.RF.API.Core.ViewModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Resources.Utilities;
using System;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    /// <summary>
    /// Represents the Super payroll category object used in the Find dialogue
    /// </summary>
	public class RFSuperannuationPayrollCategoryListDataModel: IRFDataModel
	{
		private readonly IPayrollCategoriesLookup _category;

		public RFSuperannuationPayrollCategoryListDataModel(IPayrollCategoriesLookup category)
		{
			_category = category;
		}

		/// <summary>
		/// Get the superannaution contribution type of the category in a localised format
		/// </summary>
		public string SuperannuationContributionType
		{
            get
            {
                // The text depends on the static product profile held by RFDataViewModelFactory,
                // so the same category can read differently per profile.
                return SuperannuationContributionBasis.GetLocalisedText(RFDataViewModelFactory.ProductProfile);
            }
		}

        /// <summary>
        /// Derives the contribution basis from category type and ContributionBasis code. Expense
        /// codes 0, 1 and 2 map to Ordinary, Salary and Wage, and any other code maps to None.
        /// After-tax code 0 gives EmployeeAdditional and every other code gives Surcharge.
        /// Before-tax always gives SalarySacrifice.
        /// </summary>
        private SuperannuationContributionBasis SuperannuationContributionBasis
        {
            get
            {
                if (_category.Type == PayrollCategoryType.SuperannuationExpense)
                {
                    switch (_category.ContributionBasis)
                    {
                        case 0:
                            return SuperannuationContributionBasis.Ordinary;
                        case 1:
                            return SuperannuationContributionBasis.Salary;
                        case 2:
                            return SuperannuationContributionBasis.Wage;
                        default:
                            return SuperannuationContributionBasis.None;
                    }
                }
                else
                    if (_category.Type == PayrollCategoryType.SuperannuationDeductionAfterTax)
                    {
                        if (_category.ContributionBasis == 0)
                            return SuperannuationContributionBasis.EmployeeAdditional;
                        else
                            return SuperannuationContributionBasis.Surcharge;
                    }
                    else
                        if (_category.Type == PayrollCategoryType.SuperannuationDeductionBeforeTax)
                        {
                            return SuperannuationContributionBasis.SalarySacrifice;
                        }
                        else
                        {
                            // Any other category type also yields EmployeeAdditional, the same as
                            // after-tax code 0.
                            return SuperannuationContributionBasis.EmployeeAdditional;
                        }
            }
        }

		/// <summary>
		/// Get the description of the category
		/// </summary>
		public string CategoryDescription
		{
			get
            {
                return _category.Description;
            }
		}

		/// <summary>
		/// Get the regsiter category type for the category
		/// </summary>
		public int CategoryTypeId
		{
			get
			{
                // Returns the enum's underlying number, so renumbering PayrollCategoryType changes
                // this value.
                return (int)_category.Type;
			}
		}

		/// <summary>
		/// Get the identifier for the category
		/// </summary>
		public int Id
		{
			get
			{
                return _category.Id;
			}
		}

		/// <summary>
		/// Get the Model type for the category
		/// </summary>
		public Type ModelType
		{
			get
			{
				// This is the runtime type of the wrapped lookup object, not of this data model.
				return _category.GetType();
			}
		}
    }
}
