/*
 * Presents one line of a pay run verification report, which is either an ordinary payroll category
 * line or, when one of the two leave tracking flags is set from within the same assembly, an extra
 * row reporting when leave started or finished. Leave rows reuse the same underlying line but
 * blank out hours, amounts and job fields and replace the descriptions, while ordinary lines
 * negate amounts of four category types. DisplayIndex orders lines by category type, giving leave
 * rows an index one or two above their category's, and the employee and grouping models are built
 * lazily from the same report line and cached.
 */
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Entities.PayrollAU;
using VALNEVIK.Huxley.RF.API.Reports.DataModels;
using VALNEVIK.Huxley.RF.API.Reports.Models;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;


namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFPayVerificationDataModel : RFDataModel, IRFSortingEx
    {
        private RFEmployeePayVerificationLineDataModel _employeeDetails;
        private RFPayVerificationGroupingDataModel _payVerificationGroupingDataModel;
        /// <summary>
        /// Base sort positions per category type, from Wages at 1 to TaxOffset at 8; DisplayIndex
        /// indexes this dictionary directly, so a category type not listed here throws
        /// KeyNotFoundException.
        /// </summary>
        private readonly IDictionary<PayrollCategoryType, int> DisplayIndexMapper = new Dictionary<PayrollCategoryType, int>
        {
            {PayrollCategoryType.Wages, 1},
            {PayrollCategoryType.PAYG, 2},
            {PayrollCategoryType.NonTaxable, 3},
            {PayrollCategoryType.Deductions, 4},
            {PayrollCategoryType.Superannuation, 5},
            {PayrollCategoryType.Reportable, 6},
            {PayrollCategoryType.Expense, 7},
            {PayrollCategoryType.TaxOffset, 8}
        };

        public RFPayVerificationDataModel()
        {
        }

        public RFPayVerificationDataModel(IRptPayRunVerification payRunModel) : base(payRunModel)
        {
            PayRunVerificationReport = payRunModel;
        }

        public IRptPayRunVerification PayRunVerificationReport { get; set; }

        public bool IsLeaveTrackingStartDateRow { get; internal set; }

        public bool IsLeaveTrackingEndDateRow { get; internal set; }

        /// <summary>
        /// A parameterless instance leaves PayRunVerificationReport null, so this getter throws
        /// until it is assigned.
        /// </summary>
        public override int Id => PayRunVerificationReport.ReportId;

        #region Grouping Columns

        [SortableField("Name")]
        public string Name => PayRunVerificationReport.EmployeePayVerificationLine.Name;
        #region Sorting Properties

        [SortableField("Employee Identifier")]
        public string EmpolyeeIdentifier => PayRunVerificationReport.EmployeePayVerificationLine.EmpolyeeIdentifier;
        #endregion

        public string PayrollCategoryDescription
        {
            get
            {
                // A flagged row whose matching date is missing gets no special text: it falls
                // through to the next check and then to the ordinary category description. Dates
                // use ToShortDateString, so they follow the current culture, and the text keeps
                // its leading space.
                if (IsLeaveTrackingStartDateRow)
                {
                    if (PayRunVerificationReport.LeaveStart.HasValue)
                    {
                        return $" Leave Started: {PayRunVerificationReport.LeaveStart.Value.ToShortDateString()}";
                    }
                }
                if (IsLeaveTrackingEndDateRow)
                {
                    if (PayRunVerificationReport.LeaveEnd.HasValue)
                    {
                        return $" Leave Finished: {PayRunVerificationReport.LeaveEnd.Value.ToShortDateString()}";
                    }
                }
                return PayRunVerificationReport.PayrollCategoryDescription;
            }
        }

        public decimal? Hours
        {
            get
            {
                // Zero hours are shown as blank just like missing hours, and leave rows never show
                // hours.
                if ((IsLeaveTrackingStartDateRow || IsLeaveTrackingEndDateRow)
                    || PayRunVerificationReport.Hours == null
                    || PayRunVerificationReport.Hours == 0m)
                {
                    return null;
                }
                return PayRunVerificationReport.Hours;
            }
        }

        public IAmount Amount
        {
            get
            {
                if (IsLeaveTrackingStartDateRow || IsLeaveTrackingEndDateRow)
                {
                    return null;
                }
                return PayRunVerificationReport.Amount;
            }
        }

        public decimal? AmountValue
        {
            get
            {
                // Amount is null for leave rows, so they and zero amounts yield null.
                if (Amount == null || Amount.Value == 0)
                {
                    return null;
                }
                decimal? amountValue = null;

                // PayrollCatType is an int, so each case compares against the enum cast to int.
                // For these four types the stored amount is negated, so a PAYG amount of 250 is
                // reported as -250; other types, including Wages, keep their sign.
                switch (PayrollCatType)
                {
                    case (int)PayrollCategoryType.PAYG:
                    case (int)PayrollCategoryType.Superannuation:
                    case (int)PayrollCategoryType.Deductions:
                    case (int)PayrollCategoryType.NonTaxable:
                        amountValue = Amount.Value * -1;
                        break;
                    default:
                        amountValue = Amount.Value;
                        break;

                }

                return amountValue;
            }
        }

        public string JobNumber
        {
            get
            {
                if (IsLeaveTrackingStartDateRow || IsLeaveTrackingEndDateRow)
                {
                    return null;
                }
                return PayRunVerificationReport.JobNumber;
            }
        }

        public decimal? JobAmount
        {
            get
            {
                if (IsLeaveTrackingStartDateRow || IsLeaveTrackingEndDateRow)
                {
                    return null;
                }
                return PayRunVerificationReport.JobAmount;
            }
        }

        public int PayrollCatType => PayRunVerificationReport.PayrollCategoryType;

        /// <summary>
        /// On a leave start row the note takes the place of the category type text; on a leave end
        /// row it is blank.
        /// </summary>
        public string PayrollCategoryTypeDescription
        {
            get
            {
                if (IsLeaveTrackingStartDateRow)
                {
                    return PayRunVerificationReport.Note;
                }
                if (IsLeaveTrackingEndDateRow)
                {
                    return null;
                }
                return PayRunVerificationReport.PayrollCategoryTypeDescription;
            }
        }

        private IRptEmployeePayVerificationLine EmployeePayVerificationLine => PayRunVerificationReport.EmployeePayVerificationLine;

        /// <summary>
        /// Built once from the report line current at first read and then cached, so assigning a
        /// new PayRunVerificationReport afterwards does not refresh it;
        /// PayVerificationGroupingDataModel below works the same way.
        /// </summary>
        public RFEmployeePayVerificationLineDataModel EmployeeDetails => _employeeDetails ?? (_employeeDetails = new RFEmployeePayVerificationLineDataModel(EmployeePayVerificationLine));
        #region Hidden grouping columns

        public int EmpId => EmployeePayVerificationLine.EmployeeCardId;

        #endregion

        public int DisplayIndex
        {
            get
            {
                // Leave rows sit one or two places above their category's base index: a Wages
                // leave start row gets 2 and a Wages leave end row gets 3.
                var index = DisplayIndexMapper[(PayrollCategoryType)PayrollCatType];
                if (IsLeaveTrackingStartDateRow)
                {
                    return index + 1;
                }
                if (IsLeaveTrackingEndDateRow)
                {
                    return index + 2;
                }
                return index;
            }
        }

        public RFPayVerificationGroupingDataModel PayVerificationGroupingDataModel => _payVerificationGroupingDataModel ?? (_payVerificationGroupingDataModel = new RFPayVerificationGroupingDataModel(PayRunVerificationReport));

        #endregion
    }
}
