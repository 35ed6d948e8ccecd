// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders
{
    public interface IFrmPurchaseOrderTaxLine
    {
    }

    public interface IFrmServicePurchaseOrder
    {
    }

    public interface IFrmProfessionalPurchaseOrderLine
    {
    }

    public interface IFrmProfessionalPurchaseOrder
    {
    }

    public interface IFrmPurchaseOrderLine
    {
    }

    public enum PurchaseLineType
    {
        Expense,
    }

    public interface IFrmServicePurchaseOrderLine
    {
    }

    public interface IFrmPurchaseOrderHeader
    {
    }

    public interface IFrmItemPurchaseOrderLine
    {
    }

    public interface IFrmItemPurchaseOrder
    {
    }
}
