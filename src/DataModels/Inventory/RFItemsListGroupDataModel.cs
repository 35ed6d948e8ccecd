/*
 * Gives items and locations a shared Id, Identifier and Name shape, filled from either an item
 * list summary row or a location model.
 */
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Location;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory
{
    public class RFItemsListGroupDataModel : RFDataModel
    {
        private readonly int _id;
        
        public override int Id
        {
            get { return _id; }
        }

        public string Identifier { get; private set; }

        public string Name { get; private set; }

        /// <summary>
        /// A null model returns early, leaving Id at 0 and Identifier and Name null; the location
        /// constructor below behaves the same way.
        /// </summary>
        public RFItemsListGroupDataModel(RFItemsListSummaryDataModel model)
        {
            if (model == null)
            {
                return;
            }
            // The item's id, not the summary row's Id, becomes the Id.
            _id = model.ItemId;
            this.Identifier = model.ItemNumber;
            this.Name = model.ItemName;
        }

        public RFItemsListGroupDataModel(RFLocationDataModel model)
        {
            if (model == null)
            {
                return;
            }
            _id = model.Id;
            this.Identifier = model.Identifier;
            this.Name = model.Name;
        }
    }
}
