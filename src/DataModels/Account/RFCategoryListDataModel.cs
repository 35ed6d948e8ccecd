/*
 * Wraps a category summary record as a report row. It passes the identifier, name, description and
 * active flag through, and turns the flag into Active or Inactive text. The parameterless
 * constructor leaves CategoryList null, so reading any property on such an instance throws.
 * IsActiveState exposes the same active flag.
 */
using VALNEVIK.Huxley.RF.Resources.Languages;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using System.Windows.Forms;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account
{
	public class RFCategoryListDataModel : RFDataModel, IHasStateDataModel
	{
		public RFCategoryListDataModel ()
		{
		}

		public RFCategoryListDataModel (IRptCategorySummary categoryModel) : base(categoryModel)
		{
			CategoryList = categoryModel;
		}

		protected IRptCategorySummary CategoryList { get; set; }

		public override int Id
		{
			get
			{
				return CategoryList.Id; 
			}
		}

		public string CategoryNumber
		{
			get
			{
				return CategoryList.Identifier;
			}
		}

		public string CategoryDescription
		{
			get
			{
				return CategoryList.Description;
			}
		}

		public string CategoryName
		{
			get
			{
				return CategoryList.Name;
			}
		}

		public bool IsActive
		{
			get 
			{
				return CategoryList.IsActive;
			}
		}

		public string CategoryStatus
		{
			get
			{
				// An inactive category gets the inactive label and every other category the active
				// label.
				if (CategoryList.IsActive == false)
				{
					return RFStrings.Reports_InActive;
				}

				return RFStrings.Reports_Active;
			}
		}

		public bool IsActiveState
		{
			get
			{
				return IsActive;
			}
		}
	}
}
