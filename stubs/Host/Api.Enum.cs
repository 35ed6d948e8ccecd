// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Api.Enum
{
    public enum CompanyDataAuditorReviewType
    {
        HiddenUncodedPurchasePayment,
        HiddenUncodedPurchaseReject,
        HiddenUncodedSaleinvoice,
        HiddenUncodedSalePayment,
        HiddenUncodedSaleReject,
        NotetaxWithoutExplanations,
        UncodedManualJournalEntry,
        UncodedPurchaseBill,
        UncodedPurchasePayment,
        UncodedPurchaseReject,
        UncodedReceivedMoneuTransaction,
        UncodedSaleinvoice,
        UncodedSalePayment,
        UncodedSaleReject,
        UncodedSpendMoneuTransaction,
    }
}
