using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Item;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices.Service
{
  public class FormServiceInvoiceDummyDataModel : FormInvoiceBaseDummyDM, IFrmServiceInvoiceHeader
  {
    private List<FormServiceInvoiceLineDummyDataModel> _lstServiceLines;

    public IEnumerable<IFrmServiceInvoiceLines> ServiceInvoiceLines
    {
      get
      {
        List<FormServiceInvoiceLineDummyDataModel> lstServiceLines = this._lstServiceLines;
        if (lstServiceLines == null)
        {
          FormServiceInvoiceDummyDataModel dummyDataModel = this;
          List<FormServiceInvoiceLineDummyDataModel> invoiceLineDummyDataModelList = new List<FormServiceInvoiceLineDummyDataModel>();
          FormServiceInvoiceLineDummyDataModel invoiceLineDummyDataModel1 = new FormServiceInvoiceLineDummyDataModel();
          invoiceLineDummyDataModelList.Add(invoiceLineDummyDataModel1);
          FormServiceInvoiceLineDummyDataModel invoiceLineDummyDataModel2 = new FormServiceInvoiceLineDummyDataModel();
          invoiceLineDummyDataModelList.Add(invoiceLineDummyDataModel2);
          FormServiceInvoiceLineDummyDataModel invoiceLineDummyDataModel3 = new FormServiceInvoiceLineDummyDataModel();
          invoiceLineDummyDataModelList.Add(invoiceLineDummyDataModel3);
          List<FormServiceInvoiceLineDummyDataModel> invoiceLineDummyDataModelList1 = invoiceLineDummyDataModelList;
          dummyDataModel._lstServiceLines = invoiceLineDummyDataModelList1;
          lstServiceLines = invoiceLineDummyDataModelList1;
        }
        return lstServiceLines;
      }
    }
  }
}
