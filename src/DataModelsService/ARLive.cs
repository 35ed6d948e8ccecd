/*
 * Plain, settable carriers that implement the pay-run verification report interfaces: one object
 * per report line, linked to an employee header object through EmployeePayVerificationLine.
 * Neither class holds logic; callers fill every property and hand the objects on as the interface
 * types. Both are marked Serializable, so runtime serialization walks their fields, including the
 * referenced amount and employee line objects. The file also declares RFPayrunSummaryGroup, the
 * groups a pay-run summary is split into, running from before-tax wages through after-tax items to
 * expenses, entitlements and Other.
 */
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using System;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService
{
    /// <summary>
    /// One report line: a payroll category with its hours, amount, job split, leave span and note,
    /// tied to its employee header.
    /// </summary>
    [Serializable]
    class ARLivePayVerificationReport : IRptPayRunVerification
    {
        public int ReportId { get; set; }
        public int EmployeePaymentTemplateId { get; set; }
        public string PayrollCategoryDescription { get; set; }
        public decimal? Hours { get; set; }

        /// <summary>
        /// Amount is an interface type, so for serialization to succeed the object assigned here
        /// must itself be serializable.
        /// </summary>
        IAmount _amount;
        public IAmount Amount
        {
            get
            {
                return _amount;
            }
            set
            {
                _amount = value;
            }
        }
        public string JobNumber { get; set; }
        public decimal? JobAmount { get; set; }
        public int PayrollCategoryType { get; set; }
        public Int32? CalculationBasis { get; set; }
        public string PayrollCategoryTypeDescription { get; set; }
        public IRptEmployeePayVerificationLine EmployeePayVerificationLine { get; set; }
        public Int32? EntitlementPayrollCategoryId { get; set; }
        public DateTime? LeaveStart { get; set; }
        public DateTime? LeaveEnd { get; set; }
        public string Note { get; set; }
    }

    /// <summary>
    /// Employee header for a verification line: identity, pay period, rates, classification, fund,
    /// payment date and gross and net pay.
    /// </summary>
    [Serializable]
    class ARLiveRptEmployeePayVerificationLine : IRptEmployeePayVerificationLine
    {
        public int EmployeeCardId { get; set; }
        public string EmpolyeeIdentifier { get; set; }
        public string Name { get; set; }
        public string LastName { get; set; }
        public DateTime? PayPeriodBegin { get; set; }
        public DateTime? PayPeriodEnd { get; set; }
        public string PayFrequency { get; set; }
        public decimal AnnualSalary { get; set; }
        public decimal HourlyRate { get; set; }
        public string EmploymentClassification { get; set; }
        public string SuperannuationFund { get; set; }
        public DateTime PaymentDate { get; set; }
        public decimal? GrossPay { get; set; }
        public decimal? NetPay { get; set; }
    }
}

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll.ARLive
{
    public enum RFPayrunSummaryGroup
    {
        WagesBeforeTax, DeductionsBeforeTax, SuperannuationBeforeTax, Taxes, WagesAfterTax, DeductionsAfterTax, SuperannuationAfterTax, SuperannuationExpenses, Expenses, Entitlements, Other
    }
}
