// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.PresentationDomain.Reporting.Entities.Payroll
{
    public class RptEmployeesPayrollAdvice : IRptEmployeesPayrollAdvice
    {
        public IAmount Amount { get; set; }

        public decimal? CalcRate { get; set; }

        public decimal? Hours { get; set; }

        public int Id { get; set; }

        public string PayrollCategoryTypeDescription { get; set; }

        public int PayrollCategoryTypeId { get; set; }

        public int PayrollCategoryTypeOrder { get; set; }

        public string PayrollDescription { get; set; }

        public IRptPayrollEventEmployeeDetails PayrollEventEmployeeDetails { get; set; }

        public decimal YearToDate { get; set; }
    }

    public class RptPayrollEventEmployeeDetails : IRptPayrollEventEmployeeDetails
    {
        public string ABN { get; set; }

        public decimal AnnualSalary { get; set; }

        public string CardIdentifier { get; set; }

        public string ChequeNo { get; set; }

        public string CompanyName { get; set; }

        public string CustomList1 { get; set; }

        public string CustomList2 { get; set; }

        public string CustomList3 { get; set; }

        public int EmployeeId { get; set; }

        public string EmploymentClassification { get; set; }

        public decimal GrossPay { get; set; }

        public decimal? HourlyRate { get; set; }

        public int Id { get; set; }

        public string LastName { get; set; }

        public string Name { get; set; }

        public decimal NetPay { get; set; }

        public string Notes { get; set; }

        public string PayFrequency { get; set; }

        public DateTime PayPeriodBegin { get; set; }

        public DateTime PayPeriodEnd { get; set; }

        public DateTime PaymentDate { get; set; }

        public string SuperannuationFund { get; set; }
    }
}
