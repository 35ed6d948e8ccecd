using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.Report.API.Entities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    /// <summary>
    /// Card-level grouping for the supplier ledger. Id is the card's Id, so every row of one card
    /// maps to the same grouping key.
    /// </summary>
    public class RFSupplierLedgerSubDataModel : RFDataModel
    {
        private readonly IRptCardSummary _card;
        private readonly IRptCurrency _currency;

        public override int Id { get { return _card.Id; } }

        public string CardName { get { return _card.CardName; } }
        public string CardIdentifier { get { return _card.CardIdentifier; } }

        /// <summary>
        /// Settable after construction. ViewCardOpeningBalance reformats the current value on every
        /// read.
        /// </summary>
        public decimal CardOpeningBalance { get; set; }

        public string ViewCardOpeningBalance
        {
            get { return RFDataViewModelFactory.GetNewForeignCurrencyAmount(_currency, CardOpeningBalance); }
        }

        public RFSupplierLedgerSubDataModel(IRptCardSummary card, IRptCurrency currency, decimal cardOpeningBalance)
        {
            _card = card;
            _currency = currency;
            CardOpeningBalance = cardOpeningBalance;
        }
    }
}
