/*
 * Exposes a currency's Id, code, description, symbol and exchange rate as read-only report
 * properties. The source is either an existing IRptCurrency or a new RptCurrency built from four
 * values.
 */
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.PresentationDomain.Reporting.Common;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Common
{
    public class RFCurrencyDataModel : RFDataModel
    {
        private IRptCurrency Currency { get; set; }

        /// <summary>
        /// Id is not set on the new RptCurrency; only code, description, symbol and rate come from
        /// the arguments.
        /// </summary>
        public RFCurrencyDataModel(string code, string description, string symbol, decimal exchangeRate)
        {
            Currency = new RptCurrency() {Code = code, 
                            Description = description,
                            Symbol = symbol,
                            ExchangeRate = exchangeRate};
        }

        /// <summary>
        /// Stores the given currency as is; a null argument makes every getter throw
        /// NullReferenceException.
        /// </summary>
        public RFCurrencyDataModel(IRptCurrency currency)
        {
            Currency = currency;
        }
        public override int Id
        {
            get
            {
                return Currency.Id;
            }
        }
        public string Code
        {
            get
            {
                return Currency.Code;
            }
        }
        public string Description
        {
            get
            {
                return Currency.Description;
            }
        }
        public string Symbol
        {
            get
            {
                return Currency.Symbol;
            }
        }

        public decimal ExchangeRate
        {
            get
            {
                return Currency.ExchangeRate;
            }
        }
    }
}
