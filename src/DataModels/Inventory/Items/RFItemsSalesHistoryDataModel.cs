using System.Collections.Generic;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory.Items;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory.Items
{
    /// <summary>
    ///  This class represents our RF Item sales history Data model that is used for NQL queries
    /// </summary>
    public class RFItemsSalesHistoryDataModel : RFDataModel
    {
        /// <summary>
        /// constructor for our object that sets up our records
        /// </summary>
        /// <param name="history"> our inherited object that has the sales history data to parse</param>
        public RFItemsSalesHistoryDataModel( IRptItemsSalesHistory history ) : base( history )
        {
            // Every property reads through Record, so a null history makes them throw
            // NullReferenceException on first access.
            Record = history;
        }

        /// <summary>
        /// This property represents the object that we inherit from, we cast the constructor parameter to this object type
        /// so that other properties can be made quicker when overriding them
        /// </summary>
        private IRptItemsSalesHistory Record { get; set; }

        /// <summary>
        /// This is a property used for object reference checks, if a new object is created when its already in the system
        /// it uses this property to reference the old object.
        /// </summary>
        public override int Id { get { return Record.Id; } }

        /// <summary>
        /// This ovverrides the itemNumber in the IITemsSalesHistory object
        /// </summary>
        public string ItemNumber { get { return Record.ItemNumber; } }

        /// <summary>
        /// This overrides the itemName property in the IITemsSalesHistory object
        /// </summary>
        public string ItemName { get { return Record.ItemName; } }

        /// <summary>
        /// This overrides the customList1 property in the IITemsSalesHistory object
        /// </summary>
        public string CustomList1 { get { return Record.CustomList1; } }

        /// <summary>
        /// This overrides the customList2 property in the IITemsSalesHistory object
        /// </summary>
        public string CustomList2 { get { return Record.CustomList2; } }

        /// <summary>
        /// This overrides the customList3 property in the IITemsSalesHistory object
        /// </summary>
        public string CustomList3 { get { return Record.CustomList3; } }

        /// <summary>
        /// This returns the item history collection stored in the item history object
        /// </summary>
        public IList<IRptItemRegister> ItemHistory { get { return Record.History; } }
    }
}
