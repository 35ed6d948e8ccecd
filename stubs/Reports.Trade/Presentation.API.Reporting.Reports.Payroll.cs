// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll
{
    public enum PayFrequency
    {
        Weekly,
        Fortnightly,
        TwiceAMonth,
        TwiceMonthly,
        Monthly,
        Quarterly,
    }

    public enum PayrollAmountByCategoryReportCategoryType
    {
        Wages,
        Super,
        NotAssigned,
    }

    public enum PayrollCategorySummaryType
    {
        Wages,
        Entitlements,
    }

    public interface IRptEmployeeSuperDetails
    {
        string EmployeeName { get; set; }
        string EmployeeIdentifier { get; set; }
        string FundName { get; set; }
        string EmployeeMembershipNumber { get; set; }
    }

    public interface IRptEmployeeSuperannuationAdviceSummary
    {
        int Id { get; set; }
        IRptEmployeeSuperDetails EmployeeSuperDetails { get; set; }
        IRptSuperannuationContributionDetails ContributionDetails { get; set; }
    }

    public interface IRptSuperannuationContributionDetails
    {
        int Id { get; set; }
        int PayrollCategoryId { get; set; }
        int CategoryType { get; set; }
        int? ContributionBasis { get; set; }
        string ContributionType { get; set; }
        decimal ContributionAmount { get; set; }
    }

    public interface IRptLiabilitiesPaymentRegisterDetail
    {
        IRptPayrollCategory PayrollCategory { get; set; }
        int PayLiabilitiesDetailsId { get; set; }
        int PayLiabiliesEventId { get; set; }
        int PayEmployeeEventId { get; set; }
        string EmployeeName { get; set; }
        string EventId { get; set; }
        DateTime? DatePaid { get; set; }
        DateTime? PayPeriodStart { get; set; }
        DateTime? PayPeriodEnd { get; set; }
        decimal? Amount { get; set; }
    }

    public interface IRptEmployeePaymentSummary
    {
        int ReportablePaymentSummaryFieldId { get; set; }
        decimal Amount { get; set; }
        int EmploymentBasis { get; set; }
        int EmployeeId { get; set; }
        string CardName { get; set; }
        string CardIdentifier { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        decimal GeneratedAmount { get; set; }
    }

    public interface IRptPayrollAmountByCategory
    {
        IRptPayrollCategory PayrollCategory { get; set; }
        PayrollAmountByCategoryReportCategoryType ReportCategoryType { get; set; }
        int Id { get; set; }
        decimal? Amount { get; set; }
    }

    public interface IRptPayrollCategory : IEntity
    {
        int Id { get; set; }
        string CategoryDescription { get; set; }
        int CategoryTypeId { get; set; }
        string CategoryTypeDescription { get; set; }
        int? WageTypeId { get; set; }
        int DisplayIndex { get; set; }
        int CalculationBasis { get; set; }
    }

    public interface IRptPayrollCategoryType
    {
        int CategoryTypeId { get; set; }
        string CategoryTypeDescription { get; set; }
    }

    public interface IRptPayrollCategoryTransactions
    {
        int Id { get; set; }
        int ParantEventId { get; set; }
        string IdNumber { get; set; }
        VALNEVIK.Huxley.API.Enums.SourceJournalTypes Source { get; set; }
        DateTime Date { get; set; }
        string Memo { get; set; }
        DateTime? SessionDate { get; set; }
        int SessionUserId { get; set; }
        decimal? Debit { get; set; }
        decimal? Credit { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs.IRptJob Job { get; set; }
        int? JobId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptCardSummary Employee { get; set; }
        string CardIdentifier { get; set; }
        string Phone { get; set; }
        string Address { get; set; }
        string TaxFileNumber { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts.IRptCategorySummary Category { get; set; }
        bool IsCredit { get; set; }
        decimal Amount { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts.IRptAccountCustom Account { get; set; }
        string Payee { get; set; }
        IRptPayrollCategory PayrollCategory { get; set; }
        IList<int> JobList { get; set; }
        VALNEVIK.Huxley.API.Enums.EmployeePaymentTypeEnum Method { get; set; }
    }

    public interface IRptPayrollJournal
    {
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs.IRptJob Job { get; set; }
        int TransId { get; set; }
        int CardId { get; set; }
        DateTime TransDate { get; set; }
        string EmployeeFirstName { get; set; }
        string EmployeeSurame { get; set; }
        string EmployeeIdentifier { get; set; }
        string EmployeeTfn { get; set; }
        int LineId { get; set; }
        string ChequeNo { get; set; }
        IRptAccountBase Acct { get; set; }
        bool IsCreditPosting { get; set; }
        decimal? Amount { get; set; }
        string CustomList1 { get; set; }
        string CustomList2 { get; set; }
        string CustomList3 { get; set; }
        string Identifier { get; set; }
    }

    public interface IRptAccountBase
    {
    }

    public interface IRptPayrollLiabilityByCategory
    {
        int Id { get; set; }
        int ParentId { get; set; }
        IRptPayrollCategory PayrollCategory { get; set; }
        string EmpName { get; set; }
        DateTime? PayPeriodStart { get; set; }
        DateTime? PayPeriodEnd { get; set; }
        decimal? Amount { get; set; }
        bool? IsPaid { get; set; }
        DateTime? PayrollPaymentDate { get; set; }
    }

    public interface IRptPayrollTimesheet
    {
        int EntryIdentifier { get; set; }
        int EntryId { get; set; }
        IRptPayrollCategory PayrollCategory { get; set; }
        string ActivityName { get; set; }
        string JobName { get; set; }
        string CustomerName { get; set; }
        string Notes { get; set; }
        string StartStopDescription { get; set; }
        decimal? MonHours { get; set; }
        decimal? TueHours { get; set; }
        decimal? WedHours { get; set; }
        decimal? ThurHours { get; set; }
        decimal? FriHours { get; set; }
        decimal? SatHours { get; set; }
        decimal? SunHours { get; set; }
        string CustomList1 { get; set; }
        string CustomList2 { get; set; }
        string CustomList3 { get; set; }
        DateTime StartDate { get; set; }
        DateTime EndDate { get; set; }
        DayOfWeek FirstDay { get; set; }
        string Identifier { get; set; }
        int EmpId { get; set; }
        string EmpName { get; set; }
        string EmpIdentifier { get; set; }
    }

    public interface IRptPayrollTimesheetUnprocessed
    {
        int Id { get; set; }
        string PayrollCategory { get; set; }
        string ActivityIdentifier { get; set; }
        string ActivityName { get; set; }
        string JobName { get; set; }
        string CustomerName { get; set; }
        DateTime EntryDate { get; set; }
        decimal UnpaidHours { get; set; }
        decimal CalcAmount { get; set; }
        bool Selected { get; set; }
        PayFrequency PayFrequency { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptCardSummary Employee { get; set; }
        decimal? EmpHourlyRate { get; set; }
        decimal? EmpWeeklyHrs { get; set; }
    }

    public interface IRptSuperannuationAccrualByCategory
    {
        int Id { get; set; }
    }

    public interface IRptSuperannuationAccrualByFund
    {
        IRptSuperannuationFundDetails FundDetails { get; set; }
        int Id { get; set; }
        int EmployeeId { get; set; }
        string EmployeeName { get; set; }
        int EmployeePaymentId { get; set; }
        string SuperannuationFundMembershipNumber { get; set; }
        int PayrollCategoryId { get; set; }
        string PayrollCategoryTypeDescription { get; set; }
        string PayrollCategoryDescription { get; set; }
        decimal Amount { get; set; }
        DateTime? PayPeriodStart { get; set; }
        DateTime? PayPeriodEnd { get; set; }
    }

    public interface IRptSuperannuationEmployeeAdviceDetail
    {
        int Id { get; set; }
        int EmployeeId { get; set; }
        string EmployeeName { get; set; }
        string CardIdentifier { get; set; }
        string SuperannuationFundName { get; set; }
        string SuperannuationFundMembershipNumber { get; set; }
        string PayrollCategoryDescription { get; set; }
        DateTime PayPeriodStart { get; set; }
        DateTime PayPeriodEnd { get; set; }
        DateTime PaymentDate { get; set; }
        decimal Amount { get; set; }
        int? EmployeePaymentEventId { get; set; }
    }

    public interface IRptSuperannuationFundDetails
    {
        int Id { get; set; }
        string Name { get; set; }
        string EmployerMembershipNumber { get; set; }
        string PayrollCategoryDescription { get; set; }
        string SuperannuationContributionType { get; set; }
    }

    public interface ISuperannuationFundSummary
    {
        int Id { get; set; }
        string Description { get; set; }
        string EmployerMembershipNumber { get; set; }
    }

    public interface IRptRegisterBase
    {
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptCardSummary Employee { get; set; }
    }

    public interface IRptRegisterSummary : IRptRegisterBase
    {
        int Id { get; set; }
        decimal Wages { get; set; }
        decimal Deductions { get; set; }
        decimal Taxes { get; set; }
        decimal NetPay { get; set; }
        decimal Expenses { get; set; }
        decimal Entitlements { get; set; }
    }

    public interface IRptRegisterDetail : IRptRegisterBase
    {
        int Id { get; set; }
        IRptPayrollCategory PayrollCategory { get; set; }
        decimal? Period1Amount { get; set; }
        decimal? Period2Amount { get; set; }
        decimal? Period3Amount { get; set; }
        decimal? Period4Amount { get; set; }
        decimal? Period5Amount { get; set; }
        decimal? Period1Hours { get; set; }
        decimal? Period2Hours { get; set; }
        decimal? Period3Hours { get; set; }
        decimal? Period4Hours { get; set; }
        decimal? Period5Hours { get; set; }
    }

    public interface IRptEmployeePayVerificationLine
    {
        int EmployeeCardId { get; set; }
        string Name { get; set; }
        string EmpolyeeIdentifier { get; set; }
        DateTime? PayPeriodBegin { get; set; }
        DateTime? PayPeriodEnd { get; set; }
        string PayFrequency { get; set; }
        decimal AnnualSalary { get; set; }
        decimal HourlyRate { get; set; }
        string EmploymentClassification { get; set; }
        string SuperannuationFund { get; set; }
        DateTime PaymentDate { get; set; }
        decimal? GrossPay { get; set; }
        decimal? NetPay { get; set; }
    }

    public interface IRptPayRunVerification
    {
        int? EntitlementPayrollCategoryId { get; set; }
        int ReportId { get; set; }
        IRptEmployeePayVerificationLine EmployeePayVerificationLine { get; set; }
        DateTime? LeaveStart { get; set; }
        DateTime? LeaveEnd { get; set; }
        string PayrollCategoryDescription { get; set; }
        decimal? Hours { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount Amount { get; set; }
        string JobNumber { get; set; }
        decimal? JobAmount { get; set; }
        int PayrollCategoryType { get; set; }
        string Note { get; set; }
        string PayrollCategoryTypeDescription { get; set; }
    }

    public interface IRptDeductionPayrollCategory
    {
        string Description { get; set; }
        VALNEVIK.Huxley.API.Enums.Payroll.DeductionCalculationBasis CalculationBasis { get; set; }
        string CalculationBasisPeriod { get; set; }
        decimal CalculationBasisAmount { get; set; }
        decimal CalculationBasisPercentage { get; set; }
        string LimitType { get; set; }
        string LimitBasisPeriod { get; set; }
        decimal LimitAmount { get; set; }
        decimal LimitPercentage { get; set; }
        int Id { get; set; }
    }

    public interface IRptEmployeesPayrollAdvice
    {
        IRptPayrollEventEmployeeDetails PayrollEventEmployeeDetails { get; set; }
        int Id { get; set; }
        int PayrollCategoryTypeId { get; set; }
        int PayrollCategoryTypeOrder { get; set; }
        string PayrollCategoryTypeDescription { get; set; }
        string PayrollDescription { get; set; }
        decimal? Hours { get; set; }
        decimal? CalcRate { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount Amount { get; set; }
        decimal YearToDate { get; set; }
    }

    public interface IRptPayrollEventEmployeeDetails
    {
        int Id { get; set; }
        int EmployeeId { get; set; }
        string CompanyName { get; set; }
        string ABN { get; set; }
        string Name { get; set; }
        string LastName { get; set; }
        DateTime PayPeriodBegin { get; set; }
        DateTime PayPeriodEnd { get; set; }
        string PayFrequency { get; set; }
        decimal AnnualSalary { get; set; }
        decimal? HourlyRate { get; set; }
        string EmploymentClassification { get; set; }
        string SuperannuationFund { get; set; }
        string Notes { get; set; }
        string CardIdentifier { get; set; }
        string ChequeNo { get; set; }
        DateTime PaymentDate { get; set; }
        decimal GrossPay { get; set; }
        decimal NetPay { get; set; }
        string CustomList1 { get; set; }
        string CustomList2 { get; set; }
        string CustomList3 { get; set; }
    }

    public interface IRptPayrunRegisterDetail
    {
        int Id { get; set; }
        IRptPayrunPayrollCategory PayrollCategory { get; set; }
        decimal? PeriodAmount { get; set; }
        decimal? PeriodHours { get; set; }
    }

    public interface IRptPayrunPayrollCategory
    {
        int Id { get; set; }
        int CategoryTypeId { get; set; }
        string CategoryDescription { get; set; }
        VALNEVIK.Huxley.API.Enums.STPCategory StpCategory { get; set; }
        bool IsBeforeTax { get; set; }
        int? WageTypeId { get; set; }
    }

    public interface IRptEmployeePayrollDetailsLine
    {
        int EmployeeCardId { get; set; }
        string EmployeeName { get; set; }
        int PayFrequency { get; set; }
        decimal? HoursPerPayFrequency { get; set; }
        string CategoryNumber { get; set; }
        DateTime? LastPayDate { get; set; }
        DateTime? DateNextDue { get; set; }
        string CustomList1 { get; set; }
        string CustomList2 { get; set; }
        string CustomList3 { get; set; }
        string Identifier { get; set; }
    }

    public interface IRptStandardPayDetails
    {
        IRptEmployeePayrollDetailsLine PayrollEmployeeDetails { get; set; }
        int EmpPayDtlsLineId { get; set; }
        IRptPayrollCategory PayrollCategory { get; set; }
        decimal? Amount { get; set; }
        decimal? Hours { get; set; }
        string JobNumber { get; set; }
    }
}
