/*
 * Base for the item sales-analysis models, wrapping an IRptItemAnalyseSalesBase record and
 * exposing its id, item summary and total sales. Unlike the card-based models, it formats
 * TotalSales with FormatCurrency(false) and passes no currency object.
 */
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Utilities;


namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFItemAnalyseSalesBaseDataModel : RFDataModel
    {
        #region Constructors

        /// <summary>
        /// Leaves the record null; reading any property on an instance built this way throws
        /// NullReferenceException.
        /// </summary>
        public RFItemAnalyseSalesBaseDataModel()
        {
            
        }

        public RFItemAnalyseSalesBaseDataModel(IRptItemAnalyseSalesBase sales) : base(sales)
        {
            ItemAnalyseSalesBase = sales;
        }

        #endregion

        #region Properties

        private IRptItemAnalyseSalesBase ItemAnalyseSalesBase { get; set; }



        #endregion

        #region View Properties

        public override int Id
        {
            get { return ItemAnalyseSalesBase.Id; }
        }

        public IRptItemSummary ItemSummary
        {
            get { return ItemAnalyseSalesBase.ItemSummary; }
        }

        public decimal TotalSales
        {
            get { return ItemAnalyseSalesBase.TotalSales; }
        }

        public string ViewTotalSales
        {
            get { return TotalSales.FormatCurrency(false); }
        }

        #endregion


    }
}
