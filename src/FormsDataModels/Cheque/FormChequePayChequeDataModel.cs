/*
 * Presents a pay cheque to form templates as a flat set of attributed properties, and each
 * property declared here reads its value through the IFrmLaserChequePayCheque given to the
 * constructor. Most properties pass a value straight through. Payee joins two values, Frequency
 * and PaymentMethod turn integer codes into text through the two internal lookup methods, and the
 * bank account properties give null when that account is absent. The first read of
 * LaserChequePayChequeLines wraps each source line in a FormChequePayChequeLineDataModel and keeps
 * the resulting list for every later read. Passing a FormChequePayChequeDummyDataModel gives the
 * same properties filled with its fixed sample values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Cheque.LaserCheque;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Cheque
{
    /// <summary>
    /// Holds no copy of the cheque data apart from the line list, so each property read goes back
    /// to the wrapped source and shows its current value.
    /// </summary>
    public class FormChequePayChequeDataModel : FormChequeBaseDataModel
    {
        /// <summary>
        /// Stays null until LaserChequePayChequeLines is first read, then holds the materialised
        /// list of wrapped lines.
        /// </summary>
        private IEnumerable<FormChequePayChequeLineDataModel> _payChequeLine;

        /// <summary>
        /// The source every property reads from; set once in the constructor and never replaced.
        /// </summary>
        private readonly IFrmLaserChequePayCheque _payCheque;

        /// <summary>
        /// The base constructor receives payCheque before the null check below runs, and a null
        /// argument then ends in ArgumentNullException.
        /// </summary>
        public FormChequePayChequeDataModel(IFrmLaserChequePayCheque payCheque)
            : base(payCheque)
        {
            if (payCheque == null)
            {
                throw new ArgumentNullException("payCheque");
            }

            _payCheque = payCheque;
        }
        /// <summary>
        /// Puts EmployeeName on the first line and the source's Payee text on the second, separated
        /// by Environment.NewLine.
        /// </summary>
        public override string Payee { get { return string.Format("{0}{1}{2}", EmployeeName, Environment.NewLine, _payCheque.Payee); } }

        [FormField("Notes from Card", "Cheque", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 157)]
        public override string NoteFromCard { get { return _payCheque.NoteFromCard; } }

        /// <summary>
        /// The null-conditional gives null when BankAccount1 is absent, so a cheque with no first
        /// account yields null here instead of throwing; the C2 format renders the amount as
        /// currency with two decimals.
        /// </summary>
        [FormField("Account1 - Amount", "Cheque", StyleKey = "DefaultStyle", BindingStringFormat = "C2", FieldHeight = 20, FieldWidth = 157)]
        public decimal? Account1Amount
        {
            get
            {
                return _payCheque.BankAccount1?.Amount;
            }
        }

        /// <summary>
        /// Same null-conditional rule as the amount: each Account1 field is null when BankAccount1
        /// is null.
        /// </summary>
        [FormField("Account1 - Bank Account Name", "Cheque", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 346)]
        public string Account1BankAccountName
        {
            get
            {
                return _payCheque.BankAccount1?.AccountName;
            }
        }
        [FormField("Account1 - Bank Account Number", "Cheque", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 157)]
        public string Account1BankAccountNumber
        {
            get
            {
                return _payCheque.BankAccount1?.AccountNumber;
            }
        }
        [FormField("Account1 - BSB Number", "Cheque", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 157)]
        public string Account1BSBNumber
        {
            get
            {
                return _payCheque.BankAccount1?.BSBNumber;
            }
        }
        /// <summary>
        /// The Account2 and Account3 groups repeat the Account1 pattern against BankAccount2 and
        /// BankAccount3, each giving null independently when its own account is absent.
        /// </summary>
        [FormField("Account2 - Amount", "Cheque", StyleKey = "DefaultStyle", BindingStringFormat = "C2", FieldHeight = 20, FieldWidth = 157)]
        public decimal? Account2Amount
        {
            get
            {
                return _payCheque.BankAccount2?.Amount;
            }
        }
        [FormField("Account2 - Bank Account Name", "Cheque", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 346)]
        public string Account2BankAccountName
        {
            get
            {
                return _payCheque.BankAccount2?.AccountName;
            }
        }
        [FormField("Account2 - Bank Account Number", "Cheque", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 157)]
        public string Account2BankAccountNumber
        {
            get
            {
                return _payCheque.BankAccount2?.AccountNumber;
            }
        }
        [FormField("Account2 - BSB Number", "Cheque", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 157)]
        public string Account2BSBNumber
        {
            get
            {
                return _payCheque.BankAccount2?.BSBNumber;
            }
        }
        [FormField("Account3 - Amount", "Cheque", StyleKey = "DefaultStyle", BindingStringFormat = "C2", FieldHeight = 20, FieldWidth = 157)]
        public decimal? Account3Amount
        {
            get
            {
                return _payCheque.BankAccount3?.Amount;
            }
        }
        [FormField("Account3 - Bank Account Name", "Cheque", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 346)]
        public string Account3BankAccountName
        {
            get
            {
                return _payCheque.BankAccount3?.AccountName;
            }
        }
        [FormField("Account3 - Bank Account Number", "Cheque", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 157)]
        public string Account3BankAccountNumber
        {
            get
            {
                return _payCheque.BankAccount3?.AccountNumber;
            }
        }
        [FormField("Account3 - BSB Number", "Cheque", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 157)]
        public string Account3BSBNumber
        {
            get
            {
                return _payCheque.BankAccount3?.BSBNumber;
            }
        }

        /// <summary>
        /// Nullable, so a source with no salary gives null instead of zero.
        /// </summary>
        [FormField("Annual Salary", "Cheque", StyleKey = "DefaultStyle", BindingStringFormat = "C2", FieldHeight = 20, FieldWidth = 157)]
        public decimal? AnnualSalary
        {
            get
            {
                return _payCheque.AnnualSalary;
            }
        }

        /// <summary>
        /// Carries the same ProductRestrictions attribute as the matching property on the dummy
        /// source.
        /// </summary>
        [ProductRestrictions(ProductCode.PayrollPlusAO)]
        [FormField("Category", "Cheque", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 157)]
        public string Category
        {
            get
            {
                return _payCheque.Category;
            }
        }

        [FormField("Company Name", "Cheque", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 200)]
        public override string CompanyName { get { return _payCheque.CompanyName; } }

        /// <summary>
        /// Also supplies the first line of Payee, so a change here changes both fields.
        /// </summary>
        [FormField("Employee Name", "Cheque", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 299.5)]
        public string EmployeeName
        {
            get
            {
                return _payCheque.EmployeeName;
            }
        }

        [FormField("Employee Superannuation Membership No.", "Cheque", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 260)]
        public string EmployeeSuperAnnuationMembership
        {
            get
            {
                return _payCheque.EmployeeSuperAnnuationMembership;
            }
        }
        [FormField("Employer Superannuation Membership No.", "Cheque", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 260)]
        public string EmployerSuperAnnuationMembership
        {
            get
            {
                return _payCheque.EmployerSuperAnnuationMembership;
            }
        }
        [FormField("Employment Classification", "Cheque", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 340)]
        public string EmploymentClassification
        {
            get
            {
                return _payCheque.EmploymentClassification;
            }
        }
        /// <summary>
        /// The "d" binding format is the .NET short date pattern, so only the date part is shown,
        /// in the current culture's order.
        /// </summary>
        [FormField("Ending Date", "Cheque", StyleKey = "DefaultStyle", BindingStringFormat = "d", FieldHeight = 20, FieldWidth = 105)]
        public DateTime? EndingDate
        {
            get
            {
                return _payCheque.EndingDate;
            }
        }
        /// <summary>
        /// The source stores frequency as an integer; the text comes from GetFrequencyOfPay and is
        /// empty for a code it does not know.
        /// </summary>
        [FormField("Frequency", "Cheque", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 157)]
        public string Frequency
        {
            get
            {
                return GetFrequencyOfPay(_payCheque.Frequency);
            }
        }
        [FormField("Gross Amt", "Cheque", StyleKey = "DefaultStyle", BindingStringFormat = "C2", FieldHeight = 20, FieldWidth = 130)]
        public decimal? GrossAmt
        {
            get
            {
                return _payCheque.GrossAmt;
            }
        }
        /// <summary>
        /// Not nullable, unlike the other amounts, because the source exposes a plain decimal.
        /// </summary>
        [FormField("Hourly Rate", "Cheque", StyleKey = "DefaultStyle", BindingStringFormat = "C2", FieldHeight = 20, FieldWidth = 105)]
        public decimal HourlyRate
        {
            get
            {
                return _payCheque.HourlyRate;
            }
        }
        [FormField("Pay Period From", "Cheque", StyleKey = "DefaultStyle", BindingStringFormat = "d", FieldHeight = 20, FieldWidth = 105)]
        public DateTime? PayPeriodFrom
        {
            get
            {
                return _payCheque.PayPeriodFrom;
            }
        }
        /// <summary>
        /// Converted through GetPaymentMethod; the dummy source returns 1, which shows as "Cheque".
        /// </summary>
        [FormField("Payment Method", "Cheque", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 157)]
        public string PaymentMethod
        {
            get
            {
                return GetPaymentMethod(_payCheque.PaymentMethod);
            }
        }
        [FormField("Statement Text", "Cheque", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 157)]
        public string StatementText
        {
            get
            {
                return _payCheque.StatementText;
            }
        }
        [FormField("Superannuation Fund Name", "Cheque", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 251)]
        public string SuperannuationFundName
        {
            get
            {
                return _payCheque.SuperannuationFundName;
            }
        }

        /// <summary>
        /// The same table caption and size are declared once for each of the four combined pay
        /// cheque template types, so a new template type needs its own FormTable line here.
        /// </summary>
        [FormTable(FormTemplateType.CombinedPayChequeA4, "Pay Cheque Table", "Cheque", Width = 670, Height = 60.0d)]
        [FormTable(FormTemplateType.CombinedPayChequePad, "Pay Cheque Table", "Cheque", Width = 670, Height = 60.0d)]
        [FormTable(FormTemplateType.CombinedPayChequeSingle, "Pay Cheque Table", "Cheque", Width = 670, Height = 60.0d)]
        [FormTable(FormTemplateType.CombinedPayChequeDL, "Pay Cheque Table", "Cheque", Width = 670, Height = 60.0d)]
        public virtual IEnumerable<FormChequePayChequeLineDataModel> LaserChequePayChequeLines
        {
            get
            {
                // The ??= style caching means the source lines are enumerated and wrapped only
                // once; changes to the source collection after the first read are not seen, and a
                // null collection makes Select throw ArgumentNullException.
                return _payChequeLine ?? (_payChequeLine = _payCheque.LaserChequePayChequeLines.Select(line => new FormChequePayChequeLineDataModel(line)).ToList());
            }
        }

        /// <summary>
        /// Maps an integer code onto the PayFrequency enum members by casting each member to int,
        /// so the result depends on the enum's numeric values, not their order here.
        /// </summary>
        internal string GetFrequencyOfPay(int type)
        {
            // Starts as empty so any code outside the five cases returns an empty string instead
            // of throwing.
            var pay = string.Empty;
            switch (type)
            {
                case (int)PayFrequency.Weekly:
                    pay = "Weekly";
                    break;
                case (int)PayFrequency.Fortnightly:
                    pay = "Fortnightly";
                    break;
                case (int)PayFrequency.TwiceAMonth:
                    // Returned exactly as written, with no spaces, so the form shows
                    // "TwiceAMonth".
                    pay = "TwiceAMonth";
                    break;
                case (int)PayFrequency.Monthly:
                    pay = "Monthly";
                    break;
                case (int)PayFrequency.Quarterly:
                    pay = "Quarterly";
                    break;
            }
            return pay;
        }

        /// <summary>
        /// Uses literal codes: 0 gives "Cash", 1 gives "Cheque", 2 gives "Electronic", and any
        /// other value, such as 3 or -1, gives an empty string.
        /// </summary>
        internal string GetPaymentMethod(int type)
        {
            var pay = string.Empty;
            switch (type)
            {
                case 0:
                    pay = "Cash";
                    break;
                case 1:
                    pay = "Cheque";
                    break;
                case 2:
                    pay = "Electronic";
                    break;
            }
            return pay;
        }


    }
}
