/*
 * Exposes one row of an inventory analysis detail report for data binding, reading almost every
 * value straight from the IRptAnalyseInventoryDetail record given at construction. Nullable
 * quantities become 0. Job-related values become localized texts, or null or empty when there is
 * no job, and the Autobuild flag becomes a localized Yes or No. OnHand, Available and the two
 * ItemNumberOrLocation strings are not read from the record, so whoever builds the model must set
 * them. The item, location and sub-model wrappers are built on first read and reused afterwards.
 */
using System;

using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Location;
using VALNEVIK.Huxley.RF.Resources.Languages;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory
{
    public class RFAnalyseInventoryDetailDataModel : RFDataModel
    {
        /// <summary>
        /// Stays null until AnalyseInventoryDetailSubDataModel is first read, which builds it and
        /// stores it here.
        /// </summary>
        private RFAnalyseInventoryDetailSubDataModel _analyseInventoryDetailSubDataModel;
        private RFItemSummaryDataModel _item;
        private RFLocationDataModel _location;

        /// <summary>
        /// The same record goes to the base class and into Record, which every record-backed getter
        /// below reads.
        /// </summary>
        public RFAnalyseInventoryDetailDataModel(IRptAnalyseInventoryDetail analyseInventoryModel)
            : base(analyseInventoryModel)
        {
            this.Record = analyseInventoryModel;
        }

        private IRptAnalyseInventoryDetail Record
        { get; set; }

        public override int Id
        {
            get { return this.Record.Id; }
        }

        public int OrderId
        {
            get { return this.Record.OrderId; }
        }
        public int OrderType
        {
            get { return this.Record.ItemOrderType; }
        }
        public string ItemNumber
        {
            get { return this.Record.ItemNumber; }
        }
        public string ItemName
        {
            get { return this.Record.ItemName; }
        }
        public int ItemId
        {
            get { return this.Record.ItemId; }
        }
        public string IDNumber
        {
            get { return this.Record.IDNumber; }
        }
        public string Name
        {
            get { return this.Record.Name; }
        }
        public DateTime? DateOrdered
        {
            get { return this.Record.DateOrdered; }
        }
        public DateTime? DatePromised
        {
            get { return this.Record.DatePromised; }
        }
        public double Committed
        {
            // A missing committed quantity reads as 0, so sums over rows never meet null; OnOrder
            // and InitialOnHand follow the same rule.
            get { return this.Record.Committed.HasValue ? this.Record.Committed.Value : 0; }
        }
        public double OnOrder
        {
            get { return this.Record.OnOrder.HasValue ? this.Record.OnOrder.Value : 0; }
        }
        /// <summary>
        /// Carries the record's OnHand value; the settable OnHand below is a separate value and is
        /// not filled from this one here.
        /// </summary>
        public double InitialOnHand
        {
            get { return this.Record.OnHand.HasValue ? this.Record.OnHand.Value : 0; }
        }
        /// <summary>
        /// Plain settable values with no link to the record; they read 0 until a caller assigns
        /// them.
        /// </summary>
        public double OnHand { get; set; }
        public double Available { get; set; }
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
        public string ItemDescription
        {
            get { return this.Record.ItemDescription; }
        }
        public int CardId
        {
            get { return this.Record.CardId; }
        }
        public CardType CardType
        {
            // Casts the record's integer straight to CardType; an integer with no matching member
            // is kept as is, since C# enum casts do not check the value.
            get { return (CardType)this.Record.CardType; }
        }
        public string Contact
        {
            get { return this.Record.Contact; }
        }
        public string Phone
        {
            get { return this.Record.Phone;}
        }
        public string Fax
        {
            get { return this.Record.Fax;}
        }
        public string Note
        {
            get { return this.Record.Note; }
        }
        public string Terms
        {
            get { return this.Record.Terms;}
        }
        public string Category
        {
            get { return this.Record.Category; }
        }
        public IRptJob Job
        {
            get { return this.Record.Job; }
        }
        public double? PercentCompleted
        {
            // A null job and a job with Id 0 both count as no job and give null; otherwise the
            // job's PercentCompleted is returned. For example, a row whose Job has Id 0 yields
            // null even if that job holds a percentage.
            get { return (this.Record.Job == null || this.Record.Job.Id == 0) ? (double?)null : this.Record.Job.PercentCompleted; }
        }
        
        /// <summary>
        /// LocationId, LocationIdentifier, LocationName and Location each carry ProductRestrictions
        /// for the Accelerated, Complete and Premium codes.
        /// </summary>
        [ProductRestrictions(ProductCode.Accelerated)]
        [ProductRestrictions(ProductCode.Complete)]
        [ProductRestrictions(ProductCode.Premium)]
        public int LocationId
        {
            get { return this.Record.LocationId; }
        }

        [ProductRestrictions(ProductCode.Accelerated)]
        [ProductRestrictions(ProductCode.Complete)]
        [ProductRestrictions(ProductCode.Premium)]
        public string LocationIdentifier
        {
            get { return this.Record.LocationIdentifier; }
        }

        [ProductRestrictions(ProductCode.Accelerated)]
        [ProductRestrictions(ProductCode.Complete)]
        [ProductRestrictions(ProductCode.Premium)]
        public string LocationName
        {
            get { return this.Record.LocationName; }
        }

        public string Autobuild
        {
            // Maps the record's boolean to the localized Yes or No report text.
            get { return this.Record.Autobuild ? RFStrings.Reports_Yes : RFStrings.Reports_No; }
        }

        /// <summary>
        /// Set by the caller, not derived from the record here.
        /// </summary>
        public string ItemNumberOrLocationId { get; set; }
        public string ItemNameOrLocationName { get; set; }

        public string StatusText
        {
            // Uses the same no-job test as PercentCompleted: with no job the text is empty,
            // otherwise a visible job gives Active and a hidden one InActive.
            get { return this.Job != null && this.Job.Id != 0 ? this.Job.IsVisible ? RFStrings.Reports_Active : RFStrings.Reports_InActive : string.Empty; }
        }
        public string Reimbursable
        {
            // Uses the same no-job test: empty without a job, otherwise Yes when the job tracks
            // reimbursements and No when it does not.
            get { return this.Job != null && this.Job.Id != 0 ? this.Job.IsTrackingReimbursements ? RFStrings.Reports_Yes : RFStrings.Reports_No : string.Empty; }
        }

        public RFAnalyseInventoryDetailSubDataModel AnalyseInventoryDetailSubDataModel
        {
            // Built on first read from ItemNumber, ItemName and ItemId and then cached, so its Id
            // equals ItemId and later reads return the same instance.
            get { return _analyseInventoryDetailSubDataModel ?? (_analyseInventoryDetailSubDataModel = new RFAnalyseInventoryDetailSubDataModel(this.ItemNumber, this.ItemName, this.ItemId)); }
        }

        public virtual RFItemSummaryDataModel Item
        {
            // Wraps the record's Item on first read and caches the wrapper; because the property
            // is virtual, a subclass may supply a different item model.
            get { return _item ?? (_item = new RFItemSummaryDataModel(this.Record.Item)); }
        }

        [ProductRestrictions(ProductCode.Accelerated)]
        [ProductRestrictions(ProductCode.Complete)]
        [ProductRestrictions(ProductCode.Premium)]
        public RFLocationDataModel Location
        {
            get { return _location ?? (_location = new RFLocationDataModel(this.Record.Location)); }
        }
    }

    /// <summary>
    /// Holds an item's number, name and id copied at construction. Its Id is the item id rather
    /// than the detail row id, so rows for the same item give sub-models with equal Id.
    /// </summary>
    public class RFAnalyseInventoryDetailSubDataModel : RFDataModel
    {
        private int _itemID;
        private string _itemNumber;
        private string _itemName;

        public RFAnalyseInventoryDetailSubDataModel(string itemNumber, string itemName, int itemID)
        {
            _itemNumber = itemNumber;
            _itemName = itemName;
            _itemID = itemID;
        }

        public override int Id
        {
            get { return _itemID; }
        }

        public string ItemNumber
        {
            get { return _itemNumber; }
        }

        public string ItemName
        {
            get { return _itemName; }
        }
    }
}
