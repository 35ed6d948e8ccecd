/*
 * Wraps a purchases-analysis report record and exposes its id, card, card identifier, currency and
 * total to report views, with the total also available as a string formatted in the record's
 * currency. The parameterised constructor stores the record, and every getter reads through it. An
 * instance made with the parameterless constructor therefore has no record, and reading any of
 * these properties fails.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    public class RFAnalysePurchasesBaseDataModel : RFDataModel
    {
        public RFAnalysePurchasesBaseDataModel()
            : base()
        {
        }

        public RFAnalysePurchasesBaseDataModel(IRptAnalysePurchasesBase purchases)
            : base(purchases)
        {
            AnalysePurchases = purchases;
        }

        private IRptAnalysePurchasesBase AnalysePurchases
        {
            get; 
            set;
        }

        public override int Id
        {
            get { return AnalysePurchases.Id; }
        }

        public IRptCardSummary Card
        {
            get { return AnalysePurchases.Card; }
        }

        public VALNEVIK.Huxley.API.Core.IAmount TotalPurchasesAmount
        {
            get { return AnalysePurchases.TotalPurchasesValue; }
        }

        [ProductRestrictions]
        public IRptCurrency Currency
        {
            get { return AnalysePurchases.Currency; }
        }

        public string CardId
        {
            get { return AnalysePurchases.Card.CardIdentifier; }
        }

        /// <summary>
        /// Formats the numeric part of TotalPurchasesAmount in the record's currency; the IAmount
        /// itself must not be null.
        /// </summary>
        public string ViewTotalPurchases
        {
            get { return GetFormattedAmount(TotalPurchasesAmount.Value); }
        }

        #region Helper Methods

        /// <summary>
        /// Protected so derived models format their amounts the same way. It always passes the
        /// record's Currency, never null, so output follows the record's currency rather than the
        /// local one.
        /// </summary>
        protected string GetFormattedAmount(decimal amount)
        {
            return RFDataViewModelFactory.GetForeignCurrencyAmount(Currency, amount);
        }

        #endregion
    }
}
