/*
 * Extends the supplier purchases summary model with detail-level figures for one purchase: credit
 * limit, freight tax, freight import duty, the purchase line, comment and address. Each money
 * figure has a local value and a nullable foreign value. The unsuffixed property picks one using
 * the inherited ShowForeignCurrency and treats a missing foreign value as 0. The line model is
 * built once from the inherited currency settings. The *String properties format amounts as plain
 * two-decimal numbers when multicurrency is enabled, and through the factory without a currency
 * otherwise.
 */
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.API.Core.ViewModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Job;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Location;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    public class RFSupplierPurchasesDetailDataModel : RFSupplierPurchasesSummaryDataModel, IRFPurchasesBaseDataModel, IRFDataModel
    {
        /// <summary>
        /// Cache for Line, built with the currency flags as they are at first access; later reads
        /// reuse it unchanged.
        /// </summary>
        private RFSupplierPurchasesLineDataModel _line;

        public RFSupplierPurchasesDetailDataModel()
        {
        }

        public RFSupplierPurchasesDetailDataModel(IRFServiceContext context, IRptSupplierPurchasesDetail purchaseDetail)
            : base(context, purchaseDetail) 
        {
            PurchaseDetail = purchaseDetail;
        }

        private IRptSupplierPurchasesDetail PurchaseDetail { get; set; }

        public string TaxCode
        {
            get { return PurchaseDetail.Line.TaxCode; }
        }

        public decimal CreditLimit
        {
            get { return ShowForeignCurrency ? CreditLimitForeign : CreditLimitValue; }
        }

        public double VolumeDiscount
        {
            get { return PurchaseDetail.VolumeDiscount; }
        }

        public string Comment
        {
            get { return PurchaseDetail.Comment; }
        }

        public decimal FreightImportDutyAmount
        {
            get { return ShowForeignCurrency ? FreightImportDutyAmountForeign : FreightImportDutyAmountValue; }
        }

        /// <summary>
        /// Adds the inherited Freight to FreightTaxAmount. Example: freight 20.00 and freight tax
        /// 2.00 give 22.00.
        /// </summary>
        public decimal IncFreightTaxAmount
        {
            get { return Freight + FreightTaxAmount; }
        }

        public string FreightTaxCode
        {
            get { return PurchaseDetail.FreightTaxCode; }
        }

        public decimal FreightTaxAmount
        {
            get { return ShowForeignCurrency ? FreightTaxAmountForeign : FreightTaxAmountValue; }
        }

        /// <summary>
        /// The line shows foreign amounts only when the purchase is in a foreign currency and the
        /// model uses original currency. Example: a foreign-currency supplier reported in local
        /// currency passes false, so the line uses local values.
        /// </summary>
        public RFSupplierPurchasesLineDataModel Line
        {
            get
            {
                if (_line == null)
                    _line = new RFSupplierPurchasesLineDataModel(PurchaseDetail.Line, IsForeignCurrency && IsUsingOriginalCurrency, Currency);
                return _line;
            }
        }

        public IRptAddresses Address1
        {
            get { return PurchaseDetail.Address1; }
        }

        public decimal FreightTaxAmountValue
        {
            get { return PurchaseDetail.FreightTaxAmountValue; }
        }

        public decimal FreightImportDutyAmountValue
        {
            get { return PurchaseDetail.FreightImportDutyAmountValue; }
        }

        public decimal CreditLimitValue
        {
            get { return PurchaseDetail.CreditLimitValue; }
        }

        /// <summary>
        /// These foreign values are nullable on the record; a missing value becomes 0 rather than
        /// falling back to the local value.
        /// </summary>
        public decimal FreightTaxAmountForeign
        {
            get { return PurchaseDetail.FreightTaxAmountForeign ?? 0; }
        }

        public decimal FreightImportDutyAmountForeign
        {
            get { return PurchaseDetail.FreightImportDutyAmountForeign ?? 0; }
        }

        public decimal CreditLimitForeign
        {
            get { return PurchaseDetail.CreditLimitForeign ?? 0; }
        }

        /// <summary>
        /// Returns a new group model wrapping this detail on every read; nothing is cached.
        /// </summary>
        public RFSupplierPurchasesGroupDataModel GroupBy
        {
            get { return new RFSupplierPurchasesGroupDataModel(this); }
        }

        public string CreditLimitString
        {
            get { return GetFormattedAmount(CreditLimit); }
        }

        public string FreightImportDutyAmountString
        {
            get { return GetFormattedAmount(FreightImportDutyAmount); }
        }

        public string FreightTaxAmountString
        {
            get { return GetFormattedAmount(FreightTaxAmount); } 
        }

        public string IncFreightTaxAmountString
        {
            get { return GetFormattedAmount(IncFreightTaxAmount); }
        }

        #region Helper Methods

        /// <summary>
        /// With multicurrency enabled, this returns the number with group separators and two
        /// decimals but no currency symbol, e.g. 1234.5 becomes "1,234.50" in an English culture.
        /// Otherwise it formats through the factory with no currency.
        /// </summary>
        private string GetFormattedAmount(decimal amount)
        {
            if (RFDataViewModelFactory.IsMulticurrencyEnabled)
                return amount.ToString("n2");

            return RFDataViewModelFactory.GetForeignCurrencyAmount(null, amount);
        }

        #endregion
    }
}
