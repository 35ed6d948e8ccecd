/*
 * Exposes the totals of one employee register summary entity (wages, deductions, taxes, net pay,
 * expenses and entitlements) as plain decimals for the report. The employee lookup comes from the
 * shared register base.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.Report.API.Entities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFEmployeeRegisterSummaryDataModel : RFEmployeeRegisterDataModelBase
    {
        #region Constructors

        /// <summary>
        /// The entity also goes to the base, which uses it for the employee card.
        /// </summary>
        public RFEmployeeRegisterSummaryDataModel(IRptRegisterSummary registerSummary)
            : base(registerSummary)
        {
            RegisterSummaryEntity = registerSummary;
        }

        #endregion
        #region Properties

        private IRptRegisterSummary RegisterSummaryEntity { get; set; }

        public override int Id
        {
            get { return RegisterSummaryEntity.Id; }
        }

        public decimal Wages
        {
            get { return RegisterSummaryEntity.Wages; }
        }

        public decimal Deductions
        {
            get { return RegisterSummaryEntity.Deductions; }
        }

        public decimal Taxes
        {
            get { return RegisterSummaryEntity.Taxes; }
        }

        public decimal NetPay
        {
            get { return RegisterSummaryEntity.NetPay; }
        }

        public decimal Expenses
        {
            get { return RegisterSummaryEntity.Expenses; }
        }

        public decimal Entitlement
        {
            // Reads the entity's Entitlements member.
            get { return RegisterSummaryEntity.Entitlements; }
        }

        #endregion

        #region Sub class extensions
        /// <summary>
        /// Always true, so every summary row reports itself as part of the full report group.
        /// </summary>
        public bool FullReportGroup { get { return true; } }
        #endregion
    }
}
