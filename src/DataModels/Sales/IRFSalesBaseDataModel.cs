/*
 * Defines SaleGroupType, which groups sales by account, item or activity. It also defines a
 * read-only sale data model contract extending IRFDataModel with an event id, an amount, nullable
 * lookup ids, a promised date, a card reference, an identifier and a foreign currency id.
 */
using VALNEVIK.Huxley.RF.API.Core.ViewModels;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public enum SaleGroupType
    {
        Account,
        Item,
        Activity
    }

	public interface IRFSalesBaseDataModel : IRFDataModel
	{
        string EventId { get; }
        decimal SaleAmount { get; }
        int? CategoryId { get; }
        int? ReferralSourceId { get; }
        int? ShippingMethodId { get; }
        System.DateTime? DatePromised { get; }

        string ReferenceForCard { get; }
        string Identifier { get; }
        int? ForeignCurrencyId { get; }
	}
}
