/*
 * Exposes one employee's pay verification header line to reports, passing values through unchanged
 * except for a combined pay period label.
 */
using VALNEVIK.Huxley.RF.API.Data;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFEmployeePayVerificationLineDataModel : RFDataModel
    {
        public RFEmployeePayVerificationLineDataModel()
        {
        }

        public RFEmployeePayVerificationLineDataModel(IRptEmployeePayVerificationLine rawEntity) : base(rawEntity)
        {
            RptEntity = rawEntity;
        }

        private IRptEmployeePayVerificationLine RptEntity { get; set; }

        /// <summary>
        /// Id is the employee card id, so two lines for the same employee card share an Id.
        /// </summary>
        public override int Id => RptEntity.EmployeeCardId;

        public string Name => RptEntity.Name;

        public string EmpolyeeIdentifier => RptEntity.EmpolyeeIdentifier;

        public string PayPeriodDisplay
        {
            get
            {
                // Gives null unless both period dates are present; otherwise each date is
                // formatted with Formatter.Instance.ShortDate and the two are joined with " to ",
                // so a period reads as the begin date, the word to, then the end date.
                return PayPeriodBegin != null && PayPeriodEnd != null ? Formatter.Instance.ShortDate((System.DateTime)PayPeriodBegin) + " to " + Formatter.Instance.ShortDate((System.DateTime)PayPeriodEnd) : null;
            }
        }

        public System.DateTime? PayPeriodBegin => RptEntity.PayPeriodBegin;

        public System.DateTime? PayPeriodEnd => RptEntity.PayPeriodEnd;

        public string PayFrequency => RptEntity.PayFrequency;

        public decimal AnnualSalary => RptEntity.AnnualSalary;

        public decimal HourlyRate => RptEntity.HourlyRate;

        public string EmploymentClassification => RptEntity.EmploymentClassification;

        public string SuperannuationFund => RptEntity.SuperannuationFund;

        public System.DateTime PaymentDate => RptEntity.PaymentDate;

        public decimal? GrossPay => RptEntity.GrossPay;

        public decimal? NetPay => RptEntity.NetPay;
    }
}
