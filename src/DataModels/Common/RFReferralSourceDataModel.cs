/*
 * Exposes an IRptReferralSource's Id and Description as read-only report properties.
 */
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Common
{
    public class RFReferralSourceDataModel : RFDataModel
    {
        /// <summary>
        /// Leaves ReferralSource null. Since it is private with no other setter here, Id and
        /// Description throw NullReferenceException on instances built this way.
        /// </summary>
        public RFReferralSourceDataModel()
        {

        }

        public RFReferralSourceDataModel(IRptReferralSource referralSource) : base(referralSource)
        {
            ReferralSource = referralSource;
        }

        private IRptReferralSource ReferralSource { get; set; }

        public override int Id
        {
            get
            {
                return ReferralSource.Id;
            }
        }

        public string Description
        {
            get
            {
                return ReferralSource.Description;
            }
        }
    }
}
