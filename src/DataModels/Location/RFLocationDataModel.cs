/*
 * Wraps one location report row, passing it to the RFDataModel base and exposing its Id,
 * Identifier and Name. An instance made with the parameterless constructor has no row to read
 * from.
 */
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Locations;
using VALNEVIK.Huxley.RF.Data.Models.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Location
{
    public class RFLocationDataModel : RFDataModel
    {
        public RFLocationDataModel()
        {
        }

        public RFLocationDataModel(IRptLocation location)
            : base(location)
        {
            Location = location;
        }

        private IRptLocation Location { get; set; }

        public override int Id
        {
            get { return Location.Id; }
        }
        public string Identifier
        {
            get { return Location.Identifier; }
        }
        public string Name
        {
            get { return Location.Name; }
        }
    }
}
