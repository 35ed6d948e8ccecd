/*
 * Implements IFrmLaserChequePayCheque with fixed placeholder values, so it can be passed to
 * FormChequePayChequeDataModel to fill a form without real payroll data. Text properties return
 * readable labels, amounts return fixed decimals, and both dates are read from
 * DateUtility.NowForClient() on each access.
 */
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Cheque.LaserCheque;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Cheque
{
    public class FormChequePayChequeDummyDataModel : FormChequeBaseDummyDataModel, IFrmLaserChequePayCheque
    {
        private List<FormChequePayChequeLineDummyDataModel> _payChequeLines;

        /// <summary>
        /// Overrides the base dummy's company name with a placeholder label.
        /// </summary>
        public override string CompanyName { get { return "Your Company Name"; } }

        /// <summary>
        /// All three bank accounts are null, so every Account1 to Account3 field on the wrapping
        /// data model comes out null.
        /// </summary>
        public Huxley.Presentation.API.Reporting.Forms.Payroll.IFrmBankAccount BankAccount1 { get { return null; } }

        public Huxley.Presentation.API.Reporting.Forms.Payroll.IFrmBankAccount BankAccount2 { get { return null; } }

        public Huxley.Presentation.API.Reporting.Forms.Payroll.IFrmBankAccount BankAccount3 { get { return null; } }

        public int CardId { get { return 0; } }

        public decimal? AnnualSalary { get { return new decimal(9999.99); } }
        [ProductRestrictions(ProductCode.PayrollPlusAO)]
        public string Category { get { return "Category"; } }

        public string EmployeeName { get { return "Employee Name"; } }

        public string EmployeeSuperAnnuationMembership { get { return "Employee Superannuation Membership"; } }

        public string EmployerSuperAnnuationMembership { get { return "Employer Superannutation Membership"; } }

        public string EmploymentClassification { get { return "Employment Classification"; } }

        /// <summary>
        /// Evaluated on every read, so two reads of EndingDate or PayPeriodFrom can return
        /// different times.
        /// </summary>
        public DateTime? EndingDate { get { return DateUtility.NowForClient(); } }

        /// <summary>
        /// The wrapping data model turns this code into text through GetFrequencyOfPay.
        /// </summary>
        public int Frequency { get { return 1; } }

        public decimal? GrossAmt { get { return new decimal(999999.99); } }

        public decimal HourlyRate { get { return new decimal(999.99); } }

        public DateTime? PayPeriodFrom { get { return DateUtility.NowForClient(); } }

        /// <summary>
        /// Maps to "Cheque" in GetPaymentMethod on the wrapping data model.
        /// </summary>
        public int PaymentMethod { get { return 1; } }

        public string StatementText { get { return "STATEMENT TEXT"; } }

        public string SuperannuationFundName { get { return "Superannuation Fund Name"; } }

        /// <summary>
        /// Builds four identical dummy lines on first read and returns the same list afterwards,
        /// giving the pay cheque table four sample rows.
        /// </summary>
        public IEnumerable<IFrmLaserChequePayChequeLine> LaserChequePayChequeLines { get { return _payChequeLines ?? (_payChequeLines = new List<FormChequePayChequeLineDummyDataModel>() { new FormChequePayChequeLineDummyDataModel(), new FormChequePayChequeLineDummyDataModel(), new FormChequePayChequeLineDummyDataModel(), new FormChequePayChequeLineDummyDataModel() }); } }
    }
}
