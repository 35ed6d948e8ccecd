using System;
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Job;
using VALNEVIK.Huxley.RF.Resources.Languages;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory
{
    /// <summary>
    ///   Contains data that describes an Items Register Detail
    /// </summary>
    public class RFItemsRegisterDetailDataModel : RFDataModel
    {
        /// <summary>
        /// Fixed at construction. When true, OnHandQuantity and CurrentValue report null, which
        /// also makes AverageCost show the N/A text.
        /// </summary>
        private readonly bool _isDatePurged;

        private RFItemsRegisterDetailSubDataModel _itemsRegisterDetailSubDataModel;
    
        /// <summary>ItemsRegisterDetailDataModel constructor</summary>
        public RFItemsRegisterDetailDataModel(IRptItemsRegisterDetail itemsRegisterModel, bool isDatePurge) : base(itemsRegisterModel)
        {
            _isDatePurged = isDatePurge;
            Record = itemsRegisterModel;
        }

        /// <summary>
        /// Whether or not the item has been date purged
        /// </summary>
        public bool IsDatePurged => _isDatePurged;

        /// <summary>
        /// The internal item
        /// </summary>
        private IRptItemsRegisterDetail Record { get; set;  }

        /// <summary>
        ///   Gets the id that identifies this object.
        /// </summary>
        /// <value>The <see cref = "Int32" /> id required to identify this object.</value>
        public override int Id
        {
            get { return Record.Id; }
        }

        /// <summary>
        ///   Returns the item id associated with the report item
        /// </summary>
        /// <value>The item id associated with the report item</value>
        public int ItemId
        {
            get { return Record.ItemId; }
        }

        /// <summary>
        ///   Returns the item number associated with the report item
        /// </summary>
        /// <value>The item number associated with the report item</value>
        public string ItemNumber
        {
            get { return Record.ItemNumber; }
        }

        /// <summary>
        ///   Returns the item name associated with the report item
        /// </summary>
        /// <value>The item name associated with the report item</value>
        public string ItemName
        {
            get { return Record.ItemName; }
        }

        /// <summary>
        ///   Returns the business event id associated with a business event Items Register command
        /// </summary>
        /// <value>The business event id associated with a business event Items Register command</value>
        public int BusinessEventId
        {
            get { return Record.BusinessEventId; }
        }

        /// <summary>
        ///   Returns the date of the item register
        /// </summary>
        /// <value>The date of the item register</value>
        public DateTime Date
        {
            get { return Record.Date; }
        }

        /// <summary>
        ///   Returns the source id of an item register that was created from another command
        /// </summary>
        /// <value>The source id of an item register that was created from another command</value>
        public string Source
        {
            get { return Record.Source; }
        }

        /// <summary>
        ///   Returns the id of an item register
        /// </summary>
        /// <value>The id of an item register</value>
        public string IDNumber
        {
            get { return Record.IDNumber; }
        }
        
        /// <summary>
        ///   Returns the memo of the item register
        /// </summary>
        /// <value>The memo of the item register</value>
        public string Memo
        {
            get { return Record.Memo; }
        }

        /// <summary>
        ///   Returns the start quantity of the item
        /// </summary>
        /// <value>The start quantity of the item</value>
        public double StartQuantity
        {
            get { return Record.StartQuantity.GetValueOrDefault(); }
        }

        /// <summary>
        ///   Returns quantity changed of the item
        /// </summary>
        /// <value>The quantity changed of the item</value>
        public double QuantityChanged
        {
            get { return Record.QuantityChanged; }
        }

        /// <summary>
        ///   Returns the amount of the item register
        /// </summary>
        /// <value>The amount of the item register</value>
        public IAmount Amount
        {
            get { return Record.Amount; }
        }

        /// <summary>
        ///   Returns the quantity on hand of the item
        /// </summary>
        /// <value>The quantity on hand of the item</value>
        public double? OnHandQuantity
        {
            get 
            {
                // Purged rows report no on-hand quantity, whatever the record holds.
                if(_isDatePurged == true)
                    return null;

                return Record.OnHandQuantity;
            }
        }
        
        /// <summary>
        ///   Returns the value of the quantity on hand
        /// </summary>
        /// <value>The value of the quantity on hand</value>
        public decimal? CurrentValue
        {
            get 
            {
                // Purged rows report no value, whatever the record holds.
                if(_isDatePurged == true)
                    return null;

                return Record.CurrentValue;
            }
        }

        /// <summary>
        ///   Returns the average cost of an item
        /// </summary>
        /// <value>The average cost of an item</value>
        public string AverageCost
        {
            get
            {
                // Reads the purge-aware properties, not Record. A null quantity still compares
                // unequal to 0, so the null division below yields null. Zero on hand falls back to
                // the value itself, for example value 150 and quantity 0 gives 150. The double to
                // decimal conversion throws OverflowException for NaN or values beyond the decimal
                // range.
                decimal? result = OnHandQuantity != 0 ? CurrentValue / (decimal?) OnHandQuantity : CurrentValue;

                // Shows N/A when value and quantity have opposite or both negative signs, or when
                // there is no result. For example, -30 over -3 is rejected even though the
                // quotient is positive. Zero value with a negative quantity passes and gives 0.
                if((CurrentValue < 0 && OnHandQuantity < 0) ||
                    (CurrentValue > 0 && OnHandQuantity < 0) ||
                    (CurrentValue < 0 && OnHandQuantity > 0) ||
                    result == null)
                {
                    return RFStrings.Reports_Na;
                }

                // The literal $ prefix with two to four decimals. For example, 150 over 4 gives
                // "$37.50" and 12.34567 gives "$12.3457". The group separator follows the current
                // culture.
                return ((decimal)result).ToString("$##,##0.00##");
            }
        }

        /// <summary>
        ///   Returns the standard cost of an item
        /// </summary>
        /// <value>The standard cost of an item</value>
        public decimal? StandardCost
        {
            get { return Record.StandardCost; }
        }

        /// <summary>
        ///   Returns an list of items with their general information
        /// </summary>
        /// <value>An IRptItemsRegisterDetailHeader instance containing item registry information</value>
        public IRptItemsRegisterDetailHeader ItemSummary
        {
            get { return Record.ItemSummary; }
        }

        /// <summary>
        ///   Returns the item's custom list 1
        /// </summary>
        /// <value>The item's custom list 1</value>
        public string CustomList1
        {
            get { return Record.CustomList1; }
        }

        /// <summary>
        ///   Returns the item's custom list 2
        /// </summary>
        /// <value>The item's custom list 2</value>
        public string CustomList2
        {
            get { return Record.CustomList2; }
        }

        /// <summary>
        ///   Returns the item's custom list 3
        /// </summary>
        /// <value>The item's custom list 3</value>
        public string CustomList3
        {
            get { return Record.CustomList3; }
        }

        /// <summary>
        ///   Returns the Item's Custom Field 1
        /// </summary>
        /// <value> The Item's Custom Field 1.</value>
        public string CustomField1
        {
            get { return Record.CustomField1; }
        }

        /// <summary>
        ///   Returns the Item's Custom Field 2
        /// </summary>
        /// <value> The Item's Custom Field 2.</value>
        public string CustomField2
        {
            get { return Record.CustomField2; }
        }

        /// <summary>
        ///   Returns the Item's Custom Field 3
        /// </summary>
        /// <value> The Item's Custom Field 3.</value>
        public string CustomField3
        {
            get { return Record.CustomField3; }
        }

        /// <summary>
        ///   Returns the item description
        /// </summary>
        /// <value>The item description</value>
        public string ItemDescription
        {
            get { return Record.ItemDescription; }
        }

        /// <summary>
        ///   Returns the items registry category
        /// </summary>
        /// <value>The items registry category</value>
        public string Category
        {
            get { return Record.Category; }
        }

        /// <summary>
        ///   Returns the items allocation memo
        /// </summary>
        /// <value>The items allocation memo</value>
        public string AllocationMemo
        {
            get { return Record.AllocationMemo; }
        }

        /// <summary>
        ///   Returns the items line type
        /// </summary>
        /// <value>The items line type</value>
        public int LineType
        {
            get { return Record.LineType; }
        }

        /// <summary>
        ///   Returns whether jobs are active, or blank if job is null
        /// </summary>
        public string StatusText
        {
            get
            {
                if (Job != null)
                {
                    // Based on the job's visibility flag, and empty when there is no job.
                    return Job.IsVisible ? "Active" : "Inactive";
                }

                return string.Empty;
            }
        }
        
        /// <summary>
        ///   Returns whether jobs are reimbursable, or blank if job is null
        /// </summary>
        public string Reimbursable
        {
            get
            {
                // No job, or a job with the default id 0, gives N/A. A header job gives empty
                // text, and only a non-header job gives Yes/No.
                if (Job != null && Job.Id != default(int))
                {
                    if (Job.IsHeader == false)
                    {
                        return Job.IsTrackingReimbursements == false ? RFStrings.Reports_No : RFStrings.Reports_Yes;
                    }
                    return string.Empty;
                }
                return RFStrings.Reports_Na;
            }
        }

        /// <summary>
        ///   Returns the job id that the item was for a job
        /// </summary>
        /// <value>The job id that the item was for a job</value>
        public IRptJob Job
        {
            get { return Record.Job; }
        }

        /// <summary>
        ///   Returns the id of the location
        /// </summary>
        /// <value>The ids of locations</value>
        public int LocationId
        {
            get { return Record.LocationId; }
        }

        /// <summary>
        ///   Returns the id of the location
        /// </summary>
        /// <value>The ids of locations</value>
        public string LocationIdentifier
        {
            get { return Record.LocationIdentifier; }
        }

        /// <summary>
        ///   Gets the name of the location
        /// </summary>
        /// <value>The name of the location</value>
        public string LocationName
        {
            get { return Record.LocationName; }
        }

        /// <summary>
        /// Returns if Autobuild is on
        /// </summary>
        public string Autobuild
        {
            get
            {
                return Record.Autobuild == false ? RFStrings.Reports_No : RFStrings.Reports_Yes;
            }
        }

        /// <summary>
        ///   Gets a sub-model containing model data about an item header.
        /// </summary>
        /// <value>A sub-model containing model data about an item header</value>
        public RFItemsRegisterDetailSubDataModel ItemsRegisterDetailSubDataModel
        {
            get
            {
                // Built once on first read. Totals are copied from ItemSummary only at that
                // moment, and later changes there are not reflected.
                if (_itemsRegisterDetailSubDataModel == null)
                {
                    _itemsRegisterDetailSubDataModel = new RFItemsRegisterDetailSubDataModel(ItemNumber, ItemName, ItemId);
                    // Without an item summary, the totals keep their defaults of 0.
                    if (ItemSummary != null)
                    {
                        _itemsRegisterDetailSubDataModel.TotalQuantityChanged = ItemSummary.TotalQuantityChanged;
                        _itemsRegisterDetailSubDataModel.TotalAmount = ItemSummary.TotalAmount;
                    }

                }
                return _itemsRegisterDetailSubDataModel;
            }
        }
    }

    
    /// <summary>
    ///   Contains data that describes an Items Register Detail SubDataModel
    /// </summary>
    public class RFItemsRegisterDetailSubDataModel : RFDataModel
    {
        /// <summary>
        /// Values are fixed at construction. The Id is the item id, so rows of the same item
        /// produce sub-models with equal Ids.
        /// </summary>
        private readonly int _itemId;

        private readonly string _itemNumber;

        private readonly string _itemName;
        

        /// <summary>
        ///   RFItemsRegisterDetailSubDataModel constructor
        /// </summary>
        public RFItemsRegisterDetailSubDataModel(string itemNumber, string itemName, int itemId)
        {
            _itemNumber = itemNumber;
            _itemName = itemName;
            _itemId = itemId;
        }
        
#region Properties
        
        public override int Id { get { return _itemId; } }

        /// <summary>
        ///   Returns the item number of the corresponding item
        /// </summary>
        /// <value>The item number of the corresponding item</value>
        public string ItemNumber
        {
            get { return _itemNumber; }
        }

        /// <summary>
        ///   Returns the item name of the corresponding item
        /// </summary>
        /// <value>The item name of the corresponding item</value>
        public string ItemName
        {
            get { return _itemName; }
        }

        /// <summary>
        ///   Returns the total quantity changed of all the items in the register
        /// </summary>
        /// <value>The total quantity changed of all the items in the register</value>
        public double TotalQuantityChanged
        {
            // Assigned by the owning register model from its item summary, and 0 if that summary
            // was missing.
            get;
            set;
            
        }
        
        /// <summary>
        ///   Returns the total amount of the items in the register
        /// </summary>
        /// <value>The total amount of the items in the register</value>
        public decimal TotalAmount
        {
            get;
            set;
        }

#endregion Properties
    }
}
