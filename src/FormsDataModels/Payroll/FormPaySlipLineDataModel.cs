/*
 * Wraps one raw pay slip line so it can be shown as a row of the pay slip's category table. Each
 * FormTableColumn attribute names the column a property fills, and IsVisible = false marks columns
 * kept out of view. Besides passing values through, it blanks zero hours, hides the amount on
 * superannuation lines and picks a number format for the year-to-date figure. It also supplies a
 * fixed rank that the pay slip summary uses to order its lines.
 */
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Entities.PayrollAU;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Payroll;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Payroll
{
  public class FormPaySlipLineDataModel : FormBaseModel
  {
    /// <summary>
    /// Display rank for each category, from Earnings at 1 to reportable employer superannuation
    /// contributions at 10. A category missing from this table makes SortingIndex throw
    /// KeyNotFoundException.
    /// </summary>
    private readonly Dictionary<PayrollCategoryType, int> _predefinedSortingRules = new Dictionary<PayrollCategoryType, int>
    {
      {PayrollCategoryType.Earnings, 1},
      {PayrollCategoryType.Expenses, 2},
      {PayrollCategoryType.PensionIncome, 3},
      {PayrollCategoryType.OtherTax, 4},
      {PayrollCategoryType.BankAccount, 5},
      {PayrollCategoryType.TaxWithHeld, 6},
      {PayrollCategoryType.OtherDeduction, 7},
      {PayrollCategoryType.Superannuation, 8},
      {PayrollCategoryType.PayCondition, 9},
      {PayrollCategoryType.ReporttableEmployerSuperannuationContributions, 10},
    };

    public FormPaySlipLineDataModel()
    {
    }

    public FormPaySlipLineDataModel(IFrmPaySlipLines rawEntity)
    {
      LineEntity = rawEntity;
    }

    public IFrmPaySlipLines LineEntity { get; set; }

    public override int Id
    {
      get { return LineEntity.id; }
    }

    [FormTableColumn("Payroll Category")]
    public string PayrollCategoryDescription
    {
      get
      {
        return LineEntity.PayrollCategoryDescription;
      }
    }

    [FormTableColumn("Hours")]
    public decimal? Hours
    {
      get
      {
        // Both null and zero become null so the cell prints blank: 7.5 hours shows 7.5, and 0
        // hours shows nothing.
        return (LineEntity.Hours != null && LineEntity.Hours != 0) ? LineEntity.Hours : null;
      }
    }

    [FormTableColumn("Rate")]
    public decimal? CalculatedRate
    {
      get
      {
        return LineEntity.CalculatedRate;
      }
    }

    public IAmount Amount
    {
      get { return LineEntity.Amount; }
    }

    [FormTableColumn("Amount")]
    public decimal? AmountValue
    {
      get
      {
        // CategoryType is held as a raw number and cast to the enum. Superannuation lines return
        // null so the Amount cell is empty, and every other category shows Amount.Value.
        return ((PayrollCategoryType)LineEntity.CategoryType == PayrollCategoryType.Superannuation)
          ? null
          : (decimal?)Amount.Value;
      }
    }

    [FormTableColumn("YTD Amount")]
    public string YTDFormattedAmount
    {
// ReSharper disable FormatStringProblem
      get { return YTD.ToString(((PayrollCategoryType)LineEntity.CategoryType == PayrollCategoryType.Superannuation) ? "N2" : "C2"); }
// ReSharper restore FormatStringProblem
    }

    public decimal YTD { get { return LineEntity.YTD; } }

    [FormTableColumn("Type")]
    public string PayrollCategoryTypeDescription
    {
      get
      {
        return LineEntity.PayrollCategoryTypeDescription;
      }
    }

    [FormTableColumn("Wages Amount", IsVisible = false)]
    public decimal? WagesAmount
    {
      get { return LineEntity.WagesAmount; }
    }

    [FormTableColumn("Deduction Amount", IsVisible = false)]
    public decimal? DeductionAmount
    {
      get { return LineEntity.DeductionAmount; }
    }

    public int SortingIndex
    {
      // Read by the summary model's PaySlipLines to sort rows, so an Earnings line (1) is listed
      // before a TaxWithHeld line (6).
      get { return _predefinedSortingRules[(PayrollCategoryType)LineEntity.CategoryType]; }
    }
  }
}
