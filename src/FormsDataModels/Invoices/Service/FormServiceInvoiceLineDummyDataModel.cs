/*
 * Supplies one service invoice line filled with fixed sample values, so code reading the line
 * interfaces gets predictable data. Most string properties return their own property name as text,
 * and numeric ones return fixed decimals such as 99, 455 or 555. Setters with empty bodies discard
 * any assigned value, so reads keep returning the constant. Only LineType, LineTaxForeign and
 * LineNumber are auto-properties that keep what is written.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Item;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Utilities;
using System;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices.Service
{
  public class FormServiceInvoiceLineDummyDataModel : IFrmServiceInvoiceLines, IFrmTaxInvoiceLineBase, IFrmInvoiceLineBase, ILookupKey, VALNEVIK.Huxley.API.Core.IEntity
  {
    /// <summary>
    /// The setter is empty, so assigning Description has no effect and reads still return the fixed
    /// text.
    /// </summary>
    public string Description
    {
      get
      {
        return "Line Item Description";
      }
      set
      {
      }
    }

    /// <summary>
    /// Auto-property that holds the enum's default value until a caller sets it, unlike most
    /// members here.
    /// </summary>
    public InvLineType LineType { get; set; }

    public Decimal? DiscPercentage
    {
      get
      {
        return new Decimal?((Decimal) 99);
      }
    }

    public Decimal? ExPrice
    {
      get
      {
        return new Decimal?((Decimal) 9999);
      }
    }

    public Decimal? IncAmount
    {
      get
      {
        return new Decimal?((Decimal) 455);
      }
      set
      {
      }
    }

    public Decimal? IncPrice
    {
      get
      {
        return new Decimal?((Decimal) 534);
      }
    }

    public string ItemCustomField1
    {
      get
      {
        return "ItemCustomField1";
      }
    }

    public string ItemCustomField2
    {
      get
      {
        return "ItemCustomField2";
      }
    }

    public string ItemCustomField3
    {
      get
      {
        return "ItemCustomField3";
      }
    }

    public string ItemCustomList1
    {
      get
      {
        return "ItemCustomList1";
      }
    }

    public string ItemCustomList2
    {
      get
      {
        return "ItemCustomList2";
      }
    }

    public string ItemCustomList3
    {
      get
      {
        return "ItemCustomList3";
      }
    }

    public string ItemDescription
    {
      get
      {
        return "ItemDescription";
      }
    }

    public string JobDescription
    {
      get
      {
        return "JobDescription";
      }
    }

    public string JobName
    {
      get
      {
        return "JobName";
      }
    }

    public string JobNumber
    {
      get
      {
        return "JobNumber";
      }
    }

    public string TaxCode
    {
      get
      {
        return "T";
      }
      set
      {
      }
    }

    public Decimal? LineTax
    {
      get
      {
        return new Decimal?((Decimal) 99);
      }
      set
      {
      }
    }

    /// <summary>
    /// The only nullable amount here that stores what is assigned; it stays null until set.
    /// </summary>
    public Decimal? LineTaxForeign { get; set; }

    public DateTime? RefDate
    {
      get
      {
        // Not cached: every read calls DateUtility.NowForClient again rather than returning a
        // constant.
        return new DateTime?(DateUtility.NowForClient());
      }
    }

    public string MyItemNo
    {
      get
      {
        return "99";
      }
    }

    public Decimal? Qty_Units
    {
      get
      {
        return new Decimal?((Decimal) 99);
      }
    }

    public string Unit
    {
      get
      {
        return "999";
      }
    }

    public string ItemNo
    {
      get
      {
        return "ItemNo";
      }
    }

    public string PackingItemNo
    {
      get
      {
        return "PackingItemNo";
      }
    }

    public Decimal? Inv_Qty_Units
    {
      get
      {
        // The only fractional fixed value in this class.
        return new Decimal?(0.2M);
      }
    }

    public Decimal? IncAmountForeign
    {
      get
      {
        return new Decimal?((Decimal) 555);
      }
      set
      {
      }
    }

    public Decimal? ExAmount
    {
      get
      {
        return new Decimal?((Decimal) 555);
      }
      set
      {
      }
    }

    public Decimal? ExAmountForeign
    {
      get
      {
        return new Decimal?((Decimal) 555);
      }
      set
      {
      }
    }

    /// <summary>
    /// Reads always return 2; the empty setter discards assignments.
    /// </summary>
    public int? ForeignCurrencyId
    {
      get
      {
        return new int?(2);
      }
      set
      {
      }
    }

    /// <summary>
    /// Read-only and fixed at -1 for every instance, so all sample lines share the same Id.
    /// </summary>
    public int Id
    {
      get
      {
        return -1;
      }
    }

    /// <summary>
    /// Auto-property starting at 0. The header classes create these lines without setting it, so
    /// every created line reports 0 unless a caller assigns a number.
    /// </summary>
    public int LineNumber { get; set; }
  }
}
