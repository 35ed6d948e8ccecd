using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.TimeBilling;
using System.Collections.Generic;
using System.Linq;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices.TimeBilling
{
  public class FormTimeBillingInvoiceDummyDataModel : FormInvoiceBaseDummyDM, IFrmTimeBillingInvoiceHeader
  {
    private List<FormTimeBillingInvoiceLineDummyDataModel> lstTimeBillingLines;

    public IEnumerable<IFrmTimeBillingInvoiceLines> TimeBillingInvoiceLines
    {
      get
      {
        if (this.lstTimeBillingLines == null)
        {
          FormTimeBillingInvoiceDummyDataModel invoiceDummyDataModel = this;
          List<FormTimeBillingInvoiceLineDummyDataModel> invoiceLineDummyDataModelList = new List<FormTimeBillingInvoiceLineDummyDataModel>();
          FormTimeBillingInvoiceLineDummyDataModel invoiceLineDummyDataModel1 = new FormTimeBillingInvoiceLineDummyDataModel();
          invoiceLineDummyDataModelList.Add(invoiceLineDummyDataModel1);
          FormTimeBillingInvoiceLineDummyDataModel invoiceLineDummyDataModel2 = new FormTimeBillingInvoiceLineDummyDataModel();
          invoiceLineDummyDataModelList.Add(invoiceLineDummyDataModel2);
          FormTimeBillingInvoiceLineDummyDataModel invoiceLineDummyDataModel3 = new FormTimeBillingInvoiceLineDummyDataModel();
          invoiceLineDummyDataModelList.Add(invoiceLineDummyDataModel3);
          FormTimeBillingInvoiceLineDummyDataModel invoiceLineDummyDataModel4 = new FormTimeBillingInvoiceLineDummyDataModel();
          invoiceLineDummyDataModelList.Add(invoiceLineDummyDataModel4);
          invoiceDummyDataModel.lstTimeBillingLines = invoiceLineDummyDataModelList;
        }
        return this.lstTimeBillingLines.Cast<IFrmTimeBillingInvoiceLines>();
      }
    }
  }
}
