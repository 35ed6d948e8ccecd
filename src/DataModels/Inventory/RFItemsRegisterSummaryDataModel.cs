using System;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Job;
using VALNEVIK.Huxley.RF.Resources.Languages;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory
{
    /// <summary>
    ///   Contains data that describes an Items Register Summary
    /// </summary>
    public class RFItemsRegisterSummaryDataModel : RFDataModel
    {
        /// <summary>
        /// Fixed at construction. When true, OnHandQuantity and CurrentValue read as null whatever
        /// the record holds, while every other field still comes from the record.
        /// </summary>
        private bool _isDatePurge;

        /// <summary>RFItemsRegisterSummaryDataModel constructor</summary>
        public RFItemsRegisterSummaryDataModel(IRptItemsRegisterSummary itemsRegisterModel, bool isDatePurge) : base(itemsRegisterModel)
        {
            // This constructor does not check the record for null; every getter except
            // IsDatePurged dereferences it on each read.
            Record = itemsRegisterModel;
             _isDatePurge = isDatePurge;
        }
        
        /// <summary>
        /// Whether or not the item has been date purged
        /// </summary>
        public bool IsDatePurged => _isDatePurge;

        /// <summary>
        /// The internal item
        /// </summary>
        private IRptItemsRegisterSummary Record { get; set; }

        /// <summary>
        ///   Gets the id that identifies this object.
        /// </summary>
        /// <value>The <see cref = "Int32" /> id required to identify this object.</value>
        public override int Id
        {
            get { return Record.Id; }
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
        ///   Returns the quantity on hand of the item
        /// </summary>
        /// <value>The quantity on hand of the item</value>
        public double? OnHandQuantity
        {
            get
            {
                // A date-purged item hides its quantity, so null here does not by itself mean the
                // record lacks a quantity; check IsDatePurged to tell the cases apart.
                if(_isDatePurge == false)
                 return Record.OnHandQuantity;

                return null;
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
                // Same rule as OnHandQuantity: for date-purged items the value is suppressed
                // rather than read from the record.
                if(_isDatePurge == false)
                 return Record.CurrentValue;

                return null;
            }
        }

        /// <summary>
        ///   Returns an object containing data on an item and its activity
        /// </summary>
        /// <value>An object containing data on an item and its activity</value>
        public IRptItemSummary Item
        {
            get { return Record.Item; }
        }

        /// <summary>
        ///   Returns the item id of an item
        /// </summary>
        /// <value>The id of an item</value>
        public int ItemId
        {
            get { return Record.ItemId; }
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
        ///   Returns the item description
        /// </summary>
        /// <value>The item description</value>
        public string ItemDescription
        {
            get { return Record.ItemDescription; }
        }
        
        /// <summary>
        ///   Returns the location's  Id
        /// </summary>
        /// <value> The location's Id.</value>
        [ProductRestrictions(ProductCode.Premier)]
        [ProductRestrictions(ProductCode.Premium)]
        [ProductRestrictions(ProductCode.Standard)]
        public int LocationId
        {
            get { return Record.LocationId; }
        }

        /// <summary>
        ///   Returns the location's Identifier
        /// </summary>
        /// <value> The location's Identifier name.</value>
        [ProductRestrictions(ProductCode.Premier)]
        [ProductRestrictions(ProductCode.Premium)]
        [ProductRestrictions(ProductCode.Standard)]
        public string LocationIdentifier
        {
            get { return Record.LocationIdentifier; }
        }

        /// <summary>
        ///   Gets the Name of the location
        /// </summary>
        /// <value> The location's Name.</value>
        [ProductRestrictions(ProductCode.Premier)]
        [ProductRestrictions(ProductCode.Premium)]
        [ProductRestrictions(ProductCode.Standard)]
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
                // Only an explicit false gives Reports_No; any other value gives Reports_Yes. The
                // result is localized display text, not a flag to test.
                return Record.Autobuild == false ? RFStrings.Reports_No : RFStrings.Reports_Yes;
            }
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
        ///   Returns the average cost of an item
        /// </summary>
        /// <value>The average cost of an item</value>
        public string AverageCost
        { 
            get
            {
                // A null average cost renders as the Reports_Na text, so this property is display
                // text and cannot be sorted or summed as a number.
                if (Record.AverageCost != null)
                {
                    decimal avCost = (decimal)Record.AverageCost;
                    // The dollar sign is a literal in the custom format, so it does not follow the
                    // current culture, while the group and decimal separators do. Up to four
                    // decimals are kept, trailing zeros are dropped, and at least one integer
                    // digit is shown: under en-US, 1234.5 gives "$1,234.5" and 0.12346 gives
                    // "$0.1235".
                    return avCost.ToString("$##,##0.####");
                }

                return RFStrings.Reports_Na;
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
    }
}
