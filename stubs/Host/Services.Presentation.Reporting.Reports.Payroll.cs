// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Services.Presentation.Reporting.Reports.Payroll
{
    public interface IRptEmployeesActivityDetail
    {
        decimal Amount { get; set; }

        string CardIdentifier { get; set; }

        string CustomField1 { get; set; }

        string CustomField2 { get; set; }

        string CustomField3 { get; set; }

        string CustomList1 { get; set; }

        string CustomList2 { get; set; }

        string CustomList3 { get; set; }

        int EmployeeId { get; set; }

        string EmployeeName { get; set; }

        decimal Hours { get; set; }

        int Id { get; set; }

        string Identifier { get; set; }

        string PayrollCategoryDescription { get; set; }

        int PayrollCategoryId { get; set; }

        string PayrollCategoryTypeDescription { get; set; }

        int PayrollCategoryTypeId { get; set; }
    }

    public interface IRptEmployeesActivitySummary
    {
        string CardId { get; set; }

        string CustomField1 { get; set; }

        string CustomField2 { get; set; }

        string CustomField3 { get; set; }

        string CustomList1 { get; set; }

        string CustomList2 { get; set; }

        string CustomList3 { get; set; }

        decimal Deductions { get; set; }

        string EmployeeName { get; set; }

        decimal Entitlements { get; set; }

        decimal Expenses { get; set; }

        int Id { get; set; }

        string Identifier { get; set; }

        decimal NetPay { get; set; }

        decimal Taxes { get; set; }

        decimal Wages { get; set; }
    }

    public interface IRptEntitlementBalanceBase
    {
        decimal? AvailableHours { get; set; }

        IRptCardSummary Employee { get; set; }

        IRptPayrollCategory Entitlement { get; set; }

        decimal? HoursAccrued { get; set; }

        decimal? HoursTaken { get; set; }

        int Id { get; set; }

        decimal? OpeningHours { get; set; }
    }

    public interface IRptEntitlementBalance : IRptEntitlementBalanceBase
    {
        decimal? AvailableAmount { get; set; }
    }

    public interface IRptEntitlementBalanceDetail : IRptEntitlementBalanceBase
    {
        decimal EntitlementAdjustment { get; set; }

        string IdNumber { get; set; }

        string Note { get; set; }

        DateTime? PaidDate { get; set; }

        int ParentEventId { get; set; }

        DateTime? PeriodEndDate { get; set; }

        DateTime? PeriodStartDate { get; set; }
    }

    public interface IRptPayrollCategoriesPayrollSummary
    {
        decimal Amount { get; set; }

        string PayrollCategoryDescription { get; set; }

        int PayrollCategoryId { get; set; }

        PayrollCategoryType PayrollCategoryType { get; set; }

        string PayrollCategoryTypeDescription { get; set; }
    }

    public interface IRptSuperannuationPaymentsByFund
    {
        decimal? Amount { get; set; }

        int CardId { get; set; }

        string CardName { get; set; }

        string EmployeeMemberNumber { get; set; }

        string EmployerMemberNumber { get; set; }

        int Id { get; set; }

        string Method { get; set; }

        DateTime PaidDate { get; set; }

        int? PaymentEventId { get; set; }

        DateTime? PayPeriodEnd { get; set; }

        DateTime? PayPeriodStart { get; set; }

        string SuperAnnuationCategory { get; set; }

        int SuperAnnuationCategoryId { get; set; }

        string SuperannuationContributionType { get; set; }

        int SuperannuationFundId { get; set; }

        string SuperannuationFundName { get; set; }
    }

    public interface IRptPayrollSummary
    {
        IAmount Amount { get; set; }

        IRptPayrollCategoryType CategoryTypeDetails { get; set; }

        decimal Hours { get; set; }

        int Id { get; set; }

        string PayrollDescription { get; set; }
    }

    public interface IRptStatePayrollTax
    {
        decimal ContractorPayments { get; set; }

        decimal DeductionReduceBy { get; set; }

        decimal DeductionReduceByEvery { get; set; }

        decimal FringeBenefits { get; set; }

        string GroupNumber { get; set; }

        int Id { get; set; }

        decimal LowerThreshold { get; set; }

        decimal OtherFees { get; set; }

        decimal PayrollTaxRate { get; set; }

        string RegistrationNumber { get; set; }

        DateTime ReportDateEnd { get; set; }

        DateTime ReportDateStart { get; set; }

        StateAndTerritory State { get; set; }

        decimal SuperannuationAmount { get; set; }

        decimal UpperThreshold { get; set; }

        decimal WagesAmount { get; set; }
    }

    public interface IRptEmploymentDetails
    {
        IRptAddresses Address1 { get; set; }

        IRptAddresses Address2 { get; set; }

        decimal AnnualSalary { get; set; }

        string CardId { get; set; }

        string CustomField1 { get; set; }

        string CustomField2 { get; set; }

        string CustomField3 { get; set; }

        string CustomList1 { get; set; }

        string CustomList2 { get; set; }

        string CustomList3 { get; set; }

        DateTime? DateOfBirth { get; set; }

        Gender EmployeeGender { get; set; }

        EmploymentType EmploymentBasis { get; set; }

        string EmploymentBasisDescription { get; set; }

        EmploymentCategory EmploymentCategory { get; set; }

        string EmploymentCategoryDescription { get; set; }

        string EmploymentClassification { get; set; }

        EmploymentStatus EmploymentStatus { get; set; }

        string EmploymentStatusDescription { get; set; }

        decimal ExtraTax { get; set; }

        decimal HourlyRate { get; set; }

        int Id { get; set; }

        string Identifier { get; set; }

        bool IsActive { get; set; }

        TerminationMethod MethodOfTermination { get; set; }

        string MethodOfTerminationDescription { get; set; }

        string Name { get; set; }

        EmployeePayBasis PayBasis { get; set; }

        string PayBasisDescription { get; set; }

        FrequencyOfPay PayFrequency { get; set; }

        string PayFrequencyDescription { get; set; }

        PaymentMethodEmployee PaymentMethod { get; set; }

        string PaymentMethodDescription { get; set; }

        decimal PayPeriodHours { get; set; }

        string Salutation { get; set; }

        DateTime? StartDate { get; set; }

        string SuperannuationFund { get; set; }

        string SuperannuationFundMembershipNumber { get; set; }

        string TaxFileNumber { get; set; }

        string TaxScale { get; set; }

        string TerminatedBy { get; set; }

        DateTime? TerminationDate { get; set; }

        string TerminationReason { get; set; }

        decimal TotalRebates { get; set; }
    }

    public class RptEmployeesActivityDetail : IRptEmployeesActivityDetail
    {
        public decimal Amount { get; set; }

        public string CardIdentifier { get; set; }

        public string CustomField1 { get; set; }

        public string CustomField2 { get; set; }

        public string CustomField3 { get; set; }

        public string CustomList1 { get; set; }

        public string CustomList2 { get; set; }

        public string CustomList3 { get; set; }

        public int EmployeeId { get; set; }

        public string EmployeeName { get; set; }

        public decimal Hours { get; set; }

        public int Id { get; set; }

        public string Identifier { get; set; }

        public string PayrollCategoryDescription { get; set; }

        public int PayrollCategoryId { get; set; }

        public string PayrollCategoryTypeDescription { get; set; }

        public int PayrollCategoryTypeId { get; set; }
    }

    public class RptEmployeesActivitySummary : IRptEmployeesActivitySummary
    {
        public string CardId { get; set; }

        public string CustomField1 { get; set; }

        public string CustomField2 { get; set; }

        public string CustomField3 { get; set; }

        public string CustomList1 { get; set; }

        public string CustomList2 { get; set; }

        public string CustomList3 { get; set; }

        public decimal Deductions { get; set; }

        public string EmployeeName { get; set; }

        public decimal Entitlements { get; set; }

        public decimal Expenses { get; set; }

        public int Id { get; set; }

        public string Identifier { get; set; }

        public decimal NetPay { get; set; }

        public decimal Taxes { get; set; }

        public decimal Wages { get; set; }
    }

    public class RptPayrollCategoriesPayrollSummary : IRptPayrollCategoriesPayrollSummary
    {
        public decimal Amount { get; set; }

        public string PayrollCategoryDescription { get; set; }

        public int PayrollCategoryId { get; set; }

        public PayrollCategoryType PayrollCategoryType { get; set; }

        public string PayrollCategoryTypeDescription { get; set; }
    }

    public class RptPayrollSummary : IRptPayrollSummary
    {
        public IAmount Amount { get; set; }

        public IRptPayrollCategoryType CategoryTypeDetails { get; set; }

        public decimal Hours { get; set; }

        public int Id { get; set; }

        public string PayrollDescription { get; set; }
    }

    public class RptStatePayrollTax : IRptStatePayrollTax
    {
        public decimal ContractorPayments { get; set; }

        public decimal DeductionReduceBy { get; set; }

        public decimal DeductionReduceByEvery { get; set; }

        public decimal FringeBenefits { get; set; }

        public string GroupNumber { get; set; }

        public int Id { get; set; }

        public decimal LowerThreshold { get; set; }

        public decimal OtherFees { get; set; }

        public decimal PayrollTaxRate { get; set; }

        public string RegistrationNumber { get; set; }

        public DateTime ReportDateEnd { get; set; }

        public DateTime ReportDateStart { get; set; }

        public StateAndTerritory State { get; set; }

        public decimal SuperannuationAmount { get; set; }

        public decimal UpperThreshold { get; set; }

        public decimal WagesAmount { get; set; }
    }

    public class RptEmploymentDetails : IRptEmploymentDetails
    {
        public IRptAddresses Address1 { get; set; }

        public IRptAddresses Address2 { get; set; }

        public decimal AnnualSalary { get; set; }

        public string CardId { get; set; }

        public string CustomField1 { get; set; }

        public string CustomField2 { get; set; }

        public string CustomField3 { get; set; }

        public string CustomList1 { get; set; }

        public string CustomList2 { get; set; }

        public string CustomList3 { get; set; }

        public DateTime? DateOfBirth { get; set; }

        public Gender EmployeeGender { get; set; }

        public EmploymentType EmploymentBasis { get; set; }

        public string EmploymentBasisDescription { get; set; }

        public EmploymentCategory EmploymentCategory { get; set; }

        public string EmploymentCategoryDescription { get; set; }

        public string EmploymentClassification { get; set; }

        public EmploymentStatus EmploymentStatus { get; set; }

        public string EmploymentStatusDescription { get; set; }

        public decimal ExtraTax { get; set; }

        public decimal HourlyRate { get; set; }

        public int Id { get; set; }

        public string Identifier { get; set; }

        public bool IsActive { get; set; }

        public TerminationMethod MethodOfTermination { get; set; }

        public string MethodOfTerminationDescription { get; set; }

        public string Name { get; set; }

        public EmployeePayBasis PayBasis { get; set; }

        public string PayBasisDescription { get; set; }

        public FrequencyOfPay PayFrequency { get; set; }

        public string PayFrequencyDescription { get; set; }

        public decimal PayPeriodHours { get; set; }

        public PaymentMethodEmployee PaymentMethod { get; set; }

        public string PaymentMethodDescription { get; set; }

        public string Salutation { get; set; }

        public DateTime? StartDate { get; set; }

        public string SuperannuationFund { get; set; }

        public string SuperannuationFundMembershipNumber { get; set; }

        public string TaxFileNumber { get; set; }

        public string TaxScale { get; set; }

        public string TerminatedBy { get; set; }

        public DateTime? TerminationDate { get; set; }

        public string TerminationReason { get; set; }

        public decimal TotalRebates { get; set; }
    }

    public class RptSuperannuationPaymentsByFund : IRptSuperannuationPaymentsByFund
    {
        public decimal? Amount { get; set; }

        public int CardId { get; set; }

        public string CardName { get; set; }

        public string EmployeeMemberNumber { get; set; }

        public string EmployerMemberNumber { get; set; }

        public int Id { get; set; }

        public string Method { get; set; }

        public DateTime PaidDate { get; set; }

        public DateTime? PayPeriodEnd { get; set; }

        public DateTime? PayPeriodStart { get; set; }

        public int? PaymentEventId { get; set; }

        public string SuperAnnuationCategory { get; set; }

        public int SuperAnnuationCategoryId { get; set; }

        public string SuperannuationContributionType { get; set; }

        public int SuperannuationFundId { get; set; }

        public string SuperannuationFundName { get; set; }
    }

    public class RptSuperannuationEmployeeAdviceDetail : IRptSuperannuationEmployeeAdviceDetail
    {
        public decimal Amount { get; set; }

        public string CardIdentifier { get; set; }

        public int EmployeeId { get; set; }

        public string EmployeeName { get; set; }

        public int? EmployeePaymentEventId { get; set; }

        public int Id { get; set; }

        public DateTime PayPeriodEnd { get; set; }

        public DateTime PayPeriodStart { get; set; }

        public DateTime PaymentDate { get; set; }

        public string PayrollCategoryDescription { get; set; }

        public string SuperannuationFundMembershipNumber { get; set; }

        public string SuperannuationFundName { get; set; }
    }

    public enum StateAndTerritory
    {
        NewSouthWales,
        Victoria,
    }

    public class SuperannuationPaymentsFilter
    {
        public DateTime From { get; set; }

        public DateTime To { get; set; }

        public SuperannuationPaymentsType Type { get; set; }
    }
}
