/*
 * Adapts an item lookup entry into a report-filter data model, reading every value straight from
 * the wrapped lookup on each access with no caching.
 */
using System;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.RF.API.Core.ViewModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Resources.Languages;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Location;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory
{
    /// <summary>
    /// Represents a item info for the report filter criteria
    /// </summary>
    public class RFItemLookupDataModel : IRFDataModel, IHasStateDataModel
    {
        #region fields

        private readonly IItemLookup _itemLookup;

        #endregion fields

        #region Constructors

        /// <summary>
        /// The lookup is not checked here; a null argument makes each later property read throw.
        /// </summary>
        public RFItemLookupDataModel(IItemLookup itemLookup)
        {
            _itemLookup = itemLookup;
        }
        
        #endregion Constructors

        #region Properties

        public string ItemNumber
        {
            get { return _itemLookup.ItemNumber; }
        }

        public string Name
        {
            get { return _itemLookup.ItemName; }
        }

        [ProductRestrictions(ProductCode.Accounting)]
        public double? QuantityOnHand
        {
            get { return _itemLookup.OnHand; }
        }

        public bool IsActiveState
        {
            get
            {
                // Inverts the lookup's IsInactive flag, so an inactive item reports false.
                return !_itemLookup.IsInactive;
            }
        }

        #endregion Properties
        #region Implementation of IEntity

        public int Id
        {
            get { return _itemLookup.Id; }
        }

        public Type ModelType
        {
            // Reports the runtime type of the wrapped lookup object, not of this model.
            get { return _itemLookup.GetType(); }
        }

        #endregion IEntity Members
    }
}
