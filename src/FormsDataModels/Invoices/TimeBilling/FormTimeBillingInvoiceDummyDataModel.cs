/*
 * Provides a time billing invoice header whose TimeBillingInvoiceLines yields four sample lines.
 * The lines are created on the first read and cached in lstTimeBillingLines, so later reads reuse
 * the same line objects.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.TimeBilling;
using System.Collections.Generic;
using System.Linq;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices.TimeBilling
{
  public class FormTimeBillingInvoiceDummyDataModel : FormInvoiceBaseDummyDM, IFrmTimeBillingInvoiceHeader
  {
    /// <summary>
    /// Null until TimeBillingInvoiceLines is first read.
    /// </summary>
    private List<FormTimeBillingInvoiceLineDummyDataModel> lstTimeBillingLines;

    public IEnumerable<IFrmTimeBillingInvoiceLines> TimeBillingInvoiceLines
    {
      get
      {
        if (this.lstTimeBillingLines == null)
        {
          FormTimeBillingInvoiceDummyDataModel invoiceDummyDataModel = this;
          List<FormTimeBillingInvoiceLineDummyDataModel> invoiceLineDummyDataModelList = new List<FormTimeBillingInvoiceLineDummyDataModel>();
          invoiceLineDummyDataModelList.Add(new FormTimeBillingInvoiceLineDummyDataModel());
          invoiceLineDummyDataModelList.Add(new FormTimeBillingInvoiceLineDummyDataModel());
          invoiceLineDummyDataModelList.Add(new FormTimeBillingInvoiceLineDummyDataModel());
          invoiceLineDummyDataModelList.Add(new FormTimeBillingInvoiceLineDummyDataModel());
          invoiceDummyDataModel.lstTimeBillingLines = invoiceLineDummyDataModelList;
        }
        // Cast exposes the cached list as IFrmTimeBillingInvoiceLines items. Enumerating it would
        // throw InvalidCastException if an element did not implement that interface.
        return this.lstTimeBillingLines.Cast<IFrmTimeBillingInvoiceLines>();
      }
    }
  }
}
