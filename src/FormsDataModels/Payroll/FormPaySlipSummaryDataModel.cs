/*
 * Exposes one pay slip summary entity to a form template, with each FormField attribute giving the
 * label of the field a property fills. Nearly all properties read straight from the entity through
 * PaySlipSummary, which creates an empty FrmPaySlipSummary on first access when no entity was
 * supplied. A few values are shaped here: the pay period dates become text, and Payee puts the
 * employee name above the payee text. PaySlipLines wraps each raw line in a
 * FormPaySlipLineDataModel once and returns the lines ordered by their SortingIndex. Uid meets
 * IUidable from the entity's own identifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Payroll;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;
using VALNEVIK.Huxley.Services.Presentation.Reporting.Forms.Payroll;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Payroll
{
  public class FormPaySlipSummaryDataModel : FormBaseModel, IUidable
  {
    /// <summary>
    /// Backing store shared by the PaySlipSummary getter and setter. Because it is private, a
    /// derived class reaches it only through the constructor below.
    /// </summary>
    private IFrmPaySlipSummary _formEntity;
    /// <summary>
    /// Built on the first read of PaySlipLines and reused afterwards, so lines added to the entity
    /// later do not appear.
    /// </summary>
    private List<FormPaySlipLineDataModel> _paySlipLines;

    public FormPaySlipSummaryDataModel()
    {
    }

    public FormPaySlipSummaryDataModel(IFrmPaySlipSummary paySlipEntity)
      : base(paySlipEntity)
    {
      // Stored after the base model has received the same entity, and every getter in this class
      // reads from this value.
      PaySlipSummary = paySlipEntity;
    }

    private IFrmPaySlipSummary PaySlipSummary
    {
      get
      {
        // Fallback for the parameterless constructor or a null entity. An empty FrmPaySlipSummary
        // is created once and kept, so later getters read from that object instead of
        // dereferencing null.
        if (_formEntity == null)
        {
          _formEntity = new FrmPaySlipSummary();
        }
        return _formEntity;
      }
      set
      {
        _formEntity = value;
      }
    }

    [FormField("Company Name")]
    public string CompanyName
    {
      get
      {
        return PaySlipSummary.CompanyName;
      }
    }

    [FormField("A.B.N.")]
    public string ABN
    {
      get
      {
        return PaySlipSummary.ABN;
      }
    }

    [FormField("A.B.N. Branch")]
    public string ABNBranch
    {
      get
      {
        return PaySlipSummary.ABNBranch;
      }
    }

    /// <summary>
    /// ACN carries ProductRestrictions for ComplianceRegion.Australia, and Category further down
    /// carries it for ProductCode.Payroll. No other field here carries that attribute.
    /// </summary>
    [ProductRestrictions(ComplianceRegion.Australia)]
    [FormField("A.C.N.")]
    public string ACN
    {
      get
      {
        return PaySlipSummary.ACN;
      }
    }

    [FormField("Employee Name")]
    public string Name
    {
      get
      {
        return PaySlipSummary.Name;
      }
    }

    [FormField("Cheque Number")]
    public string ChequeNumber
    {
      get
      {
        return PaySlipSummary.ChequeNumber;
      }
    }

    [FormField("Date")]
    public DateTime PaymentDate
    {
      get
      {
        return PaySlipSummary.PaymentDate;
      }
    }

    [FormField("Annual Salary")]
    public decimal AnnualSalary
    {
      get
      {
        return PaySlipSummary.AnnualSalary;
      }
    }

    [FormField("Pay Period From")]
    public string PayPeriodStart
    {
      get
      {
        // The d/M/yyyy pattern drops leading zeros, so day 5 of month 3 prints as 5/3 followed by
        // the four-digit year. The slash is replaced by the current culture's date separator.
        // PayPeriodEnd uses the same pattern.
        return string.Format("{0:d/M/yyyy}", PaySlipSummary.PayPeriodStart);
      }
    }

    [FormField("Ending Date")]
    public string PayPeriodEnd
    {
      get
      {
        return string.Format("{0:d/M/yyyy}", PaySlipSummary.PayPeriodEnd);
      }
    }

    [FormField("Gross Amt")]
    public decimal GrossPay
    {
      get
      {
        return PaySlipSummary.GrossPay;
      }
    }

    [FormField("Cheque Amount")]
    public decimal NetPay
    {
      get
      {
        return PaySlipSummary.NetPay;
      }
    }

    [FormField("Hourly Rate")]
    public decimal HourlyRate
    {
      get
      {
        return PaySlipSummary.HourlyRate;
      }
    }

    [FormField("Superannuation Fund Name")]
    public string SuperFund
    {
      get
      {
        return PaySlipSummary.SuperFund;
      }
    }

    [FormField("Employment Classification")]
    public string ClassificationType
    {
      get
      {
        return PaySlipSummary.ClassificationType;
      }
    }

    /// <summary>
    /// Three numbered bank account slots follow, each with an amount, name, number and BSB. The
    /// amounts are nullable, so a slot may carry no amount.
    /// </summary>
    [FormField("Account 1 - Amount")]
    public decimal? FirstAccountAmount
    {
      get
      {
        return PaySlipSummary.FirstAccountAmount;
      }
    }

    [FormField("Account 1 - Bank Account Name")]
    public string FirstAccountName
    {
      get
      {
        return PaySlipSummary.FirstAccountName;
      }
    }

    [FormField("Account 1 - Bank Account Number")]
    public string FirstAccountNumber
    {
      get
      {
        return PaySlipSummary.FirstAccountNumber;
      }
    }

    [FormField("Account 1 - BSB Number")]
    public string FirstAccountBSBNumber
    {
      get
      {
        return PaySlipSummary.FirstAccountBSBNumber;
      }
    }

    [FormField("Account 2 - Amount")]
    public decimal? SecondAccountAmount
    {
      get
      {
        return PaySlipSummary.SecondAccountAmount;
      }
    }

    [FormField("Account 2 - Bank Account Name")]
    public string SecondAccountName
    {
      get
      {
        return PaySlipSummary.SecondAccountName;
      }
    }

    [FormField("Account 2 - Bank Account Number")]
    public string SecondAccountNumber
    {
      get
      {
        return PaySlipSummary.SecondAccountNumber;
      }
    }

    [FormField("Account 2 - BSB Number")]
    public string SecondAccountBSBNumber
    {
      get
      {
        return PaySlipSummary.SecondAccountBSBNumber;
      }
    }

    [FormField("Account 3 - Amount")]
    public decimal? ThirdAccountAmount
    {
      get
      {
        return PaySlipSummary.ThirdAccountAmount;
      }
    }

    [FormField("Account 3 - Bank Account Name")]
    public string ThirdAccountName
    {
      get
      {
        return PaySlipSummary.ThirdAccountName;
      }
    }

    [FormField("Account 3 - Bank Account Number")]
    public string ThirdAccountNumber
    {
      get
      {
        return PaySlipSummary.ThirdAccountNumber;
      }
    }

    [FormField("Account 3 - BSB Number")]
    public string ThirdAccountBSBNumber
    {
      get
      {
        return PaySlipSummary.ThirdAccountBSBNumber;
      }
    }

    [FormField("Notes from Card")]
    public string NotesFromCard
    {
      get
      {
        return PaySlipSummary.NotesFromCard;
      }
    }

    [FormField("Payment Method")]
    public string PaymentMethod
    {
      get
      {
        return PaySlipSummary.PaymentMethod;
      }
    }

    [FormField("Sales Tax Number")]
    public string SalesTaxNumber
    {
      get
      {
        return PaySlipSummary.SalesTaxNumber;
      }
    }

    [FormField("Statement Text")]
    public string StatementText
    {
      get
      {
        return PaySlipSummary.StatementText;
      }
    }

    [FormField("Category")]
    [ProductRestrictions(ProductCode.Payroll)]
    public string Category
    {
      get
      {
        return PaySlipSummary.Category;
      }
    }

    [FormField("Frequency")]
    public string Frequency
    {
      get
      {
        return PaySlipSummary.Frequency;
      }
    }

    [FormField("Memo")]
    public string Memo
    {
      get
      {
        return PaySlipSummary.Memo;
      }
    }

    [FormField("Payee")]
    public string Payee
    {
      get
      {
        // Puts the employee Name on the first line and the entity's Payee on the next.
        // string.Format treats a null Payee as empty, which leaves the name followed by a line
        // break.
        return String.Format("{0}{1}{2}", Name, Environment.NewLine, PaySlipSummary.Payee);
      }
    }

    [FormField("Employee Superannuation Membership #")]
    public string EmployeeMemberNumber
    {
      get
      {
        return PaySlipSummary.EmployeeMemberNumber;
      }
    }

    [FormField("Employer Superannuation Membership #")]
    public string EmployerMemberNumber
    {
      get
      {
        return PaySlipSummary.EmployerMemberNumber;
      }
    }

    public StpEmploymentBasis? StpEmploymentBasis
    {
      get
      {
        return PaySlipSummary.StpEmploymentBasis;
      }
    }

    public EmploymentStatus EmploymentStatus
    {
      get { return PaySlipSummary.EmploymentStatus; }
    }

    [FormTable("PaySlipCategory")]
    public IEnumerable<FormPaySlipLineDataModel> PaySlipLines
    {
      get
      {
        if (_paySlipLines == null)
        {
          _paySlipLines = new List<FormPaySlipLineDataModel>();
          foreach (IFrmPaySlipLines rawEntity in PaySlipSummary.PaySlipLines)
          {
            _paySlipLines.Add(new FormPaySlipLineDataModel(rawEntity));
          }
        }
        // OrderBy runs again on every enumeration and is a stable sort, so lines sharing a
        // SortingIndex keep the order the entity gave them. A line whose category has no rank
        // throws only when the sequence is enumerated.
        return _paySlipLines.OrderBy(l => l.SortingIndex);
      }
    }

    public Guid? Uid
    {
      get { return PaySlipSummary.Uid; }
    }
  }
}
