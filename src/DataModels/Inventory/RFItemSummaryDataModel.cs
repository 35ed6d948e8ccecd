using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;

using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.RF.Resources.Languages;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory
{
    /// <summary>
    ///   Provides the data model for an RFItem which contains information about
    ///   item that is shown in the summary page for items.
    /// </summary>
    public class RFItemSummaryDataModel : RFDataModel, IHasStateDataModel
    {
        #region Constructors

        /// <summary>
        ///   Creates an <see cref = "RFItemSummaryDataModel"/> objects
        /// </summary>
        public RFItemSummaryDataModel()
        { }

        /// <summary>
        ///   Creates an <see cref = "RFItemSummaryDataModel"/> which models
        ///   a RFItemSummary service contract.
        /// </summary>
        public RFItemSummaryDataModel(IRptItemSummary itemSummaryModel) : base(itemSummaryModel)
        {
            // Every property reads through ItemSummary. After the parameterless constructor it is
            // null, and those reads throw NullReferenceException.
            ItemSummary = itemSummaryModel;
        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        ///   The internal RFItemSummary
        /// </summary>
        private IRptItemSummary ItemSummary { get; set; }

        /// <summary>
        ///   Gets the id that identifies this object.
        /// </summary>
        /// <value>The <see cref = "Int32" /> id required to identify this object.</value>
        public override int Id
        {
            get { return ItemSummary.Id; }
        }

        ///<summary>
        ///  Returns the identifier of item summary
        ///</summary>
        ///<value>The identifier</value>
        public string Identifier
        {
            // Identifier is the item number, not the numeric Id.
            get { return ItemNumber; }
        }

        /// <summary>
        ///   Provides the ItemNumber of item dataModel
        /// </summary>
        /// <value>The ItemNumber of item dataModel</value>
        public string ItemNumber
        {
            get { return ItemSummary.ItemNumber; }
        }

        ///<summary>
        ///  Returns the name of item summary
        ///</summary>
        ///<value>The name</value>
        public string Name
        {
            get { return ItemSummary.Name; }
        }

        /// <summary>
        ///   Returns whether the item is active
        /// </summary>
        public bool IsActive
        {
            get { return ItemSummary.IsActive; }
        }

        /// <summary>
        /// returns if item is inventoried or not
        /// </summary>
        /// <value>returns if item is inventoried or not</value>
        public bool IsInventoried
        {
            get { return ItemSummary.IsInventoried; }
        }
        
        ///<summary>
        ///  Gets the item description
        ///</summary>
        ///<value>The item description</value>
        public string Description
        {
            get { return ItemSummary.Description; }
        }

        /// <summary>
        ///   Returns the item's custom list 1
        /// </summary>
        /// <value>The item's custom list 1</value>
        public string CustomList1
        {
            get { return ItemSummary.CustomList1; }
        }

        /// <summary>
        ///   Returns the item's custom list 2
        /// </summary>
        /// <value>The item's custom list 2</value>
        public string CustomList2
        {
            get { return ItemSummary.CustomList2; }
        }

        /// <summary>
        ///   Returns the item's custom list 3
        /// </summary>
        /// <value>The item's custom list 3</value>
        public string CustomList3
        {
            get { return ItemSummary.CustomList3; }
        }

        /// <summary>
        ///   Returns the Item's Custom Field 1
        /// </summary>
        /// <value> The Item's Custom Field 1.</value>
        public string CustomField1
        {
            get { return ItemSummary.CustomField1; }
        }

        /// <summary>
        ///   Returns the Item's Custom Field 2
        /// </summary>
        /// <value> The Item's Custom Field 2.</value>
        public string CustomField2
        {
            get { return ItemSummary.CustomField2; }
        }

        /// <summary>
        ///   Returns the Item's Custom Field 3
        /// </summary>
        /// <value> The Item's Custom Field 3.</value>
        public string CustomField3
        {
            get { return ItemSummary.CustomField3; }
        }

        ///<summary>
        ///  Returns the income Account Id
        ///</summary>
        ///<value>The income account id</value>
        public int? IncomeAccountId   
        {   
            // The account ids stay nullable, so an item with no linked account gives null rather
            // than 0.
            get { return ItemSummary.IncomeAccountId; }
        }

        ///<summary>
        ///  Returns the asset Account Id
        ///</summary>
        ///<value>The assets account id</value>
        public int? AssetAccountId  
        {   
            get { return ItemSummary.AssetAccountId; }
        }

        ///<summary>
        ///  Returns the cost Of Sales Account Id
        ///</summary>
        ///<value>The cost of account id</value>
        public int? CostOfSalesAccountId   
        {   
            get { return ItemSummary.CostOfSalesAccountId; }
        }

        ///<summary>
        ///  Returns the expense Account Id
        ///</summary>
        ///<value>The expense account id</value>
        public int? ExpenseAccountId  
        {   
            get { return ItemSummary.ExpenseAccountId; }
        }

        /// <summary>
        ///  Gets the quantity on hand
        /// </summary>
        /// <value>The quantity on hand</value>
        [ProductRestrictions(ProductCode.Premier)]
        public double? QuantityOnHand
        {
            // Unlike the cost fields below, quantity stays nullable here, so a missing quantity is
            // not shown as 0.
            get { return ItemSummary.QuantityOnHand; }
        }

        /// <summary>
        ///  Gets the item supplier item number
        /// </summary>
        /// <value>The item supplier item number</value>
        [ProductRestrictions(ProductCode.Premier)]
        public string SupplierItemNumber
        {
            get { return ItemSummary.SupplierItemNumber; }
        }

        /// <summary>
        ///  Gets buying UOM
        /// </summary>
        /// <value>The item buying UOM</value>
        [ProductRestrictions(ProductCode.Premier)]
        public string BuyingUOM
        {
            get { return ItemSummary.BuyingUOM; }
        }

        /// <summary>
        ///  Gets selling UOM
        /// </summary>
        /// <value>The item selling UOM</value>
        public string SellingUOM
        {
            get { return ItemSummary.SellingUOM; }
        }
        
        /// <summary>
        ///  Returns the item's last purchase price
        /// </summary>
        /// <value>The item's last purchase price</value>
        [ProductRestrictions(ProductCode.Premier)]
        public decimal LastPurchasePrice
        {
            // GetValueOrDefault maps a missing price to 0, so a missing value and a real zero look
            // the same to callers. The same holds for the cost and price properties that follow.
            get { return ItemSummary.LastPurchasePrice.GetValueOrDefault(); }
        }

        /// <summary>
        ///  Gets the average cost of an item
        /// </summary>
        /// <value>The average cost of an item</value>
        [ProductRestrictions(ProductCode.Premier)]
        public decimal AverageCost
        {
            get { return ItemSummary.AverageCost.GetValueOrDefault(); }
        } 
        
        /// <summary>
        ///  Gets the item last cost
        /// </summary>
        /// <value>The item last cost</value>
        [ProductRestrictions(ProductCode.Premier)]
        public decimal LastCost
        {
            get { return ItemSummary.LastCost.GetValueOrDefault(); }
        }
        
        /// <summary>
        ///  Gets the item standard cost
        /// </summary>
        /// <value>The item standard cost</value>
        [ProductRestrictions(ProductCode.Premier)]
        public decimal StandardCost
        {
            get { return ItemSummary.StandardCost.GetValueOrDefault(); }
        }

        /// <summary>
        ///   Gets the current sale price
        /// </summary>
        public decimal SalePrice
        {
            // A missing sale price comes back as 0.
            get { return ItemSummary.SalePrice.GetValueOrDefault(); }
        }

        /// <summary>
        ///   Gets whether the item is active
        /// </summary>
        public bool IsActiveState
        {
            // Same value as IsActive, read from the same record field.
            get { return ItemSummary.IsActive; }
        }
        
        #endregion Public Properties
    }
}
