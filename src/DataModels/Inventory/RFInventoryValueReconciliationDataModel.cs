/*
 * Formats one inventory value reconciliation row for reporting from an
 * IRptInventoryValueReconciliation record. Monetary values become dollar strings with the custom
 * format "$##,##0.0000##", which shows group separators and between four and six decimals, and
 * missing amounts count as 0. A date-purge flag passed at construction turns the as-of-date
 * quantity and the current value into null. A header model, built lazily from the same record,
 * exposes the row's account and uses the account id as its Id.
 */
using System;

using VALNEVIK.Huxley.Report.API.Entities;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory
{
    public class RFInventoryValueReconciliationDataModel : RFDataModel
    {
        /// <summary>
        /// When true, QuantityOnHand and CurrentValue return null instead of the record's values;
        /// it is fixed at construction.
        /// </summary>
        private bool _isDatePurge;

        private RFInventoryValueReconciliationHeaderGroupingDataModel _inventoryValueReconciliationHeaderGroupingDataModel;

        /// <summary>
        /// Leaves the record unset and the purge flag false, so record-backed getters need the
        /// other constructor.
        /// </summary>
        public RFInventoryValueReconciliationDataModel()
        {
        }

        public RFInventoryValueReconciliationDataModel(IRptInventoryValueReconciliation inventoryValueReconciliationModel, bool isDatePurge) : base(inventoryValueReconciliationModel)
        {
            _isDatePurge = isDatePurge;
            this.InventoryValueReconciliation = inventoryValueReconciliationModel;
        }

        private IRptInventoryValueReconciliation InventoryValueReconciliation
        { get; set; }

        public override int Id
        {
            get { return this.InventoryValueReconciliation.Id; }
        }

        public int AccountId
        {
            get { return this.InventoryValueReconciliation.AccountId; }
        }

        public string AccountNumber
        {
            get { return this.InventoryValueReconciliation.AccountNumber; }
        }

        public string AccountName
        {
            get { return this.InventoryValueReconciliation.AccountName; }
        }

        public int ItemId
        {
            get { return this.InventoryValueReconciliation.ItemId; }
        }
        
        public string ItemNumber
        {
            get { return this.InventoryValueReconciliation.ItemNumber; }
        }

        public string ItemName
        {
            get { return this.InventoryValueReconciliation.ItemName; }
        }

        public string ItemDescription
        {
            get { return this.InventoryValueReconciliation.ItemDescription; }
        }
        public string AverageCost
        {
            get
            {
                // Divides CurrentValueOnHand (0 when null) by the record's QuantityOnHand, rounds
                // to six places with midpoints away from zero, then formats the result. For
                // example, 100 / 3 becomes 33.333333 and prints as $33.333333, while 10 / 4 prints
                // as $2.5000. A null or zero quantity skips the division and formats the value on
                // hand itself. This uses QuantityOnHand, not the as-of-date quantity that the
                // QuantityOnHand property exposes.
                return (this.InventoryValueReconciliation.QuantityOnHand != null && this.InventoryValueReconciliation.QuantityOnHand != 0d) ? decimal.Round((this.InventoryValueReconciliation.CurrentValueOnHand ?? 0.0m) / (decimal)this.InventoryValueReconciliation.QuantityOnHand.Value, 6, MidpointRounding.AwayFromZero).ToString("$##,##0.0000##") : (this.InventoryValueReconciliation.CurrentValueOnHand ?? 0.0m).ToString("$##,##0.0000##");
            }
        }

        public string SellingUnitOfMeasure
        {
            get { return this.InventoryValueReconciliation.SellingUnitOfMeasure; }
        }

        public string BaseSellingPrice
        {
            get { return (this.InventoryValueReconciliation.BaseSellingPrice ?? 0.0m).ToString("$##,##0.0000##"); }
        }

        public string BuyingUnitOfMeasure
        {
            get { return this.InventoryValueReconciliation.BuyingUnitOfMeasure; }
        }

        public string LastPuchasedPrice
        {
            // A missing price prints as $0.0000; BaseSellingPrice and StandardCost follow the same
            // rule.
            get { return (this.InventoryValueReconciliation.LastPuchasedPrice ?? 0.0m).ToString("$##,##0.0000##"); }
        }

        public double? QuantityOnHand
        {
            // Reads QuantityOnHandAsOfDate, not QuantityOnHand. Under date purge it returns null,
            // otherwise 0 when the record has no value.
            get { return this._isDatePurge ? (double?)null : this.InventoryValueReconciliation.QuantityOnHandAsOfDate ?? 0d; }
        }

        public string StandardCost
        {
            get { return (this.InventoryValueReconciliation.StandardCost ?? 0.0m).ToString("$##,##0.0000##"); }
        }

        public string AssetAccount
        {
            get { return this.InventoryValueReconciliation.AssetAccount;}
        }

        public decimal? CurrentValue
        {
            // Null under date purge, otherwise the record's value with null read as 0.
            get { return this._isDatePurge ? (decimal?)null : this.InventoryValueReconciliation.CurrentValue ?? 0.0m;}
        }

        public decimal AccountBalance
        {
            get { return this.InventoryValueReconciliation.AccountBalance; }
        }

        public RFInventoryValueReconciliationHeaderGroupingDataModel InventoryValueReconciliationHeaderGroupingDataModel
        {
            // Built on first read from the same record and then cached.
            get { return this._inventoryValueReconciliationHeaderGroupingDataModel ?? (this._inventoryValueReconciliationHeaderGroupingDataModel = new RFInventoryValueReconciliationHeaderGroupingDataModel(this.InventoryValueReconciliation));}
        }
    }

    /// <summary>
    /// Presents the account part of a reconciliation row; its Id is the AccountId, so rows of the
    /// same account give header models with equal Id.
    /// </summary>
    public class RFInventoryValueReconciliationHeaderGroupingDataModel : RFDataModel
    {
        public RFInventoryValueReconciliationHeaderGroupingDataModel(IRptInventoryValueReconciliation inventoryValueReconciliation)
        {
            this.InventoryValueReconciliation = inventoryValueReconciliation;
        }

        private IRptInventoryValueReconciliation InventoryValueReconciliation
        { get; set; }

        public override int Id
        {
            get { return this.InventoryValueReconciliation.AccountId; }
        }

        public string FormattedAccount
        {
            // Joins the number and the name with seven spaces between them; a null part adds
            // nothing, because C# string concatenation treats null as empty.
            get { return this.InventoryValueReconciliation.AccountNumber + "       " + this.InventoryValueReconciliation.AccountName; }
        }

        public string AccountNumber
        {
            get { return InventoryValueReconciliation.AccountNumber; }
        }

        public string AccountName
        {
            get { return InventoryValueReconciliation.AccountName; }
        }
    }
}
