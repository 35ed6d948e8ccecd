/*
 * Derives grouping values for a supplier purchase detail: item purchases group by item, and every
 * other purchase type groups by account. It keeps only its owner and reads the owner's Type and
 * Line on each access, so every value reflects the owner's current state.
 */
using System;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Job;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    public class RFSupplierPurchasesGroupDataModel : RFDataModel
    {
        public enum PurchaseGroupType
        {
            Account,
            Item
        }
        private RFSupplierPurchasesDetailDataModel Owner
        {
            get; 
            set;
        }

        public override int Id
        {
            // Uses the line's item id for item purchases, or 0 when that id is missing; every
            // other type gives 0.
            get { return Owner.Type == PurchaseReportType.Items ? Owner.Line.ItemId ?? 0 : 0; }
        }

        public string Identifier
        {
            get { return Owner.Type == PurchaseReportType.Items ? Owner.Line.Item.ItemNumber : string.Empty; }
        }

        public string Name
        {
            get { return Owner.Type == PurchaseReportType.Items ? Owner.Line.Item.Name : string.Empty; }
        }

        public PurchaseGroupType Type
        {
            get { return Owner.Type == PurchaseReportType.Items ? PurchaseGroupType.Item : PurchaseGroupType.Account; }
        }

        /// <summary>
        /// Returns the item number for item purchases and the line account's formatted number for
        /// every other type.
        /// </summary>
        public string ItemOrAccount
        {
            get
            {
                if (Owner.Type == PurchaseReportType.Items)
                    return Owner.Line.Item.ItemNumber;
                if (Owner.Type != PurchaseReportType.Items)
                    return Owner.Line.Account.FormattedAccountNumber;
                return string.Empty;
            }
        }

        /// <summary>
        /// The owner is stored as given, and every property dereferences it.
        /// </summary>
        public RFSupplierPurchasesGroupDataModel(RFSupplierPurchasesDetailDataModel owner)
        {
            Owner = owner;
        }
    }
}
