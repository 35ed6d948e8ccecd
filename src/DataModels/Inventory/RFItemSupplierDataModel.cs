using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory
{
    /// <summary>
    /// Report data model that describes a RFItemSupplier 
    /// IRptItemSuppliers service model object
    /// </summary>
    public class RFItemSupplierDataModel : RFDataModel
    {
        #region Attributes

        /// <summary>
        /// Set only by the full constructor. The parameterless constructor leaves it at 0, so Id
        /// then reads 0.
        /// </summary>
        private int theId;

        #endregion

        #region Constructors
        /// <summary>
        /// Creates a <see cref="RFItemSupplierDataModel"/> object
        /// </summary>
        public RFItemSupplierDataModel()
        {

        }

        /// <summary>
        /// Create a <see cref="RFItemSupplierDataModel" /> which models a
        /// a RFItemSuppier service contract
        /// </summary>
        public RFItemSupplierDataModel(int id, int? supplierId, string supplierCompanyName, string supplierItemNumber,
            double quantityOnHand, decimal currentValue)
        {
            // Values are stored as given, with no checks. A null SupplierId, null or empty strings
            // and negative amounts all pass through unchanged, and the private setters keep them
            // fixed after construction.
            theId = id;
            SupplierId = supplierId;
            SupplierCompanyName = supplierCompanyName;
            SupplierItemNumber = supplierItemNumber;
            QuantityOnHand = quantityOnHand;
            CurrentValue = currentValue;
        }
        #endregion

        /// <summary>
        /// Gets the identifier for this entity
        /// </summary>
        public override int Id
        {
            get { return theId; }
        }
        /// <summary>
        /// Gets the supplier id
        /// </summary>
        public int? SupplierId 
        { 
            // Null here means no supplier id was supplied. The parameterless constructor also
            // leaves it null.
            get; private set; 
        }
        /// <summary>
        /// Gets the supplier company name
        /// </summary>
        public string SupplierCompanyName
        {
            get;
            private set;
        }
        /// <summary>
        /// Get the Supplier Item Number represented if there
        /// no item supplier then return blank
        /// </summary>
        public string SupplierItemNumber
        {
            get;
            private set;
        }
        /// <summary>
        /// Gets the Quantity on Hand
        /// </summary>
        public double QuantityOnHand
        {
            get;
            private set; 
        }
        /// <summary>
        /// Gets the Current Value
        /// </summary>
        public decimal CurrentValue
        {
            get;
            private set; 
        }

    }
}
