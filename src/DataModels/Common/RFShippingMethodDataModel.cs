/*
 * Exposes an IRptShippingMethod's Id and Description as read-only report properties.
 */
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Common
{
    public class RFShippingMethodDataModel : RFDataModel
    {
        /// <summary>
        /// The private ShippingMethod stays null on this path, so reading Id or Description throws
        /// NullReferenceException.
        /// </summary>
        public RFShippingMethodDataModel()
        {

        }
        /// <summary>
        /// Passes the record to the base constructor and also keeps it for the getters below.
        /// </summary>
        public RFShippingMethodDataModel(IRptShippingMethod shippingMethod) : base(shippingMethod)
        {
            ShippingMethod = shippingMethod;
        }
        private IRptShippingMethod ShippingMethod { get; set; }
        public override int Id
        {
            get
            {
                return ShippingMethod.Id;
            }
        }
        public string Description
        {
            get
            {
                return ShippingMethod.Description;
            }
        }
    }
}
