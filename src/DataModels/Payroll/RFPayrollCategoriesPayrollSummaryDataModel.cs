/*
 * Presents one row of the payroll-categories payroll summary report: a category id, its type,
 * descriptions and an amount. Every value is read through PayrollSummaryReport. That property
 * creates an empty report entity the first time it is read with no backing value, so an instance
 * built with the parameterless constructor returns default values instead of failing.
 */
using VALNEVIK.Huxley.API.Entities.PayrollAU;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Services.Presentation.Reporting.Reports.Payroll;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFPayrollCategoriesPayrollSummaryDataModel : RFDataModel
		{
			private IRptPayrollCategoriesPayrollSummary _rptEntity;

			public IRptPayrollCategoriesPayrollSummary PayrollSummaryReport
			{
					// Lazy creation means a parameterless-constructed model is never left with a
					// null entity; assigning the setter afterwards replaces that placeholder.
					get { return _rptEntity ?? ( _rptEntity = new RptPayrollCategoriesPayrollSummary() ); }
					set { _rptEntity = value; }
			}

			public RFPayrollCategoriesPayrollSummaryDataModel()
			{				
			}
				/// <summary>
				/// Id is the payroll category id, so two rows for the same category share an Id.
				/// </summary>
				public override int Id => PayrollSummaryReport.PayrollCategoryId;

				public RFPayrollCategoriesPayrollSummaryDataModel(IRptPayrollCategoriesPayrollSummary payrollSummary):base(payrollSummary)
				{								
					PayrollSummaryReport = payrollSummary;
				}

				public int PayrollCategoryId => PayrollSummaryReport.PayrollCategoryId;
				public PayrollCategoryType PayrollCategoryType => PayrollSummaryReport.PayrollCategoryType;
				public string PayrollCategoryTypeDescription => PayrollSummaryReport.PayrollCategoryTypeDescription;
				public string PayrollCategoryDescription => PayrollSummaryReport.PayrollCategoryDescription;
				public decimal Amount => PayrollSummaryReport.Amount;
			}
}
