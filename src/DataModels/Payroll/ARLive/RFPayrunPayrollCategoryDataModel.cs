using VALNEVIK.Huxley.API.Entities.PayrollAU;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Resources.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll.ARLive
{
	/// <summary>
	/// Report data model wrapping an IRptPayrunPayrollCategory.
	/// </summary>
	public class RFPayrunPayrollCategoryDataModel : RFDataModel
	{
		public RFPayrunPayrollCategoryDataModel()
		{
		}

		public RFPayrunPayrollCategoryDataModel(IRptPayrunPayrollCategory categoryModel)
			: base(categoryModel)
		{
			// With the parameterless constructor CategoryData stays null, and every getter throws
			// until it is set through the public setter.
			CategoryData = categoryModel;
		}

		/// <summary>
		/// Gets or sets the data associated with the payroll category
		/// </summary>
		public IRptPayrunPayrollCategory CategoryData { get; set; }

		/// <summary>
		/// Gets the identifier of the payroll category
		/// </summary>
		public override int Id
		{
			get
			{
				return CategoryData.Id;
			}
		}

		/// <summary>
		/// Gets the category type of the payroll category
		/// </summary>
		public int CategoryTypeId
		{
			get
			{
				return CategoryData.CategoryTypeId;
			}
		}

		/// <summary>
		/// Gets the description of the payroll category
		/// </summary>
		public string CategoryDescription
		{
			get
			{
				return CategoryData.CategoryDescription;
			}
		}

		/// <summary>
		/// Gets the stp category of the payroll category
		/// </summary>
		public STPCategory StpCategory
		{
			get
			{
				return CategoryData.StpCategory;
			}
		}


        /// <summary>
        /// Gets the description of the category stp category
        /// </summary>

        public string StpCategoryDescription
        {
            // Entitlement and expense categories show an empty STP description. Every other type
            // shows the STP category's text for the current product profile.
            get { return CategoryTypeId == (int)PayrollCategoryType.Entitlement || CategoryTypeId == (int)PayrollCategoryType.Expense ? "" : StpCategory.GetLocalisedText(RFDataViewModelFactory.ProductProfile); }
        }

		/// <summary>
		/// Gets if the deduction is pre tax or not
		/// </summary>
		public bool IsBeforeTax
		{
			get
			{
				return CategoryData.IsBeforeTax;
			}
		}

		/// <summary>
		/// Gets the wage type of the category
		/// </summary>
		public int? WageTypeId
		{
			get
			{
				return CategoryData.WageTypeId;
			}
		}
	}
}
