// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax
{
    public interface IRptTaxCodeList
    {
    }

    public interface IRptTaxCodeExceptionsInvoice
    {
    }

    public interface IRptTaxInformationReconciliationDetail
    {
    }

    public enum BusinessEventType
    {
        Bill,
        CashPayment,
        CreditCardCharge,
        Invoice,
    }

    public interface IRptTaxInformationReconciliation
    {
    }

    public interface IRptTaxLinkedAccount
    {
    }

    public interface IRptTransactionTaxCodes
    {
    }

    public interface IRptTransactionTaxCodesParent
    {
    }

    public interface IRptGstDetailDebitNotesAndCreditNotes
    {
    }

    public interface IRptBusinessEventTaxDetails
    {
    }

    public interface IRptTaxAmountVariance
    {
    }

    public interface IRptTaxCodeExceptions
    {
    }

    public interface IRptNZGSTReturnForm
    {
    }

    public interface IRptGSTDetail
    {
    }
}
