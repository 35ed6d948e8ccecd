/*
 * Wraps one item list summary record for reports, passing most values through and converting a
 * few. The active and tax-inclusive flags become localized texts, a missing quantity becomes 0 and
 * the average cost is rounded. Location is wrapped on first read and cached. GroupBy, the two
 * ItemNumberOrLocation strings and CurrentPrice are not read from the record, so a caller must set
 * them.
 */
using System;

using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;
using VALNEVIK.Huxley.Report.API.Entities;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Location;
using VALNEVIK.Huxley.RF.Resources.Languages;
using VALNEVIK.Huxley.RF.Resources.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory
{
    public class RFItemsListSummaryDataModel : RFDataModel
    {
        private RFLocationDataModel _location;
        
        public RFItemsListSummaryDataModel(IRptItemListSummary itemListModel) : base(itemListModel)
        {
            this.Record = itemListModel;
        }

        private IRptItemListSummary Record
        { get; set; }

        public override int Id
        {
            get { return this.Record.Id; }
        }

        public int ItemId
        {
            get { return this.Record.ItemId;}
        }

        public string ItemNumber
        {
            get { return this.Record.ItemNumber; }
        }

        /// <summary>
        /// ItemName reads the record's Name field, and ItemDescription reads its Description field.
        /// </summary>
        public string ItemName
        {
            get { return this.Record.Name; }
        }

        /// <summary>
        /// Maps IsActive to the localized Active or InActive report text.
        /// </summary>
        public string ItemStatus
        {
            get { return this.Record.IsActive ? RFStrings.Reports_Active : RFStrings.Reports_InActive; }
        }

        public decimal CurrentPriceAsRecorded
        {
            get { return this.Record.CurrentPriceAsRecorded; }
        }

        public decimal CurrentPriceTaxInclusive
        {
            get { return this.Record.CurrentPriceTaxInclusive; }
        }

        public decimal CurrentPriceTaxExclusive
        {
            get { return this.Record.CurrentPriceTaxExclusive; }
        }

        /// <summary>
        /// QuantityOnHand, SupplierCompanyName, SupplierId, CurrentValue and AverageCost carry
        /// ProductRestrictions for the Accelerated code only, while Location lists three codes.
        /// </summary>
        [ProductRestrictions(ProductCode.Accelerated)]
        public double QuantityOnHand
        {
            // A missing quantity reads as 0.
            get { return this.Record.QuantityOnHand.GetValueOrDefault();}
        }

        [ProductRestrictions(ProductCode.Accelerated)]
        public string SupplierCompanyName
        {
            get { return this.Record.SupplierCompanyName; }
        }

        [ProductRestrictions(ProductCode.Accelerated)]
        public int? SupplierId
        {
            get { return this.Record.SupplierId; }
        }

        [ProductRestrictions(ProductCode.Accelerated)]
        public decimal CurrentValue
        {
            get { return this.Record.CurrentValue; }
        }

        [ProductRestrictions(ProductCode.Accelerated)]
        public decimal AverageCost
        {
            // A missing cost reads as 0. Any other cost is rounded to four places with midpoints
            // away from zero, so 1.23455 becomes 1.2346 and -1.23455 becomes -1.2346.
            get { return decimal.Round(this.Record.AverageCost.GetValueOrDefault(), 4, MidpointRounding.AwayFromZero) ; }
        }

        public bool IsSold
        {
            get { return this.Record.IsSold;}
        }

        public bool IsBought
        {
            get { return this.Record.IsBought;}
            
        }

        public bool IsInventoried
        {
            get { return this.Record.IsInventoried;}   
        }

        public string SellingPriceType
        {
            // Looks up localized text by key, choosing the tax-inclusive or the tax-exclusive key
            // from the record's flag.
            get { return Record.IsTaxInclusive ? RFLocalisationUtil.GetRFLocalisedText(@"Report_TaxInclusive") : RFLocalisationUtil.GetRFLocalisedText(@"Report_TaxExclusive"); }
        }

        public string ItemDescription
        {
            get { return this.Record.Description;}
        }

        public string CustomList1
        {
            get { return this.Record.CustomList1; }
        }

        public string CustomList2
        {
            get { return this.Record.CustomList2; }
        }

        public string CustomList3
        {
            get { return this.Record.CustomList3; }
        }

        public string CustomField1
        {
            get { return this.Record.CustomField1; }
        }

        public string CustomField2
        {
            get { return this.Record.CustomField2; }
        }

        public string CustomField3
        {
            get { return this.Record.CustomField3; }
        }

        [ProductRestrictions(ProductCode.Accelerated)]
        [ProductRestrictions(ProductCode.Complete)]
        [ProductRestrictions(ProductCode.Premium)]
        public RFLocationDataModel Location
        {
            // Wraps the record's Location on first read and caches the wrapper.
            get { return _location ?? (_location = new RFLocationDataModel(this.Record.Location)); }
        }

        /// <summary>
        /// Caller-set values with no link to the record; they stay null or 0 until assigned.
        /// </summary>
        public RFItemsListGroupDataModel GroupBy { get; set; }

        public string ItemNumberOrLocationId { get; set; }
        public string ItemNameOrLocationName { get; set; }
        public decimal CurrentPrice { get; set;}
    }
}
