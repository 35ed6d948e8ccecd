/*
 * Wraps one receivables reconciliation exception record for report display. Most properties read
 * straight through to the record held in the protected ExceptionsReceivablesReconciliation
 * property. The constructor also hands the record to the base class and copies its Is13Period
 * value into IsP13FlagOn. DateOccurredInYear works out a financial year from the occurrence date,
 * using fiscal settings read from RFDataViewModelFactory. The parent property builds a new parent
 * model on every read.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.BalanceSheet;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Data.Models.Utilities;
using VALNEVIK.Huxley.RF.Resources.Languages;
using VALNEVIK.Huxley.Utilities;
using System;
using System.Runtime.CompilerServices;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.Exceptions;

public class RFExceptionsReceivablesReconciliationDataModel : RFExceptionsReceivablesReconciliationBaseDataModel
{
    /// <summary>
    /// This constructor leaves ExceptionsReceivablesReconciliation null, so every pass-through
    /// getter throws a NullReferenceException until that property is set.
    /// </summary>
    public RFExceptionsReceivablesReconciliationDataModel()
    {
    }

    public RFExceptionsReceivablesReconciliationDataModel(
        IRptExceptionsReceivablesReconciliation receivableModel)
        : base(receivableModel)
    {
        ExceptionsReceivablesReconciliation = receivableModel;
        IsP13FlagOn = receivableModel.Is13Period;
    }

    protected IRptExceptionsReceivablesReconciliation
        ExceptionsReceivablesReconciliation { get; set; }

    /// <summary>
    /// This reads the base class's AccountSummary, not the protected property above. The as-cast
    /// yields null when that summary is not an IRptExceptionsReceivablesReconciliation.
    /// </summary>
    public IRptExceptionsReceivablesReconciliation
        RptExceptionsReceivablesReconciliation =>
            AccountSummary as
                IRptExceptionsReceivablesReconciliation;

    public override int Id => ExceptionsReceivablesReconciliation.Id;

    public bool IsDisplayTotalDummy => true;

    public bool IsDisplayDifferenceDummy => true;

    public int EventId => ExceptionsReceivablesReconciliation.EventId;

    public string IdNumber => ExceptionsReceivablesReconciliation.IdNumber;

    public string Source => ExceptionsReceivablesReconciliation.Source;

    public int SourceType => ExceptionsReceivablesReconciliation.SourceType;

    public DateTime DateOccurred =>
        ExceptionsReceivablesReconciliation.DateOccurred;

    /// <summary>
    /// The year is recomputed on each read. GetFinancialYearAndPeriod fills both out values, but
    /// only the year is returned and the period is discarded.
    /// </summary>
    public int DateOccurredInYear
    {
        get
        {
            var year = 0;
            var period = 0;

            DateUtility.GetFinancialYearAndPeriod(DateOccurred, false,
                RFDataViewModelFactory.LastFiscalMonth,
                RFDataViewModelFactory.CurrentFinancialYear, out year,
                out period);

            return year;
        }
    }

    public bool Is13Period =>
        ExceptionsReceivablesReconciliation.Is13Period;

    public string Memo => ExceptionsReceivablesReconciliation.Memo;

    /// <summary>
    /// Returns null when the record has no debit, otherwise the record's value. Credit below
    /// follows the same rule.
    /// </summary>
    public decimal? Debit
    {
        get
        {
            if (ExceptionsReceivablesReconciliation.Debit != null)
            {
                return ExceptionsReceivablesReconciliation.Debit.Value;
            }

            return null;
        }
    }

    public decimal? Credit
    {
        get
        {
            if (ExceptionsReceivablesReconciliation.Credit != null)
            {
                return ExceptionsReceivablesReconciliation.Credit.Value;
            }

            return null;
        }
    }

    public string JobNumber =>
        ExceptionsReceivablesReconciliation.JobNumber;

    public bool IsDetail => true;

    /// <summary>
    /// A new parent model is built on every read, so two reads give two distinct instances that
    /// wrap the same ParentData.
    /// </summary>
    public RFExceptionsReceivablesReconciliationParentDataModel
        ExceptionsReceivablesReconciliationParentDataModel =>
            new RFExceptionsReceivablesReconciliationParentDataModel(
                ExceptionsReceivablesReconciliation.ParentData);

}
