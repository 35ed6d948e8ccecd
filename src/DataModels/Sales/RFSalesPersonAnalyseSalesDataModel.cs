/*
 * Adds a sales person's notes, billing rate and cost per hour to the base sales-analysis model,
 * read from an IRptSalesPersonAnalyseSales record. The two rates are nullable in the record. They
 * are turned into display text through RFDataViewModelFactory.GetForeignCurrencyAmount with the
 * base Currency, not through GetFormattedAmount as the other amounts are.
 */
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFSalesPersonAnalyseSalesDataModel : RFAnalyseSalesBaseDataModel
    {
        #region Constructors

        public RFSalesPersonAnalyseSalesDataModel()
        {
        }

        public RFSalesPersonAnalyseSalesDataModel(IRptSalesPersonAnalyseSales sales) : base(sales)
        {
            SalesPersonAnalyseSales = sales;
        }

        #endregion

        #region Properties

        private IRptSalesPersonAnalyseSales SalesPersonAnalyseSales { get; set; }

        public string Notes
        {
            get { return SalesPersonAnalyseSales.Notes; }
        }

        public decimal? BillingRate
        {
            get { return SalesPersonAnalyseSales.BillingRate; }
        }

        public decimal? CostPerHour
        {
            get { return SalesPersonAnalyseSales.CostPerHour; }
        }

        #endregion

        #region View Properties

        public string ViewBillingRate
        {
            get
            {
                // A missing billing rate is passed as 0, so the factory always receives a number.
                return RFDataViewModelFactory.GetForeignCurrencyAmount(Currency,
                                                                       BillingRate == null
                                                                           ? decimal.Zero
                                                                           : BillingRate.Value);
            }
        }

        public string ViewCostPerHour
        {
            get
            {
                // Cost per hour follows the same null-to-0 rule and is formatted with the same
                // Currency.
                return (RFDataViewModelFactory.GetForeignCurrencyAmount(Currency,
                                                                       CostPerHour == null
                                                                           ? decimal.Zero
                                                                           : CostPerHour.Value));
            }
        }

        #endregion
    }
}
