/*
 * Wraps a sales-analysis report record so report views can bind to its values as properties. It is
 * the shared base for the customer and sales-person analyse-sales models. The record passed to the
 * constructor goes to the RFDataModel base and is also kept privately here. The record-backed
 * properties read it each time they are accessed rather than copying values.
 */
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.Presentation.API;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;


namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFAnalyseSalesBaseDataModel : RFDataModel
    {
        #region Constructors

        /// <summary>
        /// Leaves AnalyseSales null, so reading Id, Card or any other record-backed property on an
        /// instance built this way throws NullReferenceException.
        /// </summary>
        public RFAnalyseSalesBaseDataModel()
        {
            
        }

        public RFAnalyseSalesBaseDataModel(IRptAnalyseSalesBase sales) : base(sales)
        {
            AnalyseSales = sales;
        }

        #endregion

        #region Properties

        private IRptAnalyseSalesBase AnalyseSales { get; set; }

        #endregion

        #region View Properties

        public override int Id
        {
            get { return AnalyseSales.Id; }
        }

        public IRptCardSummary Card
        {
            get { return AnalyseSales.Card; }
        }

        public decimal TotalSales
        {
            get { return AnalyseSales.TotalSalesValue.Value; }
        }

        [ProductRestrictions(true)]
        public IRptCurrency Currency
        {
            get { return AnalyseSales.Currency; }
        }

        public string CardId
        {
            get { return AnalyseSales.Card.CardIdentifier; }
        }

        public int CurrencyId
        {
            // A card with no foreign currency id yields 0: ForeignCurrencyId null gives CurrencyId
            // 0, while 3 gives 3.
            get { return AnalyseSales.Card.ForeignCurrencyId == null ? 0 : AnalyseSales.Card.ForeignCurrencyId.Value; }
        }

        /// <summary>
        /// PercentTotalSales and ViewPercentTotalSales are plain stored values set by the caller;
        /// nothing in this class computes them.
        /// </summary>
        public decimal PercentTotalSales { get; set; }

        public string ViewPercentTotalSales { get; set; }

        public string ViewTotalSales
        {
            get { return GetFormattedAmount(AnalyseSales.Currency, TotalSales); }
        }

        [ProductRestrictions(true)]
        public string ViewCurrency
        {
            // When the record has no currency, the code of the factory's local currency format is
            // shown in place of Currency.Code.
            get { return Currency == null ? RFDataViewModelFactory.LocalCurrencyFormat.CurrencyCode : Currency.Code; }
        }

        #endregion
    }
}
