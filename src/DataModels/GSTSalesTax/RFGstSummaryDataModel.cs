using System;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.Services.Presentation.Reporting.Reports.GstSalesTax;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.GSTSalesTax
{
    /// <summary>
    /// An GST Summary data model
    /// </summary>
    /// <remarks>
    /// This model takes its data directly from the report, and overrides the inherited one where it should treat the data differently.
    /// For example InputValue is calculated, instead of using what's stored in the report.  OutputValue uses the base classes SaleValue property.
    /// </remarks>
    public class RFGstSummaryDataModel : RFDataModel
    {
        #region Constructors

        /// <summary>
        /// Leaves RptGSTSummary null. Every report-backed getter in this class and its subclasses
        /// then throws until a row is supplied.
        /// </summary>
        public RFGstSummaryDataModel()
        { }

        public RFGstSummaryDataModel(IRptGSTSummary rptGSTSummary)
        {
            RptGSTSummary = rptGSTSummary;
            // False when no row is given, so the flag is never read from a null row.
            IsP13FlagOn = RptGSTSummary != null && RptGSTSummary.Is13Period;
        }

        #endregion

        #region Fields

        private IRptGSTSummary RptGSTSummary;

        /// <summary>
        /// A const is copied into callers when they are compiled, so changing it needs dependants
        /// rebuilt.
        /// </summary>
        public const int GroupingLevel = 0;

        #endregion

        #region Properties

        /// <summary>
        /// The identifier
        /// </summary>
        public override int Id
        {
            get { return RptGSTSummary.Id; }
        }

        /// <summary>
        /// Marks is the entry is for Accounting P13 transaction
        /// </summary>
        public bool Is13Period
        { 
            get 
            {
                // Reading this property has a side effect: it sets IsP13FlagOn to true when the
                // row is a period-13 entry, and it never sets the flag back to false.
                if (RptGSTSummary.Is13Period)
                    IsP13FlagOn = true;
                return RptGSTSummary.Is13Period; 
            } 
        }

        /// <summary>
        /// The tax identifier
        /// </summary>
        public int TaxId
        {
            get { return RptGSTSummary.TaxId; }
        }

        /// <summary>
        /// The tax code
        /// </summary>
        public string TaxCode
        {
            get { return RptGSTSummary.TaxCode; }
        }

        /// <summary>
        /// The tax description
        /// </summary>
        public string TaxDescription
        {
            get { return RptGSTSummary.TaxDescription; }
        }

        /// <summary>
        /// The tax code type (uses int rather than enum to prevent serialization error)
        /// </summary>
        public int TaxCodeType
        {
            get { return RptGSTSummary.TaxCodeType; }
        }

        /// <summary>
        /// The rate
        /// </summary>
        public decimal? Rate
        {
            get { return RptGSTSummary.Rate; }
        }

        /// <summary>
        /// The sales amount
        /// </summary>
        public decimal? SaleValue
        {
            get { return RptGSTSummary.SaleValue; }
        }

        /// <summary>
        /// Returns SaleValue rounded to the nearest cent
        /// </summary>
        public string SaleValueString
        {
            get { return GetCurrencyDisplay(SaleValue); }
        }

        /// <summary>
        /// The eligle sales amount excluding tax
        /// </summary>
        public decimal? SaleValueExcludeTax
        {
            get
            {
                // No sale value gives null, so the cell stays blank instead of showing a negative
                // tax.
                if (SaleValue == null )
                    return null;
                else
                {
                    decimal saleValue = SaleValue ?? 0;
                    decimal taxAmount = TaxAmount ?? decimal.Zero;

                    // TaxAmount is collected plus paid, so sale 110 with 10 collected gives 100.
                    return saleValue - taxAmount;
                }
            }
        }

        /// <summary>
        /// Returns SaleValueExcludeTax rounded to the nearest cent
        /// </summary>
        public string SaleValueExcludeTaxString
        {
            get { return GetCurrencyDisplay(SaleValueExcludeTax); }
        }

        /// <summary>
        /// The eligible purchases amount
        /// </summary>
        public decimal? PurchaseValue
        {
            get { return RptGSTSummary.PurchaseValue; }
        }

        /// <summary>
        /// Returns PurchaseValue rounded to the nearest cent
        /// </summary>
        public string PurchaseValueString
        {
            get { return GetCurrencyDisplay(PurchaseValue); }
        }

        /// <summary>
        /// The eligible purchases amount excluding tax
        /// </summary>
        public decimal? PurchaseValueExcludeTax
        {
            get
            {
                if (PurchaseValue == null )
                    return null;
                else
                {
                    // Makes sure import purchases are not minused in output, when the value is already correct
                    if (TaxCodeType == (int)VALNEVIK.Huxley.API.Entities.TaxCodeType.ImportedServicesGSTExempt)                    
                        return PurchaseValue;

                    // Reached only for a non-null purchase value that is not imported-services
                    // exempt. Purchase 220 with 20 paid gives 200.
                    decimal purchaseValue =PurchaseValue ?? 0;
                    decimal taxAmount= TaxAmount ?? decimal.Zero;

                    return purchaseValue - taxAmount;
                }
            }
        }

        /// <summary>
        /// Returns PurchaseValueExcludeTax rounded to the nearest cent
        /// </summary>
        public string PurchaseValueExcludeTaxString
        {
            get { return GetCurrencyDisplay(PurchaseValueExcludeTax); }
        }


        /// <summary>
        /// The tax collected
        /// </summary>
        public decimal? TaxCollected
        {
            get
            {
                // A missing report value becomes 0 when the row has a sale, so such rows show zero
                // tax. It stays null when there is neither tax nor sale.
                if (RptGSTSummary.TaxCollected == null)
                {
                    if (SaleValue != null)
                        return decimal.Zero;
                    else
                        return null;
                }
                else
                    return RptGSTSummary.TaxCollected.Value;
            }
        }

        /// <summary>
        /// The tax collected calculated
        /// </summary>
        public decimal? TaxCollectedCalculated
        {
            get
            {
                // Same fallback as TaxCollected, applied to the calculated figure.
                if (RptGSTSummary.TaxCollectedCalculated == null)
                {
                    if (SaleValue != null)
                        return decimal.Zero;
                    else
                        return null;
                }
                else
                    return RptGSTSummary.TaxCollectedCalculated.Value;
            }
        }

        /// <summary>
        /// Returns TaxCollected rounded to the nearest cent
        /// </summary>
        public string TaxCollectedString
        {
            get { return GetCurrencyDisplay(TaxCollected); }
        }

        /// <summary>
        /// The tax paid
        /// </summary>
        public decimal? TaxPaid
        {
            get
            {
                // A missing report value becomes 0 when the row has a purchase value, and null
                // when there is neither.
                if (RptGSTSummary.TaxPaid == null)
                {
                    if (PurchaseValue != null)
                        return decimal.Zero;
                    else
                        return null;
                }
                else
                    return RptGSTSummary.TaxPaid.Value;
            }
        }

        /// <summary>
        /// The tax paid calculated
        /// </summary>
        public decimal? TaxPaidCalculated
        {
            get
            {
                // Same fallback as TaxPaid, applied to the calculated figure.
                if (RptGSTSummary.TaxPaidCalculated == null)
                {
                    if (PurchaseValue != null)
                        return decimal.Zero;
                    else
                        return null;
                }
                else
                    return RptGSTSummary.TaxPaidCalculated.Value;
            }
        }

        /// <summary>
        /// Returns TaxPaid rounded to the nearest cent
        /// </summary>
        public string TaxPaidString
        {
            get { return GetCurrencyDisplay(TaxPaid); }
        }

        /// <summary>
        /// The tax amount regardless of collected or paid state
        /// </summary>
        public decimal? TaxAmount
        {
            get
            {
                // Null only when both sides are null. That happens only when the report has no tax
                // figures and no sale or purchase value to force a zero. Otherwise a missing side
                // counts as 0: collected 10 and paid null give 10.
                if (TaxCollected == null && TaxPaid == null)
                    return null;
                else
                {
                    decimal taxCollected = TaxCollected ?? decimal.Zero;
                    decimal taxPaid = TaxPaid ?? decimal.Zero;
                    return taxCollected + taxPaid;
                }
            }
        }

        /// <summary>
        /// The card id
        /// </summary>
        public int? CardId
        {
            get { return RptGSTSummary.CardId; }
        }

        /// <summary>
        /// The card type
        /// </summary>
        public CardType? CardType
        {
            get { return RptGSTSummary.CardType; }
        }

        /// <summary>
        /// If true, column amount is not shown becasue it is Tax Type
        /// </summary>
        public bool ExcludeTax { get; set; }

        /// <summary>
        /// Read straight from the report row. The debit and credit notes model hides this with a
        /// member of its own.
        /// </summary>
        public int? ForeignCurrencyId { get { return RptGSTSummary.ForeignCurrencyId; } }

        /// <summary>
        /// The currency &amp; exchange details.
        /// </summary>
        [ProductRestrictions(true)]
        public IRptCurrency Currency { get { return RptGSTSummary.Currency; } }

        /// <summary>
        /// Return the formatted string 
        /// Nulls are returned instead as empty
        /// </summary>
        public string GetCurrencyDisplay(decimal? amount)
        {
            // Null becomes an empty string so the cell renders blank. Zero is still formatted as
            // an amount.
            if (amount == null)
                return "";

            // Formatting goes through the factory with this row's Currency, so the foreign
            // currency settings of the row decide the display.
            return RFDataViewModelFactory.GetForeignCurrencyAmount(Currency, amount ?? decimal.Zero);
        }

        public RptTaxInfo TaxInfo
        {
            get
            {
                // Built once from TaxId, TaxCode, TaxDescription and Rate on first read, then
                // reused for the life of the instance.
                if (_taxInfo == null)
                {
                    _taxInfo = new RptTaxInfo(TaxId, TaxCode, TaxDescription, Rate);
                }
                return _taxInfo;
            }
        }

        #endregion

        #region Private Fields
        private RptTaxInfo _taxInfo;
        #endregion
    }
}
