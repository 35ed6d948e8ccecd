// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.API.Entities
{
    public enum TaxCodeType
    {
        AdjustedGSTFree,
        AdjustedGSTIncomeTax,
        Consolidated,
        Export,
        GoodsAndServicesTax,
        GstFree,
        Import,
        ImportDuty,
        InputTaxed,
        PaygWithholdingTaxSoftware,
        WithholdingTaxSoftware,
    }

    public enum SubAccountType
    {
        Bank,
        CreditCard,
        RawMaterial,
        Unknown,
    }

    public interface IAccount
    {
    }

    public interface IBusinessEventBase
    {
    }

    public interface IBaseTransferEvent
    {
    }

    public enum CardType
    {
        Customer,
        Employee,
        Supplier,
    }

    public class CashFlowClassification
    {
    }

    public class CustomListType
    {
    }

    public class EmploymentStatus
    {
    }
}
