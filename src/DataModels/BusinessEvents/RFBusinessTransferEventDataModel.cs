/*
 * Adds the account id of a transfer event to the business-event base. The same event goes to the
 * base, which copies the shared event fields, while AccountId is read from the kept event on each
 * access.
 */
using VALNEVIK.Huxley.API.Entities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.BusinessEvents
{
    public abstract class RFBusinessTransferEventDataModel : RFBusinessEventDataModel
    {
        public RFBusinessTransferEventDataModel()
        {
        }

        public RFBusinessTransferEventDataModel(IBaseTransferEvent transferEvent)
            : base(transferEvent)
        {
            TransferEvent = transferEvent;
        }

        private IBaseTransferEvent TransferEvent { get; set; }

        public int? AccountId
        {
            get { return TransferEvent.AccountId; }
        }
    }
}
