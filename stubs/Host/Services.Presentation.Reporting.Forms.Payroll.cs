// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Services.Presentation.Reporting.Forms.Payroll
{
    public interface IFrmPaymentSummary : ILookupKey, IUidable
    {
        decimal[] Allowance { get; set; }

        string[] AllowanceDesc { get; set; }

        decimal CDEP { get; set; }

        string City { get; set; }

        string CompanyName { get; set; }

        string Country { get; set; }

        decimal[] Deduction { get; set; }

        string[] DeductionDesc { get; set; }

        decimal ExemptForeignIncome { get; set; }

        decimal ExemptFringeBenefit { get; set; }

        decimal FringeBenefit { get; set; }

        decimal Gross { get; set; }

        bool IsIndividual { get; set; }

        bool IsWorkingHolidayMaker { get; set; }

        decimal LumpSumPaymentsARedundancy { get; set; }

        decimal LumpSumPaymentsATermination { get; set; }

        decimal LumpSumPaymentsB { get; set; }

        decimal LumpSumPaymentsD { get; set; }

        decimal LumpSumPaymentsE1 { get; set; }

        string LumpSumPaymentsE1Desc { get; set; }

        decimal LumpSumPaymentsE2 { get; set; }

        string LumpSumPaymentsE2Desc { get; set; }

        decimal LumpSumPaymentsE3 { get; set; }

        string LumpSumPaymentsE3Desc { get; set; }

        string Name1 { get; set; }

        string Name2 { get; set; }

        string PayerAbn { get; set; }

        int PayerAbnBranch { get; set; }

        string PayerAuthorisedSignatory { get; set; }

        string PayerCompanyName { get; set; }

        string PayerTradingName { get; set; }

        int PayrollYear { get; set; }

        string PostalCode { get; set; }

        DateTime? StartDate { get; set; }

        string State { get; set; }

        string Street { get; set; }

        decimal Superannuation { get; set; }

        string TaxFileNumber { get; set; }

        DateTime? TerminationDate { get; set; }

        decimal TotalTaxWithheld { get; set; }

        decimal[] WorkPlaceGiving { get; set; }

        string[] WorkPlaceGivingDesc { get; set; }
    }

    public interface IFrmPaymentSummaryETP : ILookupKey, IUidable
    {
        string City { get; set; }

        string CompanyName { get; set; }

        string Country { get; set; }

        DateTime? DateOfPayment { get; set; }

        int DeathBenefit { get; set; }

        string EtpCode { get; set; }

        bool IsFromEarlyIncomeYear { get; set; }

        bool IsIndividual { get; set; }

        bool IsTransitional { get; set; }

        string Name1 { get; set; }

        string Name2 { get; set; }

        string PayerAbn { get; set; }

        int PayerAbnBranch { get; set; }

        string PayerAuthorisedSignatory { get; set; }

        string PayerCompanyName { get; set; }

        string PayerTradingName { get; set; }

        int PayrollYear { get; set; }

        string PostalCode { get; set; }

        string State { get; set; }

        string Street { get; set; }

        decimal? TaxableComponent { get; set; }

        string TaxFileNumber { get; set; }

        decimal? TaxfreeComponent { get; set; }

        decimal? TotalTaxWithheld { get; set; }
    }

    public interface IFrmPaySlipSummary : ILookupKey, IUidable
    {
        string ABN { get; set; }

        string ABNBranch { get; set; }

        string ACN { get; set; }

        decimal AnnualSalary { get; set; }

        string Category { get; set; }

        string ChequeNumber { get; set; }

        string ClassificationType { get; set; }

        string CompanyName { get; set; }

        string EmployeeMemberNumber { get; set; }

        string EmployerMemberNumber { get; set; }

        EmploymentStatus EmploymentStatus { get; set; }

        decimal? FirstAccountAmount { get; set; }

        string FirstAccountBSBNumber { get; set; }

        string FirstAccountName { get; set; }

        string FirstAccountNumber { get; set; }

        string Frequency { get; set; }

        decimal GrossPay { get; set; }

        decimal HourlyRate { get; set; }

        string Memo { get; set; }

        string Name { get; set; }

        decimal NetPay { get; set; }

        string NotesFromCard { get; set; }

        string Payee { get; set; }

        DateTime PaymentDate { get; set; }

        string PaymentMethod { get; set; }

        DateTime? PayPeriodEnd { get; set; }

        DateTime? PayPeriodStart { get; set; }

        IEnumerable<IFrmPaySlipLines> PaySlipLines { get; set; }

        string SalesTaxNumber { get; set; }

        decimal? SecondAccountAmount { get; set; }

        string SecondAccountBSBNumber { get; set; }

        string SecondAccountName { get; set; }

        string SecondAccountNumber { get; set; }

        string StatementText { get; set; }

        StpEmploymentBasis? StpEmploymentBasis { get; set; }

        string SuperFund { get; set; }

        decimal? ThirdAccountAmount { get; set; }

        string ThirdAccountBSBNumber { get; set; }

        string ThirdAccountName { get; set; }

        string ThirdAccountNumber { get; set; }
    }

    public interface IFrmPaySlipSummaryMYOBB : IFrmPaySlipSummary
    {
        byte[] BrandLogo { get; set; }
    }

    public enum StpEmploymentBasis
    {
    }

    public class FrmPaymentSummary : IFrmPaymentSummary
    {
        public decimal[] Allowance { get; set; }

        public string[] AllowanceDesc { get; set; }

        public decimal CDEP { get; set; }

        public string City { get; set; }

        public string CompanyName { get; set; }

        public string Country { get; set; }

        public decimal[] Deduction { get; set; }

        public string[] DeductionDesc { get; set; }

        public decimal ExemptForeignIncome { get; set; }

        public decimal ExemptFringeBenefit { get; set; }

        public decimal FringeBenefit { get; set; }

        public decimal Gross { get; set; }

        public int Id { get; set; }

        public bool IsIndividual { get; set; }

        public bool IsWorkingHolidayMaker { get; set; }

        public decimal LumpSumPaymentsARedundancy { get; set; }

        public decimal LumpSumPaymentsATermination { get; set; }

        public decimal LumpSumPaymentsB { get; set; }

        public decimal LumpSumPaymentsD { get; set; }

        public decimal LumpSumPaymentsE1 { get; set; }

        public string LumpSumPaymentsE1Desc { get; set; }

        public decimal LumpSumPaymentsE2 { get; set; }

        public string LumpSumPaymentsE2Desc { get; set; }

        public decimal LumpSumPaymentsE3 { get; set; }

        public string LumpSumPaymentsE3Desc { get; set; }

        public string Name1 { get; set; }

        public string Name2 { get; set; }

        public string PayerAbn { get; set; }

        public int PayerAbnBranch { get; set; }

        public string PayerAuthorisedSignatory { get; set; }

        public string PayerCompanyName { get; set; }

        public string PayerTradingName { get; set; }

        public int PayrollYear { get; set; }

        public string PostalCode { get; set; }

        public DateTime? StartDate { get; set; }

        public string State { get; set; }

        public string Street { get; set; }

        public decimal Superannuation { get; set; }

        public string TaxFileNumber { get; set; }

        public DateTime? TerminationDate { get; set; }

        public decimal TotalTaxWithheld { get; set; }

        public Guid? Uid { get; set; }

        public decimal[] WorkPlaceGiving { get; set; }

        public string[] WorkPlaceGivingDesc { get; set; }
    }

    public class FrmPaymentSummaryETP : IFrmPaymentSummaryETP
    {
        public string City { get; set; }

        public string CompanyName { get; set; }

        public string Country { get; set; }

        public DateTime? DateOfPayment { get; set; }

        public int DeathBenefit { get; set; }

        public string EtpCode { get; set; }

        public int Id { get; set; }

        public bool IsFromEarlyIncomeYear { get; set; }

        public bool IsIndividual { get; set; }

        public bool IsTransitional { get; set; }

        public string Name1 { get; set; }

        public string Name2 { get; set; }

        public string PayerAbn { get; set; }

        public int PayerAbnBranch { get; set; }

        public string PayerAuthorisedSignatory { get; set; }

        public string PayerCompanyName { get; set; }

        public string PayerTradingName { get; set; }

        public int PayrollYear { get; set; }

        public string PostalCode { get; set; }

        public string State { get; set; }

        public string Street { get; set; }

        public string TaxFileNumber { get; set; }

        public decimal? TaxableComponent { get; set; }

        public decimal? TaxfreeComponent { get; set; }

        public decimal? TotalTaxWithheld { get; set; }

        public Guid? Uid { get; set; }
    }

    public class FrmPaySlipSummary : IFrmPaySlipSummary
    {
        public string ABN { get; set; }

        public string ABNBranch { get; set; }

        public string ACN { get; set; }

        public decimal AnnualSalary { get; set; }

        public string Category { get; set; }

        public string ChequeNumber { get; set; }

        public string ClassificationType { get; set; }

        public string CompanyName { get; set; }

        public string EmployeeMemberNumber { get; set; }

        public string EmployerMemberNumber { get; set; }

        public EmploymentStatus EmploymentStatus { get; set; }

        public decimal? FirstAccountAmount { get; set; }

        public string FirstAccountBSBNumber { get; set; }

        public string FirstAccountName { get; set; }

        public string FirstAccountNumber { get; set; }

        public string Frequency { get; set; }

        public decimal GrossPay { get; set; }

        public decimal HourlyRate { get; set; }

        public int Id { get; set; }

        public string Memo { get; set; }

        public string Name { get; set; }

        public decimal NetPay { get; set; }

        public string NotesFromCard { get; set; }

        public DateTime? PayPeriodEnd { get; set; }

        public DateTime? PayPeriodStart { get; set; }

        public IEnumerable<IFrmPaySlipLines> PaySlipLines { get; set; }

        public string Payee { get; set; }

        public DateTime PaymentDate { get; set; }

        public string PaymentMethod { get; set; }

        public string SalesTaxNumber { get; set; }

        public decimal? SecondAccountAmount { get; set; }

        public string SecondAccountBSBNumber { get; set; }

        public string SecondAccountName { get; set; }

        public string SecondAccountNumber { get; set; }

        public string StatementText { get; set; }

        public StpEmploymentBasis? StpEmploymentBasis { get; set; }

        public string SuperFund { get; set; }

        public decimal? ThirdAccountAmount { get; set; }

        public string ThirdAccountBSBNumber { get; set; }

        public string ThirdAccountName { get; set; }

        public string ThirdAccountNumber { get; set; }

        public Guid? Uid { get; set; }
    }

    public class FrmPaySlipSummaryMYOBB : FrmPaySlipSummary, IFrmPaySlipSummaryMYOBB
    {
        public byte[] BrandLogo { get; set; }
    }
}
