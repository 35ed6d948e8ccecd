/*
 * Exposes one IPaymentMethodList entry as an RFDataModel, with the entry's ID as Id and its
 * Description passed through. The entry is set only by the one-argument constructor, since the
 * setter is private.
 */
using VALNEVIK.Huxley.ControlModel;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Banking;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Banking
{
    public class RFPaymentMethodDataModel : RFDataModel
    {
        public RFPaymentMethodDataModel()
        { }

        public RFPaymentMethodDataModel(IPaymentMethodList paymentMathod)
        {
            PaymentMathod = paymentMathod;
        }

        private IPaymentMethodList PaymentMathod { get; set; }

        public override int Id
        {
            get { return PaymentMathod.ID; }
        }

        public string Description
        {
            get { return PaymentMathod.Description; }
        }


    }
}
