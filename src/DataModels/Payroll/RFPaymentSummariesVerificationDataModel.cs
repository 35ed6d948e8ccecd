/*
 * Prepares rows for a payment summary verification report. Each row wraps a payment summary
 * entity, exposes its amount, and builds a PayrollEmployeePaymentSummary that copies the entity's
 * fields at construction. That summary maps the employment basis to text, rewrites field names and
 * lump sum E descriptions for display, and marks amounts that differ from the generated value. The
 * employee grouping model is created from the copied card fields on first read and reused
 * afterwards.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFPaymentSummariesVerificationDataModel : RFDataModel
    {
        private readonly IRptEmployeePaymentSummary _epsData;

        public PayrollEmployeePaymentSummary EmployeePaymentSummary { get; set; }

        public RFPaymentSummariesVerificationDataModel()
        {}

        public RFPaymentSummariesVerificationDataModel(IRptEmployeePaymentSummary employeePaymentSummary) : base(employeePaymentSummary)
        {
            _epsData = employeePaymentSummary;
            // The copy is taken once, here: the row's Amount reads the entity on each access,
            // while EmployeePaymentSummary.Amount keeps the value copied at this point.
            EmployeePaymentSummary = new PayrollEmployeePaymentSummary(_epsData);
        }

        public override int Id
        {
            get
            {
                // The row Id is the reportable payment summary field id, the same value the nested
                // summary uses as its Id.
                return _epsData.ReportablePaymentSummaryFieldId;
            }
        }

        public decimal? Amount
        {
            get { return _epsData.Amount; }
        }
    }

    public class PayrollEmployeePaymentSummary : RFDataModel
    {
        private readonly int _reportablePaymentSummaryFieldId;
        private readonly int _employmentBasis;
        private readonly int _employeeId;
        private readonly string _cardIdentifier;
        private readonly string _cardName;
        private readonly string _name;
        private readonly string _description;
        private readonly decimal _generatedAmount;
        private readonly decimal _amount;
        private RFPaymentSummaryEmployeeGroup _employee;

        /// <summary>
        /// Copies each needed field up front, so the model does not keep a reference to the entity.
        /// </summary>
        public PayrollEmployeePaymentSummary(IRptEmployeePaymentSummary epsData)
        {
            _reportablePaymentSummaryFieldId = epsData.ReportablePaymentSummaryFieldId;
            _employmentBasis = epsData.EmploymentBasis;
            _employeeId = epsData.EmployeeId;
            _cardName = epsData.CardName;
            _cardIdentifier = epsData.CardIdentifier;
            _name = epsData.Name;
            _description = epsData.Description;
            _generatedAmount = epsData.GeneratedAmount;
            _amount = epsData.Amount;
        }

        public override int Id
        {
            get { return _reportablePaymentSummaryFieldId; }
        }

        public int ReportablePaymentSummaryFieldId
        {
            get { return _reportablePaymentSummaryFieldId; }
        }

        public int EmploymentBasis
        {
            get { return _employmentBasis; }
        }

        public string EmployeeBasisText
        {
            get
            {
                // Example: basis 0 gives the non-business and termination text, 1 gives "Labour
                // Hire", and any other value, such as 2 or -1, gives "Other".
                switch (EmploymentBasis)
                {
                    case 0:
                        return "Individual Non-Business/Employment Termination Payment";
                    case 1:
                        return "Labour Hire";
                    default:
                        return "Other";
                }
            }
        }

        public RFPaymentSummaryEmployeeGroup Employee
        {
            get
            {
                // Built on first read and cached. The group takes the employee id as its Id,
                // together with the card name and identifier.
                return _employee ?? (_employee = new RFPaymentSummaryEmployeeGroup(_employeeId, _cardName, _cardIdentifier));
            }
        }

        public int EmployeeId
        {
            get { return _employeeId; }
        }

        public string Name
        {
            get { return AdjustName(_name); }
        }

        public string Description
        {
            // Passes the adjusted Name, not the raw field, so the lump sum E check sees the
            // display name.
            get { return AdjustDescription(Name, _description); }
        }

        public decimal GeneratedAmount
        {
            get { return _generatedAmount; }
        }

        public decimal Amount
        {
            get { return _amount; }
        }

        public string HasUserChangedAmount
        {
            // Returns "*" when the stored amount differs from the generated one, for example
            // 120.00 against 100.00, and an empty string when they are equal.
            get { return _amount != _generatedAmount ? "*" : ""; }
        }

        private string AdjustName(string originalName)
        {
            string name = originalName;
            // Names that match none of the cases come back unchanged. The lump sum and deduction
            // cases also return their input as it was. Only the CDEP, ETP, superannuation and
            // fringe benefit cases change the wording; for example, "ETP - Tax Withheld" becomes
            // "ETP Tax Withheld".
            switch (originalName)
            {
                case "Lump Sum Payments A":
                    name = "Lump Sum Payments A";
                    break;
                case "Lump Sum Payments B":
                    name = "Lump Sum Payments B";
                    break;
                case "Lump Sum Payments D":
                    name = "Lump Sum Payments D";
                    break;
                case "Lump Sum Payments E":
                    name = "Lump Sum Payments E";
                    break;
                case "Deduction 1 - Union Fees":
                    name = "Deduction 1 - Union Fees";
                    break;
                case "Deduction 2 - Prof Assoc":
                    name = "Deduction 2 - Prof Assoc";
                    break;
                case "CDEP Salary or Wages":
                    name = "CDEP Salary/Wages";
                    break;
                case "Exempt Foreign Income":
                    name = "Exempt Foreign Income";
                    break;
                case "ETP - Taxable component":
                    name = "ETP Taxable Component";
                    break;
                case "ETP - Tax free component":
                    name = "ETP Tax Free Component";
                    break;
                case "ETP - Tax Withheld":
                    name = "ETP Tax Withheld";
                    break;
                case "Reportable Superannuation":
                    name = "Reportable Employer Superannuation Contribution";
                    break;
                case "Reportable Fringe Benefit":
                    name = "Reportable Fringe Benefits";
                    break;
                case "Exempt Reportable Fringe Benefit":
                    name = "Reportable Fringe Benefits (S57A)";
                    break;
            }
            return name;
        }

        private string AdjustDescription(string name, string originalDescription)
        {
            string description = originalDescription;
            // Only names containing "Lump Sum Payments E" have their description rewritten; every
            // other description is returned as given.
            if (name.IndexOf("Lump Sum Payments E") != -1)
            {
                if (originalDescription.IndexOf("Accrued in ") != -1)
                {
                    // Substring(11) drops the first 11 characters, the length of "Accrued in ", so
                    // "Accrued in X" becomes "X".
                    description = originalDescription.Substring(11);
                }
                else if (originalDescription.IndexOf("Accrued prior to ") != -1)
                {
                    // Drops the 17 characters of "Accrued prior to " and prefixes "Prior to ", so
                    // "Accrued prior to X" becomes "Prior to X".
                    description = string.Format("Prior to {0}", originalDescription.Substring(17));
                }
            }
            return description;
        }
    }

    /// <summary>
    /// Employee grouping level for the verification report: its Id is the employee id passed in,
    /// and it carries the card name and identifier for display.
    /// </summary>
    public class RFPaymentSummaryEmployeeGroup : RFDataModel
    {
        private readonly string _cardName;
        private readonly string _cardIdentifier;
        private readonly int _recordId;

        public RFPaymentSummaryEmployeeGroup(int recordId, string cardName, string cardId)
        {
            _recordId = recordId;
            _cardName = cardName;
            _cardIdentifier = cardId;
        }

        public string CardName
        {
            get { return _cardName; }
        }

        public string CardIdentifier
        {
            get { return _cardIdentifier; }
        }

        public override int Id
        {
            get { return _recordId; }
        }
    }
}
