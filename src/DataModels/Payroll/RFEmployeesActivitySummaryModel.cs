using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Services.Presentation.Reporting.Reports.Payroll;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    /// <summary>
    /// Employees activity summary report data model
    /// </summary>
    public class RFEmployeesActivitySummaryDataModel : RFDataModel
    {
        private IRptEmployeesActivitySummary _rptEntity;

        /// <summary>
        /// default constructor
        /// </summary>
        public RFEmployeesActivitySummaryDataModel()
        {}

        /// <summary>
        /// Constuctor used to build dataModel from an entity for Reports.
        /// </summary>
        public RFEmployeesActivitySummaryDataModel(IRptEmployeesActivitySummary activitySummary) : base(activitySummary)
        {
            // The base constructor has already received activitySummary by this point; this check
            // guards only the wrapper assignment.
            if (activitySummary == null)
            {
                throw new ArgumentNullException("activitySummary");
            }
            EmployeeActivitySummaryReport = activitySummary;
        }

        /// <summary>
        /// Wrapper for the wrapped report entity
        /// </summary>
        public IRptEmployeesActivitySummary EmployeeActivitySummaryReport
        {
            // If nothing has been assigned, an empty RptEmployeesActivitySummary is created, so
            // the parameterless constructor path yields default values rather than throwing.
            // Setting null brings back a fresh empty entity on the next read.
            get { return _rptEntity ?? (_rptEntity = new RptEmployeesActivitySummary()); }
            set { _rptEntity = value; }
        }

        /// <summary>
        /// Employee unique identifier
        /// </summary>
        public override int Id
        {
            // One row per employee, so this id also serves as the employee key for the summary.
            get { return EmployeeActivitySummaryReport.Id; }
        }

        /// <summary>
        /// Employee name
        /// </summary>
        public string EmployeeName
        {
            get { return EmployeeActivitySummaryReport.EmployeeName; }
        }

        /// <summary>
        /// Employees payment event wages 
        /// </summary>
        public decimal Wages
        {
            get { return EmployeeActivitySummaryReport.Wages; }
        }

        /// <summary>
        /// Employees payment event deductions 
        /// </summary>
        public decimal Deductions
        {
            get { return EmployeeActivitySummaryReport.Deductions; }
        }

        /// <summary>
        /// Employees payment event taxes 
        /// </summary>
        public decimal Taxes
        {
            get { return EmployeeActivitySummaryReport.Taxes; }
        }

        /// <summary>
        /// Employees payment event net pay 
        /// </summary>
        public decimal NetPay
        {
            get { return EmployeeActivitySummaryReport.NetPay; }
        }

        /// <summary>
        /// Employees payment event expenses 
        /// </summary>
        public decimal Expenses
        {
            get { return EmployeeActivitySummaryReport.Expenses; }
        }

        /// <summary>
        /// Employees payment event entitlements 
        /// </summary>
        public decimal Entitlements
        {
            get { return EmployeeActivitySummaryReport.Entitlements; }
        }

        /// <summary>
        /// The card identifier the payment event is for
        /// </summary>
        public string CardId
        {
            get { return EmployeeActivitySummaryReport.CardId; }
        }

        /// <summary>
        /// The first custom field on the employee card the record is linked to
        /// </summary>
        public string CustomList1
        {
            get { return EmployeeActivitySummaryReport.CustomList1; }
        }

        /// <summary>
        /// The second custom field on the employee card the record is linked to
        /// </summary>
        public string CustomList2
        {
            get { return EmployeeActivitySummaryReport.CustomList2; }
        }

        /// <summary>
        /// The third custom field on the employee card the record is linked to
        /// </summary>
        public string CustomList3
        {
            get { return EmployeeActivitySummaryReport.CustomList3; }
        }

        /// <summary>
        /// The first custom field that Lightspeed 2.0 uses to pass values from the card
        /// </summary>
        public string CustomField1
        {
            get { return EmployeeActivitySummaryReport.CustomField1; }
        }

        /// <summary>
        ///  The second custom field that Lightspeed 2.0 uses to pass values from the card
        /// </summary>
        public string CustomField2
        {
            get { return EmployeeActivitySummaryReport.CustomField2; }
        }

        /// <summary>
        /// The third custom field that Lightspeed 2.0 uses to pass values from the card
        /// </summary>
        public string CustomField3
        {
            get { return EmployeeActivitySummaryReport.CustomField3; }
        }

        /// <summary>
        /// The identifier of the employee's payroll category
        /// </summary>
        public string Identifier
        {
            get { return EmployeeActivitySummaryReport.Identifier; }
        }
    }
}
