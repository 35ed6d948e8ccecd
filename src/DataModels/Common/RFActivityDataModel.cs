/*
 * Wraps an IRptActivity report record as an RFDataModel whose read-only properties pass through
 * the record's Id, Identifier, Name, Description, Rate and UnitDescription. A null record is
 * replaced by an empty placeholder, so these getters never dereference null.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.PresentationDomain.Reporting.Entities.Common;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Common
{
    public class RFActivityDataModel : RFDataModel
    {
        private IRptActivity Activity { get; set; }

        public RFActivityDataModel(IRptActivity activity) : base(activity)
        {
            // A null activity becomes a placeholder with Id 0, empty strings and a null Rate. The
            // base constructor still receives the original argument, so only this class's getters
            // see the placeholder.
            IRptActivity rptActivity = activity ?? new RptActivity()
                                                   {
                                                       Id = 0,
                                                       Description = string.Empty,
                                                       Identifier = string.Empty,
                                                       Name = string.Empty,
                                                       Rate = null,
                                                       UnitDescription = string.Empty
                                                   };
            Activity = rptActivity;
        }

        public override int Id
        {
            get { return Activity.Id; }
        }

        public string Identifier
        {
            get { return Activity.Identifier; }
        }

        public string Name
        {
            get { return Activity.Name; }
        }

        public string Description
        {
            get { return Activity.Description; }
        }

        public decimal? Rate
        {
            get { return Activity.Rate; }
        }

        public string UnitDescription
        {
            get { return Activity.UnitDescription; }
        }
    }
}
