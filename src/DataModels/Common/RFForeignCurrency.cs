/*
 * Wraps an IRptForeignCurrency, or builds an RptForeignCurrency from an id and code, and exposes
 * them as Id and ForeignCurrencyCode.
 */
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.PresentationDomain.Reporting.Common;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Common
{
    public class RFForeignCurrency : RFDataModel
    {
        /// <summary>
        /// Get-only, so it can be assigned only in the constructors and the reference never changes
        /// afterwards.
        /// </summary>
        private IRptForeignCurrency _currency { get; }

        public RFForeignCurrency(int foreignCurrencyId, string foreignCurrencyCode)
        {
            _currency = new RptForeignCurrency()
            {
                ForeignCurrencyId = foreignCurrencyId,
                ForeignCurrencyCode = foreignCurrencyCode
            };
        }

        public RFForeignCurrency(IRptForeignCurrency currency)
        {
            _currency = currency;
        }

        /// <summary>
        /// Id is the ForeignCurrencyId, e.g. the id passed to the first constructor.
        /// </summary>
        public override int Id
        {
            get { return _currency.ForeignCurrencyId; }
        }

        public string ForeignCurrencyCode
        {
            get { return _currency.ForeignCurrencyCode; }
        }
    }
}
