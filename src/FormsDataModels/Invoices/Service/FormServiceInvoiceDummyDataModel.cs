/*
 * Provides a service invoice header whose ServiceInvoiceLines always yields sample lines. The
 * first read builds three FormServiceInvoiceLineDummyDataModel instances and caches them in
 * _lstServiceLines, so every later read returns that same list rather than new lines.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Item;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices.Service
{
  public class FormServiceInvoiceDummyDataModel : FormInvoiceBaseDummyDM, IFrmServiceInvoiceHeader
  {
    /// <summary>
    /// Null until ServiceInvoiceLines is first read; after that it holds the cached three-line
    /// list.
    /// </summary>
    private List<FormServiceInvoiceLineDummyDataModel> _lstServiceLines;

    public IEnumerable<IFrmServiceInvoiceLines> ServiceInvoiceLines
    {
      get
      {
        List<FormServiceInvoiceLineDummyDataModel> lstServiceLines = this._lstServiceLines;
        // Only the first read takes this branch. The List is returned as IEnumerable without
        // copying, so callers receive the cached list itself.
        if (lstServiceLines == null)
        {
          FormServiceInvoiceDummyDataModel dummyDataModel = this;
          List<FormServiceInvoiceLineDummyDataModel> invoiceLineDummyDataModelList = new List<FormServiceInvoiceLineDummyDataModel>();
          invoiceLineDummyDataModelList.Add(new FormServiceInvoiceLineDummyDataModel());
          invoiceLineDummyDataModelList.Add(new FormServiceInvoiceLineDummyDataModel());
          invoiceLineDummyDataModelList.Add(new FormServiceInvoiceLineDummyDataModel());
          List<FormServiceInvoiceLineDummyDataModel> invoiceLineDummyDataModelList1 = invoiceLineDummyDataModelList;
          dummyDataModel._lstServiceLines = invoiceLineDummyDataModelList1;
          lstServiceLines = invoiceLineDummyDataModelList1;
        }
        return lstServiceLines;
      }
    }
  }
}
