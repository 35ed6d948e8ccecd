/*
 * Wraps one item-purchases summary row as a data model that presents either its item or its
 * location, chosen once at construction by a GroupBy value. Id, Identifier and Name each switch on
 * that stored choice and read the matching pair of fields from the wrapped summary. The same row
 * can therefore feed an item grouping or a location grouping without being copied.
 */
using System;
using System.Xml.Serialization;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    public class RFItemPurchasesGroupingDataModel : RFDataModel
    {
        /// <summary>
        /// Picks which side of the summary row the Id, Identifier and Name getters expose.
        /// </summary>
        public enum GroupBy
        {
            Item,
            Location
        }

        private readonly GroupBy _groupedBy;

        private readonly IRptItemPurchasesSummary _purchaseSummary;

        public RFItemPurchasesGroupingDataModel(GroupBy groupBy, IRptItemPurchasesSummary purchaseSummary)
        {
            _groupedBy = groupBy;
            _purchaseSummary = purchaseSummary;
        }

        public override int Id
        {
            get
            {
                switch (GroupedBy)
                {
                    case GroupBy.Item:
                        return _purchaseSummary.ItemId;
                    case GroupBy.Location:
                        // A row with no location id reports 0, so every such row gets Id 0 under
                        // location grouping.
                        return _purchaseSummary.LocationId ?? 0;
                    default:
                        // Reached only when a value outside Item and Location has been cast into
                        // GroupBy.
                        throw new InvalidOperationException("Unknown GroupBy value");
                }
            }
        }

        public string Identifier
        {
            get
            {
                switch (GroupedBy)
                {
                    case GroupBy.Item:
                        return _purchaseSummary.ItemNumber;
                    case GroupBy.Location:
                        return _purchaseSummary.LocationIdentifier;
                    default:
                        throw new InvalidOperationException("Unknown GroupBy value");
                }
            }
        }

        public string Name
        {
            get
            {
                switch (GroupedBy)
                {
                    case GroupBy.Item:
                        return _purchaseSummary.ItemName;
                    case GroupBy.Location:
                        return _purchaseSummary.LocationName;
                    default:
                        throw new InvalidOperationException("Unknown GroupBy value");
                }
            }
        }

        public GroupBy GroupedBy
        {
            get { return _groupedBy; }
        }
    }
}
