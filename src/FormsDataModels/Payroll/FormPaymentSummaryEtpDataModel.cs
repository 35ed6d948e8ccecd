/*
 * Adapts an ETP payment summary entity into labelled form fields. Alongside straight
 * pass-throughs, it builds a five-line name and address block, prints zero amounts as blanks,
 * turns flags into Y or N and maps the death benefit code to wording. It also derives the payer's
 * display name and branch number. PayrollYear, compared with EtpCodeYearOfIntroduction, decides
 * which of two layouts the template shows through a pair of opposite Visibility properties.
 */
using System;
using System.Text;
using System.Windows;
using VALNEVIK.Huxley.Presentation.API;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Payroll;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;
using VALNEVIK.Huxley.Services.Presentation.Reporting.Forms.Payroll;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Payroll
{
  public class FormPaymentSummaryEtpDataModel : FormBaseModel, IUidable
  {
    /// <summary>
    /// Payroll years below this value count as before ETP codes and select the older layout.
    /// </summary>
    public static readonly int EtpCodeYearOfIntroduction = 2013;
    private IFrmPaymentSummaryETP _formEntity;

    public FormPaymentSummaryEtpDataModel(IFrmPaymentSummaryETP paymentSummaryEtp)
      : base(paymentSummaryEtp)
    {
      PaymentSummaryEtp = paymentSummaryEtp;
    }

    private IFrmPaymentSummaryETP PaymentSummaryEtp
    {
      get
      {
        // When the constructor was given null, the first read creates an empty
        // FrmPaymentSummaryETP and stores it, so later reads share that one object.
        return _formEntity ?? (_formEntity = new FrmPaymentSummaryETP());
      }
      set
      {
        _formEntity = value;
      }
    }

    [FormField("NameAndAddress")]
    public string NameAndAddress
    {
      get
      {
        var builder = new StringBuilder();

        // Individuals are printed as Name2, a space, then Name1, and anyone else as CompanyName.
        builder.AppendLine(PaymentSummaryEtp.IsIndividual
          ? string.Format("{0} {1}", PaymentSummaryEtp.Name2, PaymentSummaryEtp.Name1)
          : PaymentSummaryEtp.CompanyName);

        // The street is split into two lines, and both are appended even when empty. The block
        // therefore always has five lines: name, two street lines, city and the state line.
        AddressLinesBlock addressLines = AddressLinesUtility.GetAddressLinesBlock(PaymentSummaryEtp.Street);
        builder.AppendLine(addressLines.Line1);
        builder.AppendLine(addressLines.Line2);

        builder.AppendLine(PaymentSummaryEtp.City);
        // A state of OTH, in any letter case, replaces the state and postcode with Country.
        // Otherwise the line reads state then postcode, such as NSW 2000.
        builder.AppendLine(PaymentSummaryEtp.State.ToUpper() == "OTH"
          ? PaymentSummaryEtp.Country
          : string.Format("{0} {1}", PaymentSummaryEtp.State, PaymentSummaryEtp.PostalCode));

        return builder.ToString();
      }
    }

    [FormField("TotalTaxWithheld")]
    public decimal? TotalTaxWithheld
    {
      get
      {
        // Zero becomes null so the field prints blank instead of 0.00, and the two components
        // below follow the same rule.
        return (PaymentSummaryEtp.TotalTaxWithheld == 0) ? (decimal?) null : PaymentSummaryEtp.TotalTaxWithheld;
      }
    }

    [FormField("TaxableComponent")]
    public decimal? TaxableComponent
    {
      get
      {
        return (PaymentSummaryEtp.TaxableComponent == 0) ? (decimal?) null : PaymentSummaryEtp.TaxableComponent;
      }
    }

    [FormField("TaxfreeComponent")]
    public decimal? TaxfreeComponent
    {
      get
      {
        return (PaymentSummaryEtp.TaxfreeComponent == 0) ? (decimal?) null : PaymentSummaryEtp.TaxfreeComponent;
      }
    }

    [FormField("PayrollYear")]
    public int PayrollYear
    {
      get
      {
        return PaymentSummaryEtp.PayrollYear;
      }
    }

    [FormField("YearEndingTitle")]
    public string YearEndingTitle
    {
      get
      {
        // PayrollYear 2015 gives "Payment summary for the year ending 30 June 2015".
        return string.Format("Payment summary for the year ending 30 June {0}", PaymentSummaryEtp.PayrollYear);
      }
    }

    [FormField("DateOfPayment")]
    public DateTime? DateOfPayment
    {
      get
      {
        return PaymentSummaryEtp.DateOfPayment;
      }
    }

    [FormField("IsTransitional")]
    public String IsTransitional
    {
      get
      {
        return PaymentSummaryEtp.IsTransitional ? "Y" : "N";
      }
    }

    [FormField("IsFromEarlyIncomeYear")]
    public String IsFromEarlyIncomeYear
    {
      get
      {
        return PaymentSummaryEtp.IsFromEarlyIncomeYear ? "Y" : "N";
      }
    }

    [FormField("IsDeathBenefit")]
    public String IsDeathBenefit
    {
      get
      {
        // Only code 0 gives N, and any other value, including one outside 1 to 3, gives Y.
        return PaymentSummaryEtp.DeathBenefit == 0 ? "N" : "Y";
      }
    }

    [FormField("DeathBenefit")]
    public String DeathBenefit
    {
      get
      {
        // Codes 1, 2 and 3 map to Dependent, Non-dependent and Trustee of deceased estate. Every
        // other code, 0 included, gives an empty string.
        return PaymentSummaryEtp.DeathBenefit == 3 ? "Trustee of deceased estate"
          : PaymentSummaryEtp.DeathBenefit == 1 ? "Dependent"
            : PaymentSummaryEtp.DeathBenefit == 2 ? "Non-dependent"
              : string.Empty;
      }
    }

    [FormField("TaxFileNumber")]
    public string TaxFileNumber
    {
      get
      {
        return PaymentSummaryEtp.TaxFileNumber;
      }
    }

    [FormField("PayerName")]
    public string PayerName
    {
      get
      {
        // With a trading name, the result is the company name, T/A, then the trading name. A null
        // or empty trading name leaves the company name alone.
        return !string.IsNullOrEmpty(PaymentSummaryEtp.PayerTradingName)
          ? string.Format("{0} T/A {1}", PaymentSummaryEtp.PayerCompanyName, PaymentSummaryEtp.PayerTradingName)
          : PaymentSummaryEtp.PayerCompanyName;
      }
    }

    [FormField("PayerAbn")]
    public string PayerAbn
    {
      get
      {
        return PaymentSummaryEtp.PayerAbn;
      }
    }

    [FormField("PayerAbnBranchString")]
    public string PayerAbnBranchString
    {
      get
      {
        // Formats the derived branch number below as plain digits, so branch 1 prints as 1 with no
        // padding.
        return string.Format("{0}", PayerAbnBranch);
      }
    }

    private bool IsWpn
    {
      get
      {
        // True only when the ABN, trimmed of surrounding white space, begins with 00. A null or
        // empty ABN gives false.
        return !string.IsNullOrEmpty(PaymentSummaryEtp.PayerAbn) && PaymentSummaryEtp.PayerAbn.Trim().StartsWith("00");
      }
    }

    [FormField("PayerAbnBranch")]
    public int PayerAbnBranch
    {
      get
      {
        // The IsWpn test comes first, so such payers always print branch 0 whatever the entity
        // holds. Otherwise a stored 0 becomes 1, and any other stored branch, such as 3, is kept.
        if (IsWpn)
        {
          return 0;
        }
        if (PaymentSummaryEtp.PayerAbnBranch == 0)
        {
          return 1;
        }
        return PaymentSummaryEtp.PayerAbnBranch;
      }
    }

    [FormField("PayerAuthorisedSignatory")]
    public string PayerAuthorisedSignatory
    {
      get
      {
        return PaymentSummaryEtp.PayerAuthorisedSignatory;
      }
    }

    [FormField("CurrentSessionDate")]
    public DateTime CurrentSessionDate
    {
      get
      {
        // Read from DateUtility.NowForClient on every access rather than stored, so two reads may
        // differ.
        return DateUtility.NowForClient();
      }
    }

    [FormField("EtpCode")]
    public string EtpCode
    {
      get
      {
        return PaymentSummaryEtp.EtpCode;
      }
    }

    public bool IsBeforeEtpCodeIntroduction
    {
      // PayrollYear 2012 gives true, and 2013 gives false.
      get { return PayrollYear < EtpCodeYearOfIntroduction; }
    }

    public Visibility PreEtpCodeIntroductionVisibility
    {
      get
      {
        // This property and PostEtpCodeIntroductionVisibility are always opposite, so exactly one
        // of the two layouts is Visible and the other Collapsed.
        if (IsBeforeEtpCodeIntroduction)
        {
          return Visibility.Visible;
        }
        return Visibility.Collapsed;
      }
    }

    public Visibility PostEtpCodeIntroductionVisibility
    {
      get
      {
        if (IsBeforeEtpCodeIntroduction)
        {
          return Visibility.Collapsed;
        }
        return Visibility.Visible;
      }
    }

    public Guid? Uid
    {
      get { return PaymentSummaryEtp.Uid; }
    }
  }
}
