/*
 * Presents one tax code reconciliation exception line, reading through to a wrapped
 * IRptExceptionsTaxCodeReconciliation. The constructor stores the record and builds the parent
 * model once from its parentData, so every read returns the same parent instance. It then copies
 * Is13Period into IsP13FlagOn. Tax collected and tax paid have their signs flipped for Import and
 * Export codes. AccountHeader joins the identifier and the account name for a heading.
 */
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using System;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.Exceptions;

public class RFExceptionsTaxCodeReconciliationDataModel :
    RFDataModel
{
    private readonly RFExceptionsTaxCodeReconciliationParentDataModel
        _parentDataModel;

    private readonly IRptExceptionsTaxCodeReconciliation
        _taxCodeReconciliation;
    
    /// <summary>
    /// Both fields are readonly and stay null here, and they cannot be assigned later. Every getter
    /// that reads the record therefore throws on an instance built this way.
    /// </summary>
    public RFExceptionsTaxCodeReconciliationDataModel()
    {
    }
    
    public RFExceptionsTaxCodeReconciliationDataModel(
        IRptExceptionsTaxCodeReconciliation taxCodeReconciliation)
        : base(taxCodeReconciliation)
    {
        _taxCodeReconciliation = taxCodeReconciliation;
        _parentDataModel =
            new RFExceptionsTaxCodeReconciliationParentDataModel(
                _taxCodeReconciliation.parentData);
        
        // Is13Period reads _taxCodeReconciliation, so this line must stay after the field
        // assignment above.
        IsP13FlagOn = Is13Period;
    }

    public override int Id => _taxCodeReconciliation.ID;

    public string IdNumber => _taxCodeReconciliation.IdNumber;

    public string Source => _taxCodeReconciliation.Source;

    public int SourceType => _taxCodeReconciliation.SourceType;

    public DateTime Date => _taxCodeReconciliation.Date;

    public bool Is13Period => _taxCodeReconciliation.Is13Period;

    public string Memo => _taxCodeReconciliation.Memo;

    public decimal? Debit => _taxCodeReconciliation.Debit;

    public decimal? Credit => _taxCodeReconciliation.Credit;

    public string JobNumber => _taxCodeReconciliation.JobNumber;

    public TaxCodeType CodeType => _taxCodeReconciliation.CodeType;

    /// <summary>
    /// Example: a record with TaxCollected 150 and CodeType Import returns -150. Any other code
    /// type returns 150 unchanged. A null value stays null, because multiplying a null decimal? by
    /// -1 gives null.
    /// </summary>
    public decimal? TaxCollected
    {
        get
        {
            var displayValueSign = -1;
            var taxCollected = _taxCodeReconciliation.TaxCollected;

            if (CodeType == TaxCodeType.Import ||
                CodeType == TaxCodeType.Export)
            {
                taxCollected = taxCollected * displayValueSign;
            }

            return taxCollected;
        }
    }

    /// <summary>
    /// Same sign rule as TaxCollected: TaxPaid 80 on an Export code returns -80, and other code
    /// types pass through as they are.
    /// </summary>
    public decimal? TaxPaid
    {
        get
        {
            var displayValueSign = -1;
            var taxPaid = _taxCodeReconciliation.TaxPaid;

            if (CodeType == TaxCodeType.Import ||
                CodeType == TaxCodeType.Export)
            {
                taxPaid = taxPaid * displayValueSign;
            }

            return taxPaid;
        }
    }

    public decimal? ActualAccountBalance =>
        _taxCodeReconciliation.ActualAccountBalance;

    public int TaxCodeID => _taxCodeReconciliation.TaxCodeID;

    public int? AccountRecordID => _taxCodeReconciliation.AccountRecordID;

    public bool IsDetail => true;

    /// <summary>
    /// The identifier and the account name are separated by four spaces. A null part formats as an
    /// empty string rather than throwing.
    /// </summary>
    public string AccountHeader =>
        string.Format("{0}    {1}",
            _taxCodeReconciliation.Identifier,
            AccountName);

    public AccountType AccountType => _taxCodeReconciliation.AccountType;

    public int AccountNumber => _taxCodeReconciliation.AccountNumber;

    public string Identifier => _taxCodeReconciliation.Identifier;

    public string AccountName => _taxCodeReconciliation.AccountName;

    public RFExceptionsTaxCodeReconciliationParentDataModel
        ExceptionsTaxCodeReconciliationParentDataModel =>
        _parentDataModel;
}
