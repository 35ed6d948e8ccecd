/*
 * Reduces a sale line's item or activity model to a group key holding id, identifier, name and
 * kind, so sale detail lines can be grouped.
 */
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory;
using System;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFCustomerSaleGroupDataModel : RFDataModel
    {
        private int _id;

        public RFCustomerSaleGroupDataModel(RFDataModel model)
        {
            // Account is the default: any model that is neither an item nor an activity, null
            // included, leaves Id 0 and Identifier and Name null.
            Type = SaleGroupType.Account;

            // Tested with is before the as casts, so the casts cannot yield null.
            if (model is RFItemSummaryDataModel)
            {
                _id = model.Id;
                Identifier = (model as RFItemSummaryDataModel).ItemNumber;
                Name = (model as RFItemSummaryDataModel).Name;
                Type = SaleGroupType.Item;
            }
            else if (model is RFActivityDataModel)
            {
                _id = model.Id;
                Identifier = (model as RFActivityDataModel).Identifier;
                Name = (model as RFActivityDataModel).Name;
                Type = SaleGroupType.Activity;
            }
        }

        public override int Id
        {
            get { return _id; }
        }
        public string Identifier { get; private set; }
        public string Name { get; private set; }
        public SaleGroupType Type { get; private set; }
    }
}
