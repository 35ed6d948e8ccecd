// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.RF.API.Core
{
    /// <summary>
    /// How an employee is paid (card detail report).
    /// </summary>
    public enum PayMethod
    {
    }

    /// <summary>
    /// Default purchase layout of a supplier card.
    /// </summary>
    public enum PurchaseLayoutType
    {
    }

    /// <summary>
    /// Default invoice layout of a customer card.
    /// </summary>
    public enum InvoiceLayoutType
    {
    }
}
