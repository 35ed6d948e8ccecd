/*
 * Wraps the parent summary record of a receivables reconciliation exception. It exposes five
 * amounts as nullable decimals, each staying null whenever the source value is null. It also turns
 * the source's possible-causes flag into a WPF Visibility for binding. The record is supplied once
 * in the constructor, and only derived types can replace it.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Resources.Languages;
using System.Windows;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.Exceptions;

public class RFExceptionsReceivablesReconciliationParentDataModel : RFDataModel
{
    public RFExceptionsReceivablesReconciliationParentDataModel(
        IRptExceptionsReceivablesReconciliationParent
            payableParent)
    {
        ExceptionsReceivablesReconciliationParent = payableParent;
    }

    public IRptExceptionsReceivablesReconciliationParent
        ExceptionsReceivablesReconciliationParent { get; protected set; }

    /// <summary>
    /// Each amount getter below follows the same pattern: it returns null when the parent record's
    /// value is null, otherwise the value itself.
    /// </summary>
    public decimal? TotalAmountOutstanding
    {
        get
        {
            if (ExceptionsReceivablesReconciliationParent.
                TotalAmountOutstanding != null)
            {
                return ExceptionsReceivablesReconciliationParent.
                    TotalAmountOutstanding.Value;
            }

            return null;
        }
    }

    public decimal? LinkedReceivablesAccountBalance
    {
        get
        {
            if (ExceptionsReceivablesReconciliationParent.
                LinkedReceivablesAccountBalance != null)
            {
                return ExceptionsReceivablesReconciliationParent.
                    LinkedReceivablesAccountBalance.Value;
            }

            return null;
        }
    }

    public decimal? OutOfBalanceAmount
    {
        get
        {
            if (ExceptionsReceivablesReconciliationParent.
                OutOfBalanceAmount != null)
            {
                return ExceptionsReceivablesReconciliationParent.
                    OutOfBalanceAmount.Value;
            }

            return null;
        }
    }

    public decimal? Total
    {
        get
        {
            if (ExceptionsReceivablesReconciliationParent.Total != null)
            {
                return ExceptionsReceivablesReconciliationParent.Total.Value;
            }

            return null;
        }
    }

    public decimal? Difference
    {
        get
        {
            if (ExceptionsReceivablesReconciliationParent.Difference !=
                null)
            {
                return ExceptionsReceivablesReconciliationParent.
                    Difference.Value;
            }

            return null;
        }
    }

    public bool HasPossibleCausesOfException =>
        ExceptionsReceivablesReconciliationParent.
        HasPossibleCausesOfException;

    /// <summary>
    /// Collapsed, rather than Hidden, means the causes section takes no layout space when the flag
    /// is false. The section is Visible only when the flag is true.
    /// </summary>
    public Visibility PossibleCausesOfExceptionVisibility
    {
        get
        {
            if (HasPossibleCausesOfException == false)
            {
                return Visibility.Collapsed;
            }

            return Visibility.Visible;
        }
    }

    /// <summary>
    /// The row's Id is the Id of the wrapped parent record, not that of any detail line.
    /// </summary>
    public override int Id =>
        ExceptionsReceivablesReconciliationParent.Id;
}
