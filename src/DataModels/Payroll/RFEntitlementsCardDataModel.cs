/*
 * Card data model for employees on entitlement reports, adding a Status text that is "Active" when
 * the inherited IsActiveState is true and "Inactive" otherwise.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFEntitlementsCardDataModel : RFCardDataModel
    {
        public RFEntitlementsCardDataModel(IRptCardSummary cardSummary)
            : base(cardSummary)
        {
        }

        public string Status
        {
            get { return IsActiveState ? "Active" : "Inactive"; }
        }
    }
}
