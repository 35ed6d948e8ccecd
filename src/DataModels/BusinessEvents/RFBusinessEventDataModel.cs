/*
 * Abstract base for models built from a business event. The event-taking constructor hands the
 * event to the base model and keeps it privately. It then copies the category, date, event id,
 * reversal flag and memo into settable properties. Id is not copied but read from the kept event
 * on each access, through the core entity interface.
 */
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.BusinessEvents
{
    public abstract class RFBusinessEventDataModel : RFDataModel
    {
        public RFBusinessEventDataModel()
        {
        }

        public RFBusinessEventDataModel(IBusinessEventBase eventBase)
            : base(eventBase)
        {
            EventBase = eventBase;

            InitialiseProperties();
        }

        private void InitialiseProperties()
        {
            // A null event leaves every copied property at its default, such as null, false or an
            // empty id.
            if (EventBase != null)
            {
                CategoryId = EventBase.CategoryId;
                DateOccurred = EventBase.DateOccurred;
                EventId = EventBase.EventId;
                IsReversal = EventBase.IsReversal;
                Memo = EventBase.Memo;
            }
        }

        private IBusinessEventBase EventBase { get; set; }

        public override int Id
        {
            // Id needs the event-taking constructor; after the parameterless one the kept event is
            // unset.
            get { return ((Huxley.API.Core.IEntity)EventBase).Id; }
        }

        public int? CategoryId { get; set; }

        public System.DateTime? DateOccurred { get; set; }

        public string EventId { get; set; }

        public bool IsReversal { get; set; }

        public string Memo { get; set; }
    }
}
