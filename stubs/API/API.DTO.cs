// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.API.DTO
{
    public interface IPayRun
    {
        DateTime PayPeriodStart { get; set; }

        DateTime PayPeriodEnd { get; set; }

        DateTime PaymentDate { get; set; }
    }

    public interface IEmploymentClassificationLookup
    {
        string Description { get; set; }
    }

    public interface IEmployeePayrollDetailProjection
    {
        int EmployeeId { get; set; }

        // src casts it to int (RFPayrollUtility.GetPayFrequencyText).
        int PayFrequency { get; set; }

        decimal AnnualSalary { get; set; }

        decimal HourlyRate { get; set; }

        string SuperannuationFundDescription { get; set; }

        int? EmploymentClassificationId { get; set; }
    }

    public interface IEmployeePaymentTemplate
    {
        int EmployeeId { get; set; }

        IList<IEmployeePaymentTemplateLineBase> Lines { get; set; }
    }

    public interface IEmployeePaymentTemplateLineBase
    {
    }

    public interface IEmployeePaymentTemplateFinancialLine : IEmployeePaymentTemplateLineBase
    {
        IAmount Amount { get; set; }

        IList<IEmployeePaymentTemplateFinancialLineJobAllocation> JobAllocationList { get; set; }
    }

    public interface IEmployeePaymentTemplateFinancialLineJobAllocation
    {
        int JobId { get; set; }

        IAmount Amount { get; set; }
    }

    // Wages line with a fixed amount.
    public interface IEmployeePaymentTemplateLine : IEmployeePaymentTemplateFinancialLine
    {
        int PayrollCategoryId { get; set; }
    }

    public interface IEmployeePaymentTemplateHourlyWagesLine : IEmployeePaymentTemplateFinancialLine
    {
        int HourlyWagesPayrollCategoryId { get; set; }

        decimal Hours { get; set; }

        int? EntitlementPayrollCategoryId { get; set; }

        string Notes { get; set; }

        DateTime? StartDate { get; set; }

        DateTime? EndDate { get; set; }
    }

    public interface IEmployeePaymentTemplateDeductionLine : IEmployeePaymentTemplateFinancialLine
    {
        int DeductionPayrollCategoryId { get; set; }
    }

    public interface IEmployeePaymentTemplateExpenseLine : IEmployeePaymentTemplateFinancialLine
    {
        int ExpensePayrollCategoryId { get; set; }
    }

    public interface IEmployeePaymentTemplateTaxLine : IEmployeePaymentTemplateFinancialLine
    {
        int TaxPayrollCategoryId { get; set; }
    }

    public interface IEmployeePaymentTemplateSuperannuationDeductionBeforeTaxLine : IEmployeePaymentTemplateFinancialLine
    {
        int SuperannuationDeductionBeforeTaxPayrollCategoryId { get; set; }
    }

    public interface IEmployeePaymentTemplateSuperannuationDeductionAfterTaxLine : IEmployeePaymentTemplateFinancialLine
    {
        int SuperannuationDeductionAfterTaxPayrollCategoryId { get; set; }
    }

    public interface IEmployeePaymentTemplateSuperannuationExpenseLine : IEmployeePaymentTemplateFinancialLine
    {
        int SuperannuationExpensePayrollCategoryId { get; set; }
    }

    public interface IEmployeePaymentTemplateEntitlementLine : IEmployeePaymentTemplateLineBase
    {
        int EntitlementPayrollCategoryId { get; set; }

        decimal Hours { get; set; }

        DateTime? StartDate { get; set; }

        DateTime? EndDate { get; set; }
    }
}
