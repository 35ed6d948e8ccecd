/*
 * Supplies fixed placeholder values for an item invoice header: both amounts always return 99, and
 * the line collection holds three default line models.
 */
using System.Collections.Generic;
using VALNEVIK.Huxley.Presentation.API;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Item;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices.Item
{
    public class FormItemInvoiceDummyDataModel : FormInvoiceBaseDummyDM, IFrmItemInvoiceHeader
    {
        private List<FormItemInvoiceLineDummyDataModel> _lstItemLines;

        public decimal? Amount
        {
            get { return 99; }
        }

        public decimal? AmountForeign
        {
            get { return 99; }
        }

        public IEnumerable<IFrmItemInvoiceLines> ItemInvoiceLines
        {
            // The list is built on first read and cached in the field, so later reads return the
            // same three line instances instead of new ones.
            get { return (_lstItemLines = _lstItemLines ?? new List<FormItemInvoiceLineDummyDataModel>{new FormItemInvoiceLineDummyDataModel(), new FormItemInvoiceLineDummyDataModel(), new FormItemInvoiceLineDummyDataModel()}); }
        }
    }
}
