/*
 * Presents one payroll line of an employee's pay advice for reporting, pairing the line's own
 * values with employee and pay event details taken from a nested details model, which feed the
 * grouping and sort columns. The constructor wraps the raw advice and builds the details model
 * from its PayrollEventEmployeeDetails. Both backing values fall back to freshly created empty
 * entities when read before being set, so a parameterless instance reads from empty entities
 * rather than from null.
 */
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.RF.API.Reports.DataModels;
using VALNEVIK.Huxley.RF.API.Reports.Models;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.PresentationDomain.Reporting.Entities.Payroll;
using PayrollAU = VALNEVIK.Huxley.API.Entities.PayrollAU;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFEmployeesPayrollAdviceDataModel : RFDataModel, IRFSortingEx
    {
        private IRptEmployeesPayrollAdvice rptEntity;
        private RFPayrollEventEmployeeDetailsDataModel _payrollEventDetails;

        public RFEmployeesPayrollAdviceDataModel()
        {
        }

        public RFEmployeesPayrollAdviceDataModel(IRptEmployeesPayrollAdvice rawEntity) : base(rawEntity)
        {
            RptEntity = rawEntity;
            // Reads through the RptEntity property just assigned; if rawEntity is null, that
            // getter substitutes an empty advice entity before its details are read.
            PayrollEventDetails = new RFPayrollEventEmployeeDetailsDataModel(RptEntity.PayrollEventEmployeeDetails);
        }

        public IRptEmployeesPayrollAdvice RptEntity
        {
            get { return rptEntity ?? (rptEntity = new RptEmployeesPayrollAdvice()); }
            set { rptEntity = value; }
        }

        public RFPayrollEventEmployeeDetailsDataModel PayrollEventDetails
        {
            get { return _payrollEventDetails ?? (_payrollEventDetails = new RFPayrollEventEmployeeDetailsDataModel()); }
            set { _payrollEventDetails = value; }
        }

        public override int Id => RptEntity.Id;

        public int PayrollCategoryTypeId => RptEntity.PayrollCategoryTypeId;

        public int PayrollCategoryTypeOrder => RptEntity.PayrollCategoryTypeOrder;

        public string PayrollCategoryType => RptEntity.PayrollCategoryTypeDescription;

        public string PayrollDescription => RptEntity.PayrollDescription;

        public decimal? Hours => RptEntity.Hours;

        /// <summary>
        /// A plain cast, so an id with no matching PayrollCategoryType member passes through
        /// unchanged rather than failing.
        /// </summary>
        private PayrollAU.PayrollCategoryType CategoryType => (PayrollAU.PayrollCategoryType)PayrollCategoryTypeId;

        public decimal? CalcRate
        {
            get
            {
                // Lines of the Reportable category type show no rate: null is returned whatever
                // the stored value; every other type returns the stored rate, which may itself be
                // null.
                if (CategoryType == PayrollAU.PayrollCategoryType.Reportable)
                {
                    return null;
                }

                return RptEntity.CalcRate;
            }
        }

        public IAmount Amount => RptEntity.Amount;

        /// <summary>
        /// Dereferences Amount directly, so a line whose Amount is null throws here.
        /// </summary>
        public decimal AmountValue => Amount.Value;

        public decimal YearToDate => RptEntity.YearToDate;

        #region Grouping Columns

        public int EmployeeId => PayrollEventDetails.EmployeeId;

        [SortableField("Last Name")]
        public string EmployeeLastName => PayrollEventDetails.LastName;

        [SortableField("Payment Date")]
        public System.DateTime PaymentDate => PayrollEventDetails.PaymentDate;

        public string CustomList1 => PayrollEventDetails.CustomList1;

        public string CustomList2 => PayrollEventDetails.CustomList2;

        public string CustomList3 => PayrollEventDetails.CustomList3;

        #endregion

        #region Sorting Properties

        [SortableField("Name")]
        public string Name => PayrollEventDetails.Name;

        [SortableField("Card ID")]
        public string CardIdentifier => PayrollEventDetails.CardIdentifier;

        #endregion
    }
}
