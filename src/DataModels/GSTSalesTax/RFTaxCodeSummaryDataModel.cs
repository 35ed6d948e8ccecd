/*
 * Adapts a tax code lookup entry to the data model interface for tax code summaries. It reads
 * code, description, type and id straight from the lookup held since construction. It also derives
 * a signed rate and a short rate label, and reports the lookup's runtime type as ModelType.
 */
using System;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.RF.API.Core.ViewModels;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.GSTSalesTax
{
    /// <summary>
    /// Summary description for RFTaxCodeSummary.
    /// </summary>
    public class RFTaxCodeSummaryDataModel : IRFDataModel
    {
        #region Properties

        private readonly ITaxCodeLookup _taxCodeLookup;

        #endregion

        #region Constructors

        public RFTaxCodeSummaryDataModel(ITaxCodeLookup taxCodeLookup)
        {
            _taxCodeLookup = taxCodeLookup;
        }

        #endregion

        #region Properties

        public TaxCodeType CodeType
        {
            get { return _taxCodeLookup.CodeType; }
        }

        public string Code
        {
            get { return _taxCodeLookup.Code; }
        }

        public string Description
        {
            get { return _taxCodeLookup.Description; }
        }

        public string RateSummary
        {
            // Consolidated codes show Cons. Any other code divides its signed rate by 100 and
            // formats it with P4: a stored 10 gives 0.1, shown as 10.0000 with the culture's
            // percent sign.
            get { return CodeType == TaxCodeType.Consolidated ? "Cons" : (Rate / 100).ToString("P4"); }
        }

        public double Rate
        {
            get
            {
                var r = _taxCodeLookup.Rate;
                // Input-taxed and GST-free rates are negated, so 5 becomes -5, and RateSummary
                // then shows the negative percentage.
                if (CodeType == TaxCodeType.InputTaxed || CodeType == TaxCodeType.GstFree)
                {
                    r = r * -1;
                }
                return r;
            }
        }

        public int Id
        {
            get { return _taxCodeLookup.Id; }
        }

        public Type ModelType
        {
            get { return _taxCodeLookup.GetType(); }
        }

        #endregion
    }
}
