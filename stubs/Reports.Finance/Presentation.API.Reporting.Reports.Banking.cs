// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Banking
{
    public interface IRptBankRegister
    {
        IRptAccountCustom Account { get; set; }

        short AcctType { get; set; }

        string AllocationMemo { get; set; }

        IAmount Amount { get; set; }

        string AuthorisationCode { get; set; }

        int BusinessEventId { get; set; }

        BusinessEventOfType BusinessEventType { get; set; }

        int BusinessEventTypeId { get; set; }

        string CreditCardNumber { get; set; }

        DateTime Date { get; set; }

        decimal? Deposit { get; set; }

        string ExpDate { get; set; }

        string IDNumber { get; set; }

        int Id { get; set; }

        bool IsCredit { get; set; }

        bool IsP13 { get; set; }

        int JournalType { get; set; }

        string Memo { get; set; }

        string MemoPayee { get; set; }

        string Name { get; set; }

        string NameOnCreditCard { get; set; }

        string Notes { get; set; }

        string Payee { get; set; }

        string PaymentMethod { get; set; }

        DateTime? ReconciledDate { get; set; }

        string Source { get; set; }

        int? WindowId { get; set; }

        decimal? Withdrawal { get; set; }
    }

    public interface IRptElectronicPayments
    {
        string AccAccountName { get; set; }

        string AccAccountNumber { get; set; }

        string AccBankNumber { get; set; }

        short AccHeaderAccountNumberPrefix { get; set; }

        string AccHeaderAcountName { get; set; }

        string AccHeaderIdentifier { get; set; }

        int? AccountID { get; set; }

        string AccountName { get; set; }

        string AccountNumber { get; set; }

        decimal? Amount { get; set; }

        string BankNumber { get; set; }

        int? BusinessEventTypeID { get; set; }

        int? CardId { get; set; }

        int CardType { get; set; }

        int? CategoryID { get; set; }

        IRptCurrency Currency { get; set; }

        bool DateOccurredIs13Period { get; set; }

        DateTime DetailsDateOccured { get; set; }

        string DetailsDescription { get; set; }

        int? ForeignCurrency { get; set; }

        int? GrandParentID { get; set; }

        DateTime HeaderDateOccured { get; set; }

        string HeaderDescription { get; set; }

        int Id { get; set; }

        int? JobsID { get; set; }

        int? JournalType { get; set; }

        string Memo { get; set; }

        int? ParentRecordID { get; set; }

        string PayeeName { get; set; }

        int PaymentAllocationIndex { get; set; }

        int? RecordID { get; set; }

        DateTime? SessionDate { get; set; }

        string Text { get; set; }

        string Text1 { get; set; }

        string Text2 { get; set; }

        string Text3 { get; set; }

        DateTime? TransactionDate { get; set; }
    }

    public interface IRptStatementOfCashFlow
    {
        string AccountName { get; set; }

        AccountType AccountType { get; set; }

        decimal Balance { get; set; }

        CashFlowClassification ClassificationForStatementOfCashFlow { get; set; }

        int Id { get; set; }

        string Identifier { get; set; }
    }

    public interface IRptMPowerTransactionEnquiry
    {
        int Id { get; set; }

        DateTime TransactionDate { get; set; }
    }

    public interface IRptBankDepositSlip
    {
        string Acc_AccName { get; set; }

        int? Acc_AccType { get; set; }

        string Acc_Identifier { get; set; }

        int? AccountId { get; set; }

        string BDetail_AccName { get; set; }

        string BDetail_AccNumber { get; set; }

        string BDetail_Bank_Number { get; set; }

        decimal? BEvent_CachedAmount { get; set; }

        DateTime BEvent_DateOccured { get; set; }

        string BEvent_Description { get; set; }

        string BEvent_Memo { get; set; }

        int CardID { get; set; }

        string CardName { get; set; }

        int CategoryID { get; set; }

        IRptCurrency Currency { get; set; }

        DateTime DepositEvent_DateOccured { get; set; }

        string DepositEvent_Description { get; set; }

        int DepositEvent_Id { get; set; }

        int Id { get; set; }

        bool Is13period { get; set; }

        IEnumerable<int> JobIds { get; set; }

        int JournalType { get; set; }

        string PDatail_CardName { get; set; }

        string PDetail_AccountNumber { get; set; }

        string PDetail_AuthCode { get; set; }

        string PDetail_BankNumber { get; set; }

        string PDetail_CardNumber { get; set; }

        string PDetail_ChequeNo { get; set; }

        string PDetail_Name { get; set; }

        string PDetail_Notes { get; set; }

        int PDetail_PaymentMethodId { get; set; }

        string PMethod_Description { get; set; }

        int? PaymentID { get; set; }

        DateTime? SessionDate { get; set; }

        int? UserId { get; set; }
    }

    public interface IRptReconciliation
    {
        int? AccountID { get; set; }

        string AccountIdentifier { get; set; }

        short AccountNumberPrefix { get; set; }

        string AcountName { get; set; }

        string AllocationMemo { get; set; }

        DateTime? BankStatementDate { get; set; }

        string CurrencyCode { get; set; }

        string CurrencyName { get; set; }

        DateTime? DateOccurred { get; set; }

        bool DateOccurredIs13Period { get; set; }

        decimal? Deposit { get; set; }

        decimal? GroupAmount { get; set; }

        int Id { get; set; }

        string Identifier { get; set; }

        bool IsPrintFromUI { get; set; }

        DateTime? LastReconciledDate { get; set; }

        string Memo { get; set; }

        string MemoOrPayee { get; set; }

        string Name { get; set; }

        decimal? OpeningBalance { get; set; }

        string Payee { get; set; }

        int ReconcileType { get; set; }

        DateTime? ReconciledDate { get; set; }

        int? RecordID { get; set; }

        decimal? Withdraw { get; set; }
    }

    public interface IRptUndepositedFunds
    {
        string AllocationMemo { get; set; }

        decimal? Amount { get; set; }

        string AuthorisationCode { get; set; }

        int BusinessEventId { get; set; }

        int? CardId { get; set; }

        int? CategoryId { get; set; }

        string ChequeNumber { get; set; }

        string CreditCardName { get; set; }

        string CreditCardNumber { get; set; }

        IRptCurrency Currency { get; set; }

        DateTime? Date { get; set; }

        bool DateOccurredIs13Period { get; set; }

        string Deposited { get; set; }

        int Id { get; set; }

        string Identifer { get; set; }

        IEnumerable<int> JobIds { get; set; }

        int JournalType { get; set; }

        string Memo { get; set; }

        string PayeeName { get; set; }

        string PaymentMethod { get; set; }

        int PaymentMethodId { get; set; }

        string PaymentNotes { get; set; }

        DateTime? SessionDate { get; set; }

        int? UserId { get; set; }
    }

    public interface IRptUnprocessedElectronicPayments
    {
        decimal? Amount { get; set; }

        BusinessEventOfType BusinessEventType { get; set; }

        int? BusinessEventTypeID { get; set; }

        int? CardId { get; set; }

        string CardName { get; set; }

        int CardType { get; set; }

        int? CategoryID { get; set; }

        string Checked { get; set; }

        string ChequeNo { get; set; }

        IRptCurrency Currency { get; set; }

        DateTime? DateOccurred { get; set; }

        bool DateOccurredIs13Period { get; set; }

        int? ForeignCurrencyId { get; set; }

        int Id { get; set; }

        int? JobsID { get; set; }

        int? JournalType { get; set; }

        string Memo { get; set; }

        DateTime? SessionDate { get; set; }

        string Text { get; set; }
    }

    public interface IRptMPowerAccountBalances
    {
        int Id { get; set; }

        DateTime TransactionDate { get; set; }
    }

    public interface IRptMPowerBankStatements
    {
        decimal Balance { get; set; }

        int BankStatementGroupingKey { get; set; }

        decimal Deposit { get; set; }

        int Id { get; set; }

        DateTime TransactionDate { get; set; }

        string TransactionDetails { get; set; }

        decimal Withdrawal { get; set; }
    }

    public interface IRptMPowerBankAccount
    {
        string AccountName { get; set; }

        int Id { get; set; }
    }
}
