/*
 * Sample professional line whose RefDate recomputes today's client date, via
 * DateUtility.TodayForClient, on each read.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders.Professional
{
    public class FormProfessionalPurchaseOrderLineDummyDataModel : FormPurchaseOrderBaseLineDummyDataModel, IFrmProfessionalPurchaseOrderLine
    {
        public DateTime? RefDate
        {
            get { return DateUtility.TodayForClient(); }
        }
    }
}
