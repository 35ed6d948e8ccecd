/*
 * Flattens a stock alert row for reporting: item details come from its ItemSummary, supplier
 * contact details from its optional Address, and stock quantities, notes and terms straight from
 * the row. Every property reads the wrapped row on each access, so values follow that row rather
 * than a copy taken at construction.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory
{
    /// <summary>
    ///     Web Portal RFToDoListStockAlert DataModel.
    /// </summary>
    public class RFToDoListStockAlertDataModel : RFDataModel
    {
        /// <summary>
        ///   Initializes a new instance of the <see cref = "RFToDoListStockAlertDataModel" /> class.
        /// </summary>
        public RFToDoListStockAlertDataModel()
        {
        }

        /// <summary>
        ///   Initializes a new instance of the <see cref = "RFToDoListStockAlertDataModel" /> class.
        /// </summary>
        public RFToDoListStockAlertDataModel( IRptToDoListStockAlert stockAlertModel )
            : base( stockAlertModel )
        {
            // Only this constructor sets the wrapped row; after the parameterless constructor it
            // stays null and any property read, including Id, throws.
            ToDoListStockAlert = stockAlertModel;
        }

        private IRptToDoListStockAlert ToDoListStockAlert { get; set; }

        /// <summary>
        ///   Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        public override int Id { get { return ToDoListStockAlert.Id; } }

        /// <summary>
        /// Item-detail properties expect ItemSummary to be set, as they read it without a null
        /// check.
        /// </summary>
        public string ItemNumber { get { return ToDoListStockAlert.ItemSummary.ItemNumber; } }

        public string Name { get { return ToDoListStockAlert.ItemSummary.Name; } }

        /// <summary>
        /// OnHand is a double while OnOrder and Committed are decimal, so arithmetic across them
        /// needs an explicit conversion.
        /// </summary>
        public double OnHand { get { return ToDoListStockAlert.OnHand; } }

        public decimal OnOrder { get { return ToDoListStockAlert.OnOrder; } }

        public decimal Committed { get { return ToDoListStockAlert.Committed; } }

        public string SupplierName { get { return ToDoListStockAlert.SupplierName; } }

        /// <summary>
        /// When the row has no Address, Contact, Phone and Fax return an empty string instead of
        /// throwing; with an Address present they return its fields as they are, which may still be
        /// null.
        /// </summary>
        public string Contact
        {
            get { return ToDoListStockAlert.Address != null ? ToDoListStockAlert.Address.ContactName : string.Empty; }
        }

        /// <summary>
        /// Phone takes the address's Phone1 field.
        /// </summary>
        public string Phone
        {
            get { return ToDoListStockAlert.Address != null ? ToDoListStockAlert.Address.Phone1 : string.Empty; }
        }

        public string Fax
        {
            get { return ToDoListStockAlert.Address != null ? ToDoListStockAlert.Address.Fax : string.Empty; }
        }

        public string Notes { get { return ToDoListStockAlert.Notes; } }

        public string Terms { get { return ToDoListStockAlert.Terms; } }

        public string Description { get { return ToDoListStockAlert.ItemSummary.Description; } }

        public string CustomList1 { get { return ToDoListStockAlert.ItemSummary.CustomList1; } }

        public string CustomList2 { get { return ToDoListStockAlert.ItemSummary.CustomList2; } }

        public string CustomList3 { get { return ToDoListStockAlert.ItemSummary.CustomList3; } }

        public string CustomField1 { get { return ToDoListStockAlert.ItemSummary.CustomField1; } }

        public string CustomField2 { get { return ToDoListStockAlert.ItemSummary.CustomField2; } }

        public string CustomField3 { get { return ToDoListStockAlert.ItemSummary.CustomField3; } }
    }
}
