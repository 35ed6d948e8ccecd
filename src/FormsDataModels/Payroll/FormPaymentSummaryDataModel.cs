/*
 * Turns one payroll payment-summary entity into read-only string, number and date values, each
 * tagged with a FormField name for a form template. The constructor stores the entity, and every
 * property except CurrentSessionDate reads it through the private PaymentSummary accessor. Amount
 * boxes go through Utilities.Helper formatting. Section headings come out blank unless one of
 * their amounts is non-zero. Allowance, deduction and workplace-giving rows read fixed positions
 * in paired amount and description collections. The period dates are worked out by DateUtility
 * from the payroll year. No property writes back to the entity, so the template can read the
 * properties in any order.
 */
using System;
using System.Linq;
using System.Text;
using System.Globalization;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.Utilities;
using VALNEVIK.Huxley.Utilities;

using VALNEVIK.Huxley.Presentation.API;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Payroll;
using VALNEVIK.Huxley.Services.Presentation.Reporting.Forms.Payroll;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Payroll
{
    public class FormPaymentSummaryDataModel : FormBaseModel, IUidable
    {
        /// <summary>
        /// Holds the entity behind PaymentSummary; it may be null if the constructor received null,
        /// in which case the accessor fills it on first read.
        /// </summary>
        private IFrmPaymentSummary _formEntity;

        /// <summary>
        /// The same entity goes to FormBaseModel and to the local accessor. Null is not rejected
        /// here: property reads then work on a default-constructed FrmPaymentSummary instead.
        /// </summary>
        public FormPaymentSummaryDataModel(IFrmPaymentSummary paymentSummary)
            : base(paymentSummary)
        {
            PaymentSummary = paymentSummary;
        }

        private IFrmPaymentSummary PaymentSummary
        {
            // Lazy fallback: the first read on a null field creates one FrmPaymentSummary and
            // caches it in _formEntity, so later reads share that instance.
            get { return _formEntity ?? (_formEntity = new FrmPaymentSummary()); }
            set { _formEntity = value; }
        }

        /// <summary>
        /// Name and address
        /// </summary>
        [FormField("NameAndAddress")]
        public string NameAndAddress
        {
            get
            {
                // Builds five lines: name, two street lines, city, and state/postcode or country.
                // AppendLine is used for each, so the result ends with a line break.
                StringBuilder nameAndAddress = new StringBuilder();
                // Individuals print as Name2, a space, then Name1; anything else prints
                // CompanyName alone.
                nameAndAddress.AppendLine(PaymentSummary.IsIndividual
                    ? string.Format("{0} {1}", PaymentSummary.Name2, PaymentSummary.Name1)
                    : PaymentSummary.CompanyName);

                // Both street lines from the utility are appended even when one is empty, so the
                // block can contain a blank line.
                var addressLines = AddressLinesUtility.GetAddressLinesBlock(PaymentSummary.Street);
                nameAndAddress.AppendLine(addressLines.Line1);
                nameAndAddress.AppendLine(addressLines.Line2);
                nameAndAddress.AppendLine(PaymentSummary.City);
                // State must be non-null here because ToUpper is called on it. The comparison
                // ignores case: State "NSW" with PostalCode "2000" gives "NSW 2000", while "oth"
                // or "OTH" prints Country instead of state and postcode.
                nameAndAddress.AppendLine(PaymentSummary.State.ToUpper() != "OTH"
                    ? string.Format("{0} {1}", PaymentSummary.State, PaymentSummary.PostalCode)
                    : PaymentSummary.Country);

                return nameAndAddress.ToString();
            }
        }

        /// <summary>
        /// Gross payments 
        /// </summary>
        [FormField("Gross")]
        public string Gross
        {
            get { return Utilities.Helper.FormatAmountForDisplay(PaymentSummary.Gross); }
        }

        /// <summary>
        /// Lump sum payments A code
        /// </summary>
        [FormField("LumpSumAType")]
        public string LumpSumAType
        {
            get
            {
                // Redundancy wins over termination: if both are positive the code is "R"; only a
                // positive termination amount gives "T"; zero or negative amounts in both give an
                // empty code.
                return PaymentSummary.LumpSumPaymentsARedundancy > 0
                    ? "R"
                    : (PaymentSummary.LumpSumPaymentsATermination > 0 ? "T" : string.Empty);
            }
        }


        /// <summary>
        /// Income Type S (Salary) H (WHM)
        /// </summary>
        [FormField("IncomeType")]
        public string IncomeType
        {
            get
            {
                // "S" unless the working-holiday-maker flag is set, then "H".
                return !PaymentSummary.IsWorkingHolidayMaker ? "S" : "H";
            }

        }

        /// <summary>
        /// Lump sum paymetns A 
        /// </summary>
        [FormField("LumpSumPaymentsA")]
        public string LumpSumPaymentsA
        {
            // The box shows the combined A amount, while LumpSumAType names only one kind. For
            // example, 1000 redundancy plus 500 termination prints 1500 with code "R".
            get { return Utilities.Helper.FormatAmountForDisplay(PaymentSummary.LumpSumPaymentsARedundancy + PaymentSummary.LumpSumPaymentsATermination); }
        }

        /// <summary>
        /// Lump sum payments B
        /// </summary>
        [FormField("LumpSumPaymentsB")]
        public string LumpSumPaymentsB
        {
            get { return Utilities.Helper.FormatAmountForDisplay(PaymentSummary.LumpSumPaymentsB); }
        }

        /// <summary>
        /// Lump sum payments D
        /// </summary>
        [FormField("LumpSumPaymentsD")]
        public string LumpSumPaymentsD
        {
            get { return Utilities.Helper.FormatAmountForDisplay(PaymentSummary.LumpSumPaymentsD); }
        }

        /// <summary>
        /// Lump sum payments E 
        /// </summary>
        [FormField("LumpSumPaymentsE")]
        public string LumpSumPaymentsE
        {
            // The three E parts are summed for the single box; the per-part breakdown with
            // descriptions is in LumpSumEDetails.
            get { return Utilities.Helper.FormatAmountForDisplay(PaymentSummary.LumpSumPaymentsE1 + PaymentSummary.LumpSumPaymentsE2 + PaymentSummary.LumpSumPaymentsE3); }
        }

        /// <summary>
        /// CDEP
        /// </summary>
        [FormField("CDEP")]
        public string CDEP
        {
            get { return Utilities.Helper.FormatAmountForDisplay(PaymentSummary.CDEP); }
        }

        /// <summary>
        /// Exempt from FBT
        /// </summary>
        [FormField("ExemptFromFbt")]
        public string ExemptFromFbt
        {
            get
            {
                // "X" only when PayrollUtility classifies the exempt and non-exempt fringe benefit
                // amounts as FullyExempt. NotExemptFromFbt tests the same indicator against a
                // different value.
                return PayrollUtility.GetIndicator(PaymentSummary.ExemptFringeBenefit, PaymentSummary.FringeBenefit) ==
                       PayrollUtility.FringeBenefitIndicator.FullyExempt
                    ? "X"
                    : string.Empty;
            }
        }

        /// <summary>
        /// Not exempt from FBT
        /// </summary>
        [FormField("NotExemptFromFbt")]
        public string NotExemptFromFbt
        {
            get
            {
                // "X" only when the indicator from the same two amounts is LessThanOrEqual1000;
                // any other indicator value leaves the box empty.
                return PayrollUtility.GetIndicator(PaymentSummary.ExemptFringeBenefit, PaymentSummary.FringeBenefit) ==
                       PayrollUtility.FringeBenefitIndicator.LessThanOrEqual1000
                    ? "X"
                    : string.Empty;
            }
        }

        /// <summary>
        /// Fringe benefit amount
        /// </summary>
        [FormField("FringeBenefit")]
        public string FringeBenefit
        {
            // Which of the two fringe benefit amounts is printed is decided by
            // PayrollUtility.ChooseFringeBenefitAmount, not here.
            get { return Utilities.Helper.FormatAmountForDisplay(PayrollUtility.ChooseFringeBenefitAmount(PaymentSummary.ExemptFringeBenefit, PaymentSummary.FringeBenefit)); }
        }

        /// <summary>
        /// Other fringe benefit 
        /// </summary>
        [FormField("OtherFringeBenefit")]
        public string OtherFringeBenefit
        {
            // Prints the raw FringeBenefit amount whatever the indicator, unlike the FringeBenefit
            // box above.
            get { return Utilities.Helper.FormatAmountForDisplay(PaymentSummary.FringeBenefit); }
        }

        /// <summary>
        /// Superannuation
        /// </summary>
        [FormField("Superannuation")]
        public string Superannuation
        {
            get { return Utilities.Helper.FormatAmountForDisplay(PaymentSummary.Superannuation); }
        }

        /// <summary>
        /// Total allowance
        /// </summary>
        [FormField("TotalAllowance")]
        public string TotalAllowance
        {
            // Sums every entry in Allowance, whether or not it also has its own detail row below.
            get { return Utilities.Helper.FormatAmountForDisplay(PaymentSummary.Allowance.Sum()); }
        }

        /// <summary>
        /// Lump Sum E Details Heading
        /// </summary>
        [FormField("LumpSumEDetailsHeading")]
        public string LumpSumEDetailsHeading
        {
            get
            {
                // Recomputes LumpSumEDetails and adds the heading only when that text is
                // non-empty, which happens when at least one E part is non-zero.
                return !string.IsNullOrEmpty(LumpSumEDetails) ? "Details of Lump Sum E:" : string.Empty;
            }
        }

        /// <summary>
        /// Lump sum E details
        /// </summary>
        [FormField("LumpSumEDetails")]
        public string LumpSumEDetails
        {
            get
            {
                // If any part is non-zero, all three description and amount pairs are printed,
                // zeros included. "c0" formats currency with no decimals in the current culture.
                // For example, E1Desc "Back pay" with 1200.40, and zeros elsewhere, gives "Back
                // pay $1,200 … $0 … $0" under a dollar culture.
                return (PaymentSummary.LumpSumPaymentsE1 != 0 || PaymentSummary.LumpSumPaymentsE2 != 0 || PaymentSummary.LumpSumPaymentsE3 != 0)
                     ? string.Format("{0} {1:c0} {2} {3:c0} {4} {5:c0}", PaymentSummary.LumpSumPaymentsE1Desc, PaymentSummary.LumpSumPaymentsE1,
                     PaymentSummary.LumpSumPaymentsE2Desc, PaymentSummary.LumpSumPaymentsE2,
                     PaymentSummary.LumpSumPaymentsE3Desc, PaymentSummary.LumpSumPaymentsE3)
                     : String.Empty;
            }
        }

        /// <summary>
        /// Allowance Heading
        /// </summary>
        [FormField("AllowanceHeading")]
        public string AllowanceHeading
        {
            get
            {
                // The heading appears when at least one allowance entry is non-zero; negative
                // entries count too.
                return (PaymentSummary.Allowance.Count(e => e != 0) > 0) ? "Allowances:" : "";
            }
        }
        /// <summary>
        /// Detail rows read fixed indices 0 to 8 of AllowanceDesc and Allowance at the same
        /// position, so both collections need an entry at every index read. These rows use
        /// FormatDecimalToCurrency rather than FormatAmountForDisplay. A zero row is still
        /// formatted; only the heading is suppressed when all entries are zero.
        /// </summary>
        [FormField("AllowanceDetailHeading1")]
        public string AllowanceDetailHeading1
        {
            get { return PaymentSummary.AllowanceDesc[0]; }
        }
        [FormField("AllowanceDetail1")]
        public string AllowanceDetail1
        {
            // Index 0 pairs with AllowanceDetailHeading1. Each later pair shifts both indices by
            // one, so reordering one collection without the other mismatches labels and amounts.
            get { return Utilities.Helper.FormatDecimalToCurrency(PaymentSummary.Allowance[0]); }
        }
        [FormField("AllowanceDetailHeading2")]
        public string AllowanceDetailHeading2
        {
            get { return PaymentSummary.AllowanceDesc[1]; }
        }
        [FormField("AllowanceDetail2")]
        public string AllowanceDetail2
        {
            get { return Utilities.Helper.FormatDecimalToCurrency(PaymentSummary.Allowance[1]); }
        }
        [FormField("AllowanceDetailHeading3")]
        public string AllowanceDetailHeading3
        {
            get { return PaymentSummary.AllowanceDesc[2]; }
        }
        [FormField("AllowanceDetail3")]
        public string AllowanceDetail3
        {
            get { return Utilities.Helper.FormatDecimalToCurrency(PaymentSummary.Allowance[2]); }
        }
        [FormField("AllowanceDetailHeading4")]
        public string AllowanceDetailHeading4
        {
            get { return PaymentSummary.AllowanceDesc[3]; }
        }
        [FormField("AllowanceDetail4")]
        public string AllowanceDetail4
        {
            get { return Utilities.Helper.FormatDecimalToCurrency(PaymentSummary.Allowance[3]); }
        }
        [FormField("AllowanceDetailHeading5")]
        public string AllowanceDetailHeading5
        {
            get { return PaymentSummary.AllowanceDesc[4]; }
        }
        [FormField("AllowanceDetail5")]
        public string AllowanceDetail5
        {
            get { return Utilities.Helper.FormatDecimalToCurrency(PaymentSummary.Allowance[4]); }
        }
        [FormField("AllowanceDetailHeading6")]
        public string AllowanceDetailHeading6
        {
            get { return PaymentSummary.AllowanceDesc[5]; }
        }
        [FormField("AllowanceDetail6")]
        public string AllowanceDetail6
        {
            get { return Utilities.Helper.FormatDecimalToCurrency(PaymentSummary.Allowance[5]); }
        }
        [FormField("AllowanceDetailHeading7")]
        public string AllowanceDetailHeading7
        {
            get { return PaymentSummary.AllowanceDesc[6]; }
        }
        [FormField("AllowanceDetail7")]
        public string AllowanceDetail7
        {
            get { return Utilities.Helper.FormatDecimalToCurrency(PaymentSummary.Allowance[6]); }
        }
        [FormField("AllowanceDetailHeading8")]
        public string AllowanceDetailHeading8
        {
            get { return PaymentSummary.AllowanceDesc[7]; }
        }
        [FormField("AllowanceDetail8")]
        public string AllowanceDetail8
        {
            get { return Utilities.Helper.FormatDecimalToCurrency(PaymentSummary.Allowance[7]); }
        }
        [FormField("AllowanceDetailHeading9")]
        public string AllowanceDetailHeading9
        {
            get { return PaymentSummary.AllowanceDesc[8]; }
        }
        [FormField("AllowanceDetail9")]
        public string AllowanceDetail9
        {
            // Last allowance row, index 8.
            get { return Utilities.Helper.FormatDecimalToCurrency(PaymentSummary.Allowance[8]); }
        }

        /// <summary>
        /// Deduction Heading
        /// </summary>

        [FormField("DeductionHeading")]
        public string DeductionHeading
        {
            get
            {
                // Same rule as the allowance heading: blank when every deduction entry is zero,
                // otherwise "Deductions:".
                return PaymentSummary.Deduction.Count(e => e != 0) == 0 ? "" : "Deductions:";
            }
        }
        /// <summary>
        /// Deduction rows read indices 0 to 5 of DeductionDesc and Deduction in step. Any deduction
        /// entries past index 5 appear only through the heading test, not as rows.
        /// </summary>
        [FormField("DeductionDetailHeading1")]
        public string DeductionDetailHeading1
        {
            get { return PaymentSummary.DeductionDesc[0]; }
        }
        [FormField("DeductionDetail1")]
        public string DeductionDetail1
        {
            get { return Utilities.Helper.FormatDecimalToCurrency(PaymentSummary.Deduction[0]); }
        }
        [FormField("DeductionDetailHeading2")]
        public string DeductionDetailHeading2
        {
            get { return PaymentSummary.DeductionDesc[1]; }
        }
        [FormField("DeductionDetail2")]
        public string DeductionDetail2
        {
            get { return Utilities.Helper.FormatDecimalToCurrency(PaymentSummary.Deduction[1]); }
        }
        [FormField("DeductionDetailHeading3")]
        public string DeductionDetailHeading3
        {
            get { return PaymentSummary.DeductionDesc[2]; }
        }
        [FormField("DeductionDetail3")]
        public string DeductionDetail3
        {
            get { return Utilities.Helper.FormatDecimalToCurrency(PaymentSummary.Deduction[2]); }
        }
        [FormField("DeductionDetailHeading4")]
        public string DeductionDetailHeading4
        {
            get { return PaymentSummary.DeductionDesc[3]; }
        }
        [FormField("DeductionDetail4")]
        public string DeductionDetail4
        {
            get { return Utilities.Helper.FormatDecimalToCurrency(PaymentSummary.Deduction[3]); }
        }
        [FormField("DeductionDetailHeading5")]
        public string DeductionDetailHeading5
        {
            get { return PaymentSummary.DeductionDesc[4]; }
        }
        [FormField("DeductionDetail5")]
        public string DeductionDetail5
        {
            get { return Utilities.Helper.FormatDecimalToCurrency(PaymentSummary.Deduction[4]); }
        }
        [FormField("DeductionDetailHeading6")]
        public string DeductionDetailHeading6
        {
            get { return PaymentSummary.DeductionDesc[5]; }
        }
        [FormField("DeductionDetail6")]
        public string DeductionDetail6
        {
            // Last deduction row, index 5.
            get { return Utilities.Helper.FormatDecimalToCurrency(PaymentSummary.Deduction[5]); }
        }

        /// <summary>
        /// Work Plance Giving Heading
        /// </summary>
        [FormField("WorkPlaceGivingHeading")]
        public string WorkPlaceGivingHeading
        {
            get
            {
                // Heading only when at least one workplace-giving entry is non-zero.
                return PaymentSummary.WorkPlaceGiving.Count(e => e != 0) == 0 ? "" : "Work Place Giving DGR(s):";
            }
        }
        /// <summary>
        /// Workplace-giving rows read indices 0 to 2 of WorkPlaceGivingDesc and WorkPlaceGiving in
        /// step.
        /// </summary>
        [FormField("WorkPlaceGivingDetailHeading1")]
        public string WorkPlaceGivingDetailHeading1
        {
            get { return PaymentSummary.WorkPlaceGivingDesc[0]; }
        }
        [FormField("WorkPlaceGivingDetail1")]
        public string WorkPlaceGivingDetail1
        {
            get { return Utilities.Helper.FormatDecimalToCurrency(PaymentSummary.WorkPlaceGiving[0]); }
        }
        [FormField("WorkPlaceGivingDetailHeading2")]
        public string WorkPlaceGivingDetailHeading2
        {
            get { return PaymentSummary.WorkPlaceGivingDesc[1]; }
        }
        [FormField("WorkPlaceGivingDetail2")]
        public string WorkPlaceGivingDetail2
        {
            get { return Utilities.Helper.FormatDecimalToCurrency(PaymentSummary.WorkPlaceGiving[1]); }
        }
        [FormField("WorkPlaceGivingDetailHeading3")]
        public string WorkPlaceGivingDetailHeading3
        {
            get { return PaymentSummary.WorkPlaceGivingDesc[2]; }
        }
        [FormField("WorkPlaceGivingDetail3")]
        public string WorkPlaceGivingDetail3
        {
            get { return Utilities.Helper.FormatDecimalToCurrency(PaymentSummary.WorkPlaceGiving[2]); }
        }

        /// <summary>
        /// Exempt Foreign Income Heading
        /// </summary>
        [FormField("ExemptForeignIncomeHeading")]
        public string ExemptForeignIncomeHeading
        {
            get
            {
                // Heading only for a non-zero amount; ExemptForeignIncomeDetail below is formatted
                // even when the amount is zero.
                return (PaymentSummary.ExemptForeignIncome == 0) ? "" : "Exempt Foreign Employment Income";
            }
        }
        /// <summary>
        /// Exempt Foreign Income Detail
        /// </summary>
        [FormField("ExemptForeignIncomeDetail")]
        public string ExemptForeignIncomeDetail
        {
            get
            {
                return Utilities.Helper.FormatDecimalToCurrency(PaymentSummary.ExemptForeignIncome);
            }
        }

        /// <summary>
        /// Payroll Year, used for the year ending value
        /// </summary>
        [FormField("PayrollYear")]
        public int PayrollYear
        {
            // Raw year number, exposed as int for templates that need the value itself rather than
            // the title text.
            get { return PaymentSummary.PayrollYear; }
        }

        /// <summary>
        /// Appears as year ending i.e. for year ending 30 June 2016
        /// </summary>
        [FormField("YearEndingTitle")]
        public string YearEndingTitle
        {
            // The year is printed as the ending year: PayrollYear 2016 gives "Payment summary for
            // the year ending 30 June 2016".
            get { return string.Format("Payment summary for the year ending 30 June {0}", PaymentSummary.PayrollYear); }
        }


        /// <summary>
        /// Payroll Year Start Date. Year Begin Date.
        /// </summary>
        [FormField("PeriodBegin")]
        public DateTime? PeriodBegin
        {
            get
            {
                // Year bounds come from PayrollYear. A missing StartDate falls back to the year's
                // start. DateUtility.PaymentSummaryStartDate then picks the printed date from
                // those three values, and its result may be null.
                var yearBegin = DateUtility.PayrollYearStartDate(PaymentSummary.PayrollYear);
                var yearEnd = DateUtility.PayrollYearEndDate(PaymentSummary.PayrollYear);
                var startDate = PaymentSummary.StartDate.HasValue
                    ? PaymentSummary.StartDate.Value : yearBegin;

                return DateUtility.PaymentSummaryStartDate(yearBegin, yearEnd, startDate);
            }
        }

        /// <summary>
        /// Payroll End Date. Year End Date 
        /// </summary>
        [FormField("PeriodEnd")]
        public DateTime? PeriodEnd
        {
            get
            {
                // Mirrors PeriodBegin: a missing TerminationDate falls back to the year's end
                // before DateUtility.PaymentSummaryEndDate picks the printed end date.
                var yearBegin = DateUtility.PayrollYearStartDate(PaymentSummary.PayrollYear);
                var yearEnd = DateUtility.PayrollYearEndDate(PaymentSummary.PayrollYear);
                var terminationDate = PaymentSummary.TerminationDate.HasValue
                    ? PaymentSummary.TerminationDate.Value : yearEnd;

                return DateUtility.PaymentSummaryEndDate(yearBegin, yearEnd, terminationDate);
            }
        }


        /// <summary>
        /// Total tax 
        /// </summary>
        [FormField("TotalTaxWithheld")]
        public string TotalTaxWithheld
        {
            get
            {
                // Formatted by the same helper as the other amount boxes.
                return Utilities.Helper.FormatAmountForDisplay(PaymentSummary.TotalTaxWithheld);
            }
        }
        /// <summary>
        /// Tax File Number
        /// </summary>
        [FormField("TaxFileNumber")]
        public string TaxFileNumber
        {
            get { return PaymentSummary.TaxFileNumber; }
        }

        /// <summary>
        /// Payer's name
        /// </summary>
        [FormField("PayerName")]
        public string PayerName
        {
            get
            {
                // With a non-empty trading name, company "A" and trading name "B" print as "A T/A
                // B"; a null or empty trading name prints the company name alone.
                return !string.IsNullOrEmpty(PaymentSummary.PayerTradingName) ? string.Format("{0} T/A {1}", PaymentSummary.PayerCompanyName, PaymentSummary.PayerTradingName) : PaymentSummary.PayerCompanyName;
            }
        }

        /// <summary>
        /// Payer's ABN
        /// </summary>
        [FormField("PayerAbn")]
        public string PayerAbn
        {
            get { return PaymentSummary.PayerAbn; }
        }

        /// <summary>
        /// Payer's ABN Branch as text
        /// </summary>
        [FormField("PayerAbnBranchString")]
        public string PayerAbnBranchString
        {
            // Formats with the invariant culture, so the branch prints as plain digits under any
            // client culture; a WPN prints "0".
            get { return PayerAbnBranch.ToString(CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Payer's ABN Branch
        /// </summary>
        [FormField("PayerAbnBranch")]
        public int PayerAbnBranch
        {
            get
            {
                // A WPN has no branch, so 0 is returned. Otherwise a stored 0 is shown as 1, and
                // any other stored value, for example 3, passes through unchanged.
                if (IsWpn) return 0;
                return PaymentSummary.PayerAbnBranch == 0 ? 1 : PaymentSummary.PayerAbnBranch;
            }
        }

        /// <summary>
        /// If the payer's ABN is a WPN, we'll omit a branch as a branch number is not required
        /// We'll use a '00' lead in to determine if the ABN value is a WPN.
        /// Note that WPN and ABN are stored in the same property
        /// </summary>
        private bool IsWpn
        {
            // A null or empty value is never a WPN. Otherwise surrounding whitespace is trimmed
            // before checking for the "00" prefix, so " 0012…" also counts as a WPN.
            get { return !string.IsNullOrEmpty(PaymentSummary.PayerAbn) && PaymentSummary.PayerAbn.Trim().StartsWith("00"); }
        }


        /// <summary>
        /// Payer's Authorised Signatory's Name
        /// </summary>
        [FormField("PayerAuthorisedSignatory")]
        public string PayerAuthorisedSignatory
        {
            get { return PaymentSummary.PayerAuthorisedSignatory; }
        }

        /// <summary>
        /// Not taken from the entity: each read calls DateUtility.NowForClient, so two reads can
        /// return different times.
        /// </summary>
        [FormField("CurrentSessionDate")]
        public DateTime CurrentSessionDate
        {
            get { return DateUtility.NowForClient(); }
        }

        /// <summary>
        /// Passes the entity's Uid through to satisfy IUidable; it carries no FormField attribute,
        /// unlike the properties above.
        /// </summary>
        public Guid? Uid
        {
            get { return PaymentSummary.Uid; }
        }
    }
}
