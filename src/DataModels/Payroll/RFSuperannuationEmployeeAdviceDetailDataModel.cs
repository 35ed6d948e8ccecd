/*
 * Represents one line of the superannuation employee advice detail report: an employee's fund,
 * membership number, payroll category, pay period, payment date and amount. Every property reads
 * through SuperannuationEmployeeAdviceDetailReport, which creates an empty
 * RptSuperannuationEmployeeAdviceDetail when no entity is set. An instance from the parameterless
 * constructor therefore returns default values rather than failing. The employee grouping model is
 * built lazily from the same report entity and then cached.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Services.Presentation.Reporting.Reports.Payroll;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFSuperannuationEmployeeAdviceDetailDataModel : RFDataModel
    {
        private IRptSuperannuationEmployeeAdviceDetail _rptEntity;
        private RFSuperannuationEmployeeAdviceDetailEmployeeGroupingDataModel _employeesActivityDetailEmployeeGroupingDataModel;
        /// <summary>
        /// Leaves the report entity unset; the first read of any property fills in an empty one.
        /// </summary>
        public RFSuperannuationEmployeeAdviceDetailDataModel()
        {
        }

        public RFSuperannuationEmployeeAdviceDetailDataModel(
            IRptSuperannuationEmployeeAdviceDetail adviceDetail)
            : base(adviceDetail)
        {
            // Null is rejected here, although the property setter accepts null and the getter then
            // substitutes an empty entity.
            if (adviceDetail == null)
            {
                throw new ArgumentNullException("adviceDetail");
            }

            SuperannuationEmployeeAdviceDetailReport = adviceDetail;
        }

        public IRptSuperannuationEmployeeAdviceDetail
            SuperannuationEmployeeAdviceDetailReport
        {
            get
            {
                // Lazily creates and keeps a default entity. After the first read the same object
                // is returned until the setter replaces it.
                return _rptEntity ??
                       (_rptEntity = new RptSuperannuationEmployeeAdviceDetail());
            }
            set { _rptEntity = value; }
        }

        public override int Id
        {
            get { return SuperannuationEmployeeAdviceDetailReport.Id; }
        }

        public int EmployeeId
        {
            get { return SuperannuationEmployeeAdviceDetailReport.EmployeeId; }
        }

        public string EmployeeName
        {
            get { return SuperannuationEmployeeAdviceDetailReport.EmployeeName; }
        }

        public string CardIdentifier
        {
            get { return SuperannuationEmployeeAdviceDetailReport.CardIdentifier; }
        }

        public string SuperannuationFundName
        {
            get
            {
                return SuperannuationEmployeeAdviceDetailReport.SuperannuationFundName;
            }
        }

        public string SuperannuationFundMembershipNumber
        {
            get
            {
                return
                    SuperannuationEmployeeAdviceDetailReport
                        .SuperannuationFundMembershipNumber;
            }
        }

        public string PayrollCategoryDescription
        {
            get
            {
                return SuperannuationEmployeeAdviceDetailReport.PayrollCategoryDescription;
            }
        }

        public DateTime PayPeriodStart
        {
            get { return SuperannuationEmployeeAdviceDetailReport.PayPeriodStart; }
        }

        public DateTime PayPeriodEnd
        {
            get { return SuperannuationEmployeeAdviceDetailReport.PayPeriodEnd; }
        }

        public DateTime PaymentDate
        {
            get { return SuperannuationEmployeeAdviceDetailReport.PaymentDate; }
        }

        public decimal Amount
        {
            get { return SuperannuationEmployeeAdviceDetailReport.Amount; }
        }

        public int? EmployeePaymentEventId
        {
            get
            {
                return SuperannuationEmployeeAdviceDetailReport.EmployeePaymentEventId;
            }
        }

        public RFSuperannuationEmployeeAdviceDetailEmployeeGroupingDataModel
            EmployeesActivityDetailEmployeeGroupingDataModel
        {
            get
            {
                // Built on first access from the report entity current at that moment, then kept.
                // Assigning a new report afterwards does not rebuild it, so the grouping keeps
                // reading the earlier entity.
                return _employeesActivityDetailEmployeeGroupingDataModel ??
                        (_employeesActivityDetailEmployeeGroupingDataModel =
                        new RFSuperannuationEmployeeAdviceDetailEmployeeGroupingDataModel(
                            SuperannuationEmployeeAdviceDetailReport));
            }
        }
    }
}
