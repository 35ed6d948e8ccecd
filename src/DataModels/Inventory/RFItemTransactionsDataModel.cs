using System;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Job;
using VALNEVIK.Huxley.API.Core;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory
{
    /// <summary>
    ///   Contains data that describes an Item's business event and how it is part of our journal system
    /// </summary>
    public class RFItemTransactionsDataModel : RFDataModel
    {
        /// <summary>
        /// Job is built once and cached here. _groupBy is overwritten on every read of
        /// ItemTransactionsGroup.
        /// </summary>
        private RFJobDataModel _job;
        private RFItemTransactionParentDataModel _groupBy;

        /// <summary>RFItemTransactionsDataModel constructor</summary>
        public RFItemTransactionsDataModel()
        {
        }

        /// <summary>RFItemTransactionsDataModel constructor</summary>
        public RFItemTransactionsDataModel(IRptItemTransactions itemTrans)
        {
            // Every getter except ForeignCurrencyId reads through this object, so it must not be
            // null. After the parameterless constructor it is null, and those getters throw.
            ItemTransactions = itemTrans;
        }

        /// <summary>
        ///   The internal Item Transactions
        /// </summary>
        private IRptItemTransactions ItemTransactions { get; set;  }

        /// <summary>
        ///   Gets the id that identifies this object.
        /// </summary>
        /// <value>The <see cref = "Int32" /> id required to identify this object.</value>
        public override int Id
        {
            // This is the transaction's id. The item's id is ItemId, which several transactions
            // can share.
            get { return ItemTransactions.Id; }
        }

        /// <summary>
        ///   Returns the Id of an item
        /// </summary>
        /// <value>The Id of an item </value>
        public int ItemId
        {
            get { return ItemTransactions.ItemId; }
        }

        /// <summary>
        ///   Returns the Number of an item
        /// </summary>
        /// <value>The Number of an item </value>
        public string ItemNumber
        {
            get { return ItemTransactions.ItemNumber; }
        }

        /// <summary>
        ///   Returns the Name of an item
        /// </summary>
        /// <value>The Name of an item </value>
        public string ItemName
        {
            get { return ItemTransactions.ItemName; }
        }    
        
        /// <summary>
        ///   Returns the business event's Id of a register stock command
        /// </summary>
        /// <value>The business event's Id of a register stock command </value>
        public int BusEventId
        {
            get { return ItemTransactions.BusEventId; }
        }

        /// <summary>
        ///   Returns the journal type id of the transaction
        /// </summary>
        /// <value>The journal type id of the transaction </value>
        public int JournalType
        {
            get { return ItemTransactions.JournalType; }
        }  
        
        /// <summary>
        ///   Returns the event source id of a register stock command which created this transaction
        /// </summary>
        /// <value>Returns the event source id of a register stock command which created this transaction </value>
        public string EventId
        {
            // A string source id, separate from the numeric BusEventId.
            get { return ItemTransactions.EventId; }
        }

        /// <summary>
        ///   Returns the source id of the transaction
        /// </summary>
        /// <value>Returns the source id of the transaction </value>
        public string Source
        {
            get { return ItemTransactions.Source; }
        }

        /// <summary>
        ///   Returns the date the transaction was occured
        /// </summary>
        /// <value>Returns the date the transaction was occured </value>
        public DateTime DateOccurred
        {
            get { return ItemTransactions.DateOccurred; }
        }

        /// <summary>
        ///   Returns the memo of the transaction
        /// </summary>
        /// <value>Returns the memo of the transaction </value>
        public string Memo
        {
            get { return ItemTransactions.Memo; }
        }  
        
        /// <summary>
        ///   Returns the formatted account number
        /// </summary>
        /// <value>Returns the formatted account number </value>
        public string FormattedAccountNumber
        {
            get { return ItemTransactions.FormattedAccountNumber; }
        } 

        /// <summary>
        ///   Returns the account name
        /// </summary>
        /// <value>Returns the account name </value>
        public string AccountName
        {
            get { return ItemTransactions.AccountName; }
        }  
        
        /// <summary>
        ///   Returns the value in the debit column: Always positive or zero
        /// </summary>
        /// <value>Returns the value in the debit column: Always positive or zero </value>
        public decimal? Debit
        {
            // Passed through unchanged. Nothing here enforces the sign or maps null to zero.
            get { return ItemTransactions.Debit; }
        }

        /// <summary>
        ///   Returns the value in the credit column: Always positive or zero
        /// </summary>
        /// <value>Returns the value in the credit column: Always positive or zero </value>
        public decimal? Credit
        {
            // Same as Debit: the source value is returned as is, null included.
            get { return ItemTransactions.Credit; }
        }   
        
        /// <summary>
        ///   Returns the allocation memo 
        /// </summary>
        /// <value>Returns the allocation memo </value>
        public string AllocationMemo
        {
            get { return ItemTransactions.AllocationMemo; }
        }   
        
        /// <summary>
        ///   Returns the session date
        /// </summary>
        /// <value>Returns the session date </value>
        public DateTime? SessionDate
        {
            // Nullable and passed through. There is no fallback to DateOccurred when it is null.
            get { return ItemTransactions.SessionDate; }
        } 

        /// <summary>
        ///   Returns the id of the category
        /// </summary>
        /// <value>Returns the id of the category </value>
        public int? CategoryId
        {
            get { return ItemTransactions.CategoryId; }
        }

        /// <summary>
        ///   Returns the number of the category
        /// </summary>
        /// <value>Returns the number of the category </value>
        public string CategoryNumber
        {
            get { return ItemTransactions.CategoryNumber; }
        }

        /// <summary>
        ///   Returns the name of the category
        /// </summary>
        /// <value>Returns the name of the category </value>
        public string CategoryName
        {
            get { return ItemTransactions.CategoryName; }
        }

        /// <summary>
        ///   Returns the item's custom list 1
        /// </summary>
        /// <value>Returns the item's custom list 1 </value>
        public string CustomList1
        {
            get { return ItemTransactions.CustomList1; }
        }

        /// <summary>
        ///   Returns the item's custom list 2
        /// </summary>
        /// <value>Returns the item's custom list 2 </value>
        public string CustomList2
        {
            get { return ItemTransactions.CustomList2; }
        }

        /// <summary>
        ///   Returns the item's custom list 3
        /// </summary>
        /// <value>Returns the item's custom list 3 </value>
        public string CustomList3
        {
            get { return ItemTransactions.CustomList3; }
        }    
        
        /// <summary>
        ///   Returns the card Id
        /// </summary>
        /// <value>Returns the card Id </value>
        public int? CardId
        {
            get { return ItemTransactions.CardId; }
        }
       
        /// <summary>
        ///   Returns the user's Id
        /// </summary>
        /// <value>Returns the user's Id </value>
        public int? UserId
        {
            get { return ItemTransactions.UserId; }
        } 
        
        /// <summary>
        ///   Gets reference to a RFJob.
        /// </summary>
        /// <value>Returns reference to a RFJob. </value>
        public RFJobDataModel Job
        {
            get 
            {
                // Only a non-null cache is reused. When JobId is null, this check runs again on
                // every read and null is returned. Once built, the same model is returned even if
                // the source later reports a different job.
                if (_job == null)
                {
                   // Job is read from the source only when JobId has a value, so a transaction
                   // without a job never touches it.
                   if (ItemTransactions.JobId != null)
                       _job = new RFJobDataModel(ItemTransactions.Job);
                }
                return _job;
            }
        } 
        
        /// <summary>
        ///   Returns the number of items in the register
        /// </summary>
        /// <value>Returns the number of items in the register </value>
        public decimal? Quantity
        {
            get { return ItemTransactions.Quantity; }
        }

        /// <summary>
        ///   Returns the id of locations
        /// </summary>
        /// <value>Returns the id of locations</value>
        [ProductRestrictions(ProductCode.Premier)]
        [ProductRestrictions(ProductCode.Premium)]
        [ProductRestrictions(ProductCode.Standard)]
        public string LocationId
        {
            get { return ItemTransactions.LocationId; }
        }

        /// <summary>
        ///   Returns the name of locations
        /// </summary>
        /// <value>Returns the name of locations</value>
        [ProductRestrictions(ProductCode.Premier)]
        [ProductRestrictions(ProductCode.Premium)]
        [ProductRestrictions(ProductCode.Standard)]
        public string LocationName
        {
            get { return ItemTransactions.LocationName; }
        }

        /// <summary>
        ///   Gets a sub-model containing model data about an item header.
        /// </summary>
        /// <value>A sub-model containing model data about an item header</value>
        public RFItemTransactionParentDataModel ItemTransactionsGroup
        {
            get
            {
                    // A new header model is built on every read, so two reads return different
                    // instances with equal values. Its Id is the ItemId, so all transactions of
                    // one item get headers with the same Id.
                    _groupBy = new RFItemTransactionParentDataModel(ItemTransactions.ItemId, ItemTransactions.ItemNumber, ItemTransactions.ItemName);
                return _groupBy;
            }
        }
        
        /// <summary>
        ///  Gets the Foreign Currency Code for the current Transaction
        /// </summary>
        public string ForeignCurrencyCode
        {
            get { return ItemTransactions.ForeignCurrencyCode; }
        }

        /// <summary>
        ///  Getss the Foreign Currency Id - depricated - use ForeignCurrencyCode instead
        /// </summary>
        public int? ForeignCurrencyId
        {
            // Always 0, never null, whatever the source transaction holds.
            get { return 0; }
        }
        
        /// <summary>
        ///  Gets the amount value, the first foreign amount if there is a rate per unit applied
        /// </summary>
        public IAmount AmountValue
        {
            get { return ItemTransactions.AmountValue; }
        }
    }
    
    /// <summary>
    ///   Contains Item's parent info
    /// </summary>
    public class RFItemTransactionParentDataModel : RFDataModel
    {
        private int _id;

        /// <summary>RFItemTransactionParentDataModel constructor</summary>
        public RFItemTransactionParentDataModel(int Id, string ItemNumber, string ItemName)
        {
            // Id here is the item's id, not a transaction id, which is what lets transactions be
            // grouped per item.
            _id = Id;
            // The parameters share the property names, so this. is required. Without it each
            // parameter would be assigned to itself, and the properties would stay null.
            this.ItemNumber = ItemNumber;
            this.ItemName = ItemName;
        }

        /// <summary>
        ///   Gets the id that identifies this object.
        /// </summary>
        /// <value>The <see cref = "Int32" /> id required to identify this object.</value>
        public override int Id 
        { 
            get { return _id; } 
        }
     
        /// <summary>
        ///   Returns the item number associated with the report item
        /// </summary>
        /// <value>The item number associated with the report item</value>
        public string ItemNumber 
        { 
            get; private set; 
        }

        /// <summary>
        ///   Returns the item name associated with the report item
        /// </summary>
        /// <value>The item name associated with the report item</value>
        public string ItemName
        { 
            get; private set; 
        }
    }
}
