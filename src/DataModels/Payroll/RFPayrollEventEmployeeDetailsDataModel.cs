/*
 * Presents the employee and pay event details that accompany a payroll advice, such as company,
 * pay period, pay figures and custom list values, by reading them from a wrapped reporting entity.
 */
using VALNEVIK.Huxley.RF.API.Data;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.PresentationDomain.Reporting.Entities.Payroll;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFPayrollEventEmployeeDetailsDataModel : RFDataModel
    {
        private IRptPayrollEventEmployeeDetails rptEntity;

        public RFPayrollEventEmployeeDetailsDataModel()
        {
        }

        private IRptPayrollEventEmployeeDetails RptEntity
        {
            // When no entity has been set, or a null one was passed to the constructor, the first
            // read substitutes an empty RptPayrollEventEmployeeDetails, so the parameterless
            // instance used as a fallback by the payroll advice model reads that entity's values
            // rather than a null reference.
            get { return rptEntity ?? (rptEntity = new RptPayrollEventEmployeeDetails()); }
            set { rptEntity = value; }
        }

        public RFPayrollEventEmployeeDetailsDataModel(IRptPayrollEventEmployeeDetails rawEntity) : base(rawEntity)
        {
            RptEntity = rawEntity;
        }

        public override int Id => RptEntity.Id;

        public int EmployeeId => RptEntity.EmployeeId;

        public string CompanyName => RptEntity.CompanyName;

        public string ABN => RptEntity.ABN;

        public string Name => RptEntity.Name;

        public string LastName => RptEntity.LastName;

        /// <summary>
        /// Both dates are non-nullable here, so unlike the pay verification line this label is
        /// always built from two formatted dates joined by " to ".
        /// </summary>
        public string PayPeriodDisplay => Formatter.Instance.ShortDate(PayPeriodBegin) + " to " + Formatter.Instance.ShortDate(PayPeriodEnd);

        public System.DateTime PayPeriodBegin => RptEntity.PayPeriodBegin;

        public System.DateTime PayPeriodEnd => RptEntity.PayPeriodEnd;

        public string PayFrequency => RptEntity.PayFrequency;

        public decimal AnnualSalary => RptEntity.AnnualSalary;

        public decimal? HourlyRate => RptEntity.HourlyRate;

        public string EmploymentClassification => RptEntity.EmploymentClassification;

        public string SuperannuationFund => RptEntity.SuperannuationFund;

        /// <summary>
        /// Trims surrounding whitespace from the note; a null note throws on Trim.
        /// </summary>
        public string Notes => RptEntity.Notes.Trim();

        public string CardIdentifier => RptEntity.CardIdentifier;

        public string ChequeNo => RptEntity.ChequeNo;

        public System.DateTime PaymentDate => RptEntity.PaymentDate;

        public decimal GrossPay => RptEntity.GrossPay;

        public decimal NetPay => RptEntity.NetPay;

        public string CustomList1 => RptEntity.CustomList1;

        public string CustomList2 => RptEntity.CustomList2;

        public string CustomList3 => RptEntity.CustomList3;
    }
}
