// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Cheque.LaserCheque
{
    public interface IFrmLaserChequeSummary : ILookupKey
    {
        string ABN { get; }
        string ABNBranch { get; }
        string ACN { get; }
        string Addr2Country { get; }
        string Addr3Country { get; }
        string Addr4Country { get; }
        string Addr5Country { get; }
        string CardCustomField1 { get; }
        string CardCustomField2 { get; }
        string CardCustomField3 { get; }
        string CardCustomList1 { get; }
        string CardCustomList2 { get; }
        string CardCustomList3 { get; }
        string CardID { get; }
        decimal? ChequeAmount { get; }
        string ChequeNumber { get; }
        string CompanyAddress { get; }
        string CompanyEmail { get; }
        string CompanyFax { get; }
        string CompanyName { get; }
        string CompanyPhone { get; }
        string CompanyTradingName { get; }
        string ContactName { get; }
        string Country { get; }
        DateTime? Date { get; }
        string Memo { get; }
        string NoteFromCard { get; }
        string Payee { get; }
        string SalesTaxNumber { get; }
    }

    public interface IFrmLaserCheque : IFrmLaserChequeSummary
    {
    }

    public interface IFrmLaserChequePayable : IFrmLaserChequeSummary
    {
        IEnumerable<IFrmLaserChequePayableLine> LaserChequePayableLines { get; }
    }

    public interface IFrmLaserChequePayableLine : ILookupKey
    {
        decimal? AllocationAmount { get; }
        string Category { get; }
        DateTime? InvoiceDate { get; }
        decimal? InvoiceDebitMemos { get; }
        decimal? InvoiceDiscounts { get; }
        decimal? InvoicePayments { get; }
        decimal? InvoiceTotalAmount { get; }
        decimal? InvoiceTotalDebits { get; }
        string PurchaseNo { get; }
        string SuppliersNo { get; }
    }

    public interface IFrmLaserChequeRefund : IFrmLaserChequeSummary
    {
        string Category { get; }
        IEnumerable<IFrmLaserChequeRefundLine> LaserChequeRefundLines { get; }
    }

    public interface IFrmLaserChequeRefundLine : ILookupKey
    {
        decimal? AllocationAmount { get; }
        DateTime? InvoiceDate { get; }
        string InvoiceNo { get; }
    }

    public interface IFrmLaserChequeRegular : IFrmLaserChequeSummary
    {
        string Category { get; }
        IEnumerable<IFrmLaserChequeRegularLine> LaserChequeRegularLines { get; }
    }

    public interface IFrmLaserChequeRegularLine : ILookupKey
    {
        string AccountName { get; }
        VALNEVIK.Huxley.API.Entities.AccountType AccountType { get; }
        string AcctNo { get; }
        decimal? AllocationAmount { get; }
        string AllocationMemo { get; }
        short? ChartLevel { get; }
    }

    public interface IFrmLaserChequePayCheque : IFrmLaserChequeSummary
    {
        decimal? AnnualSalary { get; }
        IFrmBankAccount BankAccount1 { get; }
        IFrmBankAccount BankAccount2 { get; }
        IFrmBankAccount BankAccount3 { get; }
        string Category { get; }
        string EmployeeName { get; }
        string EmployeeSuperAnnuationMembership { get; }
        string EmployerSuperAnnuationMembership { get; }
        string EmploymentClassification { get; }
        DateTime? EndingDate { get; }
        int Frequency { get; }
        decimal? GrossAmt { get; }
        decimal HourlyRate { get; }
        IEnumerable<IFrmLaserChequePayChequeLine> LaserChequePayChequeLines { get; }
        DateTime? PayPeriodFrom { get; }
        int PaymentMethod { get; }
        string StatementText { get; }
        string SuperannuationFundName { get; }
    }

    public interface IFrmLaserChequePayChequeLine : ILookupKey
    {
        decimal? Amount { get; }
        decimal? DeductionAmount { get; }
        decimal? Hours { get; }
        string PayrollCategory { get; }
        decimal? Rate { get; }
        int Type { get; }
        decimal? WagesAmount { get; }
        decimal? YTDAmount { get; }
    }

    /// <summary>
    /// Kind of a pay cheque line, as its int Type holds it.
    /// </summary>
    public enum PayrollLineType
    {
        STP,
    }
}
