using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Entities.PayrollAU;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Services.Presentation.Reporting.Reports.Payroll;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    /// <summary>
    /// Top level grouping model
    /// </summary>
    public class RFEmployeesActivityDetailDataModel : RFDataModel
    {
        private IRptEmployeesActivityDetail _rptEntity;

        /// <summary>
        /// default constructor
        /// </summary>
        public RFEmployeesActivityDetailDataModel()
        {}

        /// <summary>
        /// Constuctor used to build dataModel from an entity for Reports.
        /// </summary>
        public RFEmployeesActivityDetailDataModel(IRptEmployeesActivityDetail activityDetail) : base(activityDetail)
        {
            // The base constructor has already received activityDetail by this point. This check
            // guards only the wrapper assignment below.
            if (activityDetail == null)
            {
                throw new ArgumentNullException("activityDetail");
            }
            EmployeesActivityDetailReport = activityDetail;
        }

        /// <summary>
        /// Wrapper for the wrapped report entity
        /// </summary>
        public IRptEmployeesActivityDetail EmployeesActivityDetailReport
        {
            // If nothing has been assigned, an empty RptEmployeesActivityDetail is created, so the
            // parameterless constructor path reads default values instead of throwing. Assigning
            // null resets this, and the next read creates a fresh empty entity.
            get { return _rptEntity ?? (_rptEntity = new RptEmployeesActivityDetail()); }
            set { _rptEntity = value; }
        }

        //report data:

        /// <summary>
        /// Employee Payment event unique identifier
        /// </summary>
        public override int Id
        {
            get { return EmployeesActivityDetailReport.Id; }
        }

        /// <summary>
        /// The employee this record is for
        /// </summary>
        public int EmployeeId
        {
            get { return EmployeesActivityDetailReport.EmployeeId; }
        }

        /// <summary>
        /// The type of the payroll category
        /// </summary>
        public int PayrollCategoryTypeId
        {
            get { return EmployeesActivityDetailReport.PayrollCategoryTypeId; }
        }

        /// <summary>
        /// The first custom field on the employee card the record is linked to
        /// </summary>
        public string CustomList1
        {
            get { return EmployeesActivityDetailReport.CustomList1; }
        }

        /// <summary>
        /// The second custom field on the employee card the record is linked to
        /// </summary>
        public string CustomList2
        {
            get { return EmployeesActivityDetailReport.CustomList2; }
        }

        /// <summary>
        /// The third custom field on the employee card the record is linked to
        /// </summary>
        public string CustomList3
        {
            get { return EmployeesActivityDetailReport.CustomList3; }
        }

        /// <summary>
        /// The first custom field that Lightspeed 2.0 uses to pass values from the card
        /// </summary>
        public string CustomField1
        {
            get { return EmployeesActivityDetailReport.CustomField1; }
        }

        /// <summary>
        ///  The second custom field that Lightspeed 2.0 uses to pass values from the card
        /// </summary>
        public string CustomField2
        {
            get { return EmployeesActivityDetailReport.CustomField2; }
        }

        /// <summary>
        /// The third custom field that Lightspeed 2.0 uses to pass values from the card
        /// </summary>
        public string CustomField3
        {
            get { return EmployeesActivityDetailReport.CustomField3; }
        }

        /// <summary>
        /// Employee identifier
        /// </summary>
        public string CardIdentifier
        {
            get { return EmployeesActivityDetailReport.CardIdentifier; }
        }

        /// <summary>
        /// Employee name
        /// </summary>
        public string EmployeeName
        {
            get { return EmployeesActivityDetailReport.EmployeeName; }
        }

        /// <summary>
        /// The type of the payroll category
        /// </summary>
        public string PayrollCategoryTypeDescription
        {
            get { return EmployeesActivityDetailReport.PayrollCategoryTypeDescription; }
        }

        /// <summary>
        /// The payroll category
        /// </summary>
        public int PayrollCategoryId
        {
            get { return EmployeesActivityDetailReport.PayrollCategoryId; }
        }

        /// <summary>
        /// The description of the payroll category
        /// </summary>
        public string PayrollCategoryDescription
        {
            get { return EmployeesActivityDetailReport.PayrollCategoryDescription; }
        }

        /// <summary>
        /// The identifier of the payroll category
        /// </summary>
        public string Identifier
        {
            get { return EmployeesActivityDetailReport.Identifier; }
        }

        /// <summary>
        /// Total amount
        /// </summary>
        public decimal Amount
        {
            get { return EmployeesActivityDetailReport.Amount; }
        }

        /// <summary>
        /// Total hours
        /// </summary>
        public decimal Hours
        {
            get { return EmployeesActivityDetailReport.Hours; }
        }

        /// <summary>
        /// Formatted Amount
        /// </summary>
        public string FormattedAmount
        {
            // Zero prints as blank rather than a zero currency value. The currency format follows
            // the current culture, e.g. 1234.5 gives "$1,234.50" under en-AU.
            get { return Amount == decimal.Zero ? string.Empty : string.Format("{0:c}", Amount); }
        }

        /// <summary>
        /// Formatted Hours
        /// </summary>
        public string FormattedHours
        {
            // Zero hours print as blank. Otherwise the value has three decimals and group
            // separators, e.g. 1234.5 gives "1,234.500".
            get { return Hours == decimal.Zero ? string.Empty : string.Format("{0:n3}", Hours); }
        }

        /// <summary>
        /// The pre-defined ordering of the different category types
        /// </summary>
        public int PayrollCategoryTypeSortOrder
        {
            // Throws HuxleyDataException for a category type that has no entry in the sort map.
            get { return PayrollCategoryTypeSortOrderForType(PayrollCategoryTypeId); }
        }

        /// <summary>
        /// Ranks category types for report ordering. Several types share rank 1, so their order
        /// among themselves must come from another sort key. Any PayrollCategoryType value not
        /// listed here makes the row fail with RFAGPayrollCategoryTypeInvalid, so a new type needs
        /// an entry. The map is rebuilt on every call.
        /// </summary>
        private static int PayrollCategoryTypeSortOrderForType(int employeePaymentEventLineType)
        {
            var sortMap = new Dictionary<int, int>
            {
                { (int)PayrollCategoryType.OrdinaryEarningsOrTaxableAllowance, 1 },
                { (int)PayrollCategoryType.DirectEntitlement, 1 },
                { (int)PayrollCategoryType.KiwiSaverRemittanceLine, 1 },
                { (int)PayrollCategoryType.Deduction, 2 },
                { (int)PayrollCategoryType.SuperContributionAsDeduction, 3 },
                { (int)PayrollCategoryType.PAYGWithholding, 4 },
                { (int)PayrollCategoryType.SuperContribution, 5 },
                { (int)PayrollCategoryType.Expense, 6 },
                { (int)PayrollCategoryType.SuperContributionAsExpense, 7 },
                { (int)PayrollCategoryType.Total, 8 }
            };

            int sortOrder;
            if (sortMap.TryGetValue(employeePaymentEventLineType, out sortOrder))
            {
                return sortOrder;
            }
            // There is no default rank; an unmapped type is treated as a data error.
            throw new HuxleyDataException(ExceptionCodes.RFAGPayrollCategoryTypeInvalid, "Payroll Category has an invalid Type field");
        }

        #region Grouping Hierachy

        private RFEmployeesActivityDetailEmployeeGroupingDataModel _employeesActivityDetailEmployeeGroupingDataModel;
        /// <summary>
        /// Built once, from whatever EmployeesActivityDetailReport holds at the first read.
        /// Replacing the report entity afterwards does not rebuild this group or the category type
        /// group below.
        /// </summary>
        public RFEmployeesActivityDetailEmployeeGroupingDataModel EmployeesActivityDetailEmployeeGroupingDataModel
        {
            get
            {
                return _employeesActivityDetailEmployeeGroupingDataModel ?? 
                    (_employeesActivityDetailEmployeeGroupingDataModel = 
                    new RFEmployeesActivityDetailEmployeeGroupingDataModel(EmployeesActivityDetailReport));
            }
        }

        private RFEmployeesActivityDetailCategoryTypesGroupingDataModel _employeesActivityDetailCategoryTypesGroupingDataModel;
        public RFEmployeesActivityDetailCategoryTypesGroupingDataModel EmployeesActivityDetailCategoryTypesGroupingDataModel
        {
            get
            {
                return _employeesActivityDetailCategoryTypesGroupingDataModel ??
                    (_employeesActivityDetailCategoryTypesGroupingDataModel = 
                    new RFEmployeesActivityDetailCategoryTypesGroupingDataModel(EmployeesActivityDetailReport));
            }
        }        
        #endregion
    }

    /// <summary>
    /// Payroll Category type grouping
    /// </summary>
    public class RFEmployeesActivityDetailCategoryTypesGroupingDataModel : RFDataModel
    {
        /// <summary>
        /// No null check here. Id is the category type id, so every row of the same type shares one
        /// group key.
        /// </summary>
        public RFEmployeesActivityDetailCategoryTypesGroupingDataModel(IRptEmployeesActivityDetail employeesActivityDetailModel)
        {
            CategoryTypeModel = employeesActivityDetailModel;
        }

        private IRptEmployeesActivityDetail CategoryTypeModel { get; set; }

        /// <summary>
        /// Payroll category type identifier
        /// </summary>
        public override int Id
        {
            get { return CategoryTypeModel.PayrollCategoryTypeId; }
        }

        /// <summary>
        /// The type of the payroll category
        /// </summary>
        public string PayrollCategoryTypeDescription
        {
            get { return CategoryTypeModel.PayrollCategoryTypeDescription; }
        }
    }

    /// <summary>
    /// Employee grouping
    /// </summary>
    public class RFEmployeesActivityDetailEmployeeGroupingDataModel : RFDataModel
    {
        /// <summary>
        /// Id is EmployeeId, so all rows for one employee fall into one group. This differs from
        /// the detail model, whose Id is the payment event id.
        /// </summary>
        public RFEmployeesActivityDetailEmployeeGroupingDataModel(IRptEmployeesActivityDetail employeesActivityDetailModel)
        {
            EmployeeModel = employeesActivityDetailModel;
        }

        private IRptEmployeesActivityDetail EmployeeModel { get; set; }

        /// <summary>
        /// Employee identifier
        /// </summary>
        public override int Id
        {
            get { return EmployeeModel.EmployeeId; }
        }

        /// <summary>
        /// Employee name
        /// </summary>
        public string EmployeeName
        {
            get { return EmployeeModel.EmployeeName; }
        }

        /// <summary>
        /// Employee identifier
        /// </summary>
        public string CardIdentifier
        {
            get { return EmployeeModel.CardIdentifier; }
        }

        /// <summary>
        /// The first custom field on the employee card the record is linked to
        /// </summary>
        public string CustomList1
        {
            get { return EmployeeModel.CustomList1; }
        }

        /// <summary>
        /// The second custom field on the employee card the record is linked to
        /// </summary>
        public string CustomList2
        {
            get { return EmployeeModel.CustomList2; }
        }

        /// <summary>
        /// The third custom field on the employee card the record is linked to
        /// </summary>
        public string CustomList3
        {
            get { return EmployeeModel.CustomList3; }
        }

        /// <summary>
        /// The first custom field that Lightspeed 2.0 uses to pass values from the card
        /// </summary>
        public string CustomField1
        {
            get { return EmployeeModel.CustomField1; }
        }

        /// <summary>
        ///  The second custom field that Lightspeed 2.0 uses to pass values from the card
        /// </summary>
        public string CustomField2
        {
            get { return EmployeeModel.CustomField2; }
        }

        /// <summary>
        /// The third custom field that Lightspeed 2.0 uses to pass values from the card
        /// </summary>
        public string CustomField3
        {
            get { return EmployeeModel.CustomField3; }
        }
    }
}
