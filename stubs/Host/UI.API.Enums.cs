// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum EditMode
    {
        Edit,
        View,
    }

    public class EntityInfo
    {
    }

    public enum AccountDetailType
    {
    }

    public enum CardDetailType
    {
    }

    public enum CardDetailPayrollSubType
    {
    }

    public enum InventoryItemDetailType
    {
    }

    public enum SuperannuationPaymentsType
    {
    }

    public enum SpendMoneyActionParameter
    {
        NewFromExisitingTransferMoney,
    }

    public enum ReceiveMoneyActionParameter
    {
        NewFromExisitingTransferMoney,
    }

    public enum RecordJournalActionParameter
    {
        NewFromExisitingTransferMoney,
    }

    public enum TransferMoneyActionParameter
    {
        NewFromExisitingTransferMoney,
    }

    public enum PurchaseBillActionParameter
    {
        NewFromExisitingTransferMoney,
    }

    public enum PurchaseOrderActionParameter
    {
        NewFromExisitingTransferMoney,
    }

    public enum PurchaseQuoteActionParameter
    {
        NewFromExisitingTransferMoney,
    }

    public enum SaleInvoiceActionParameter
    {
        NewFromExisitingTransferMoney,
    }

    public enum SaleOrderActionParameter
    {
        NewFromExisitingTransferMoney,
    }

    public enum SaleQuoteActionParameter
    {
        NewFromExisitingTransferMoney,
    }
}
