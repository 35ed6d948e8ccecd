/*
 * Wraps a tax code list record for reporting and derives a signed rate, a fractional rate and
 * localised type text from its stored values. Every instance property reads through the record
 * kept by the model constructor. The static methods need no instance and return localised names
 * for the tax code types. When the product profile's compliance region is Australia, that list is
 * cut to three types.
 */
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Resources.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.GSTSalesTax
{
    /// <summary>
    /// Summary description for RFTaxCode.
    /// </summary>
    public class RFTaxCodeDataModel : RFDataModel
    {
        #region Constructors

        public RFTaxCodeDataModel()
        {
        }

        /// <summary>
        /// The record goes both to the base class and to TaxCode, and every getter below depends on
        /// TaxCode. After the parameterless constructor TaxCode is null, so those getters throw
        /// NullReferenceException.
        /// </summary>
        public RFTaxCodeDataModel(IRptTaxCodeList taxCodeModel) : base(taxCodeModel)
        {
            TaxCode = taxCodeModel;
        }

        #endregion
        
        #region Properties

        private IRptTaxCodeList TaxCode { get; set; }

        public double Rate
        {
            get
            {
                double rate = TaxCode.Rate;
                // Input-taxed and GST-free codes report their stored rate negated, so a stored 10
                // becomes -10. Every other type keeps its sign.
                if (CodeType == TaxCodeType.InputTaxed || CodeType == TaxCodeType.GstFree)
                {
                    rate *= -1;
                }

                return rate;
            }
        }

        public double RatePercent
        {
            get
            {
                // Consolidated codes return NaN. Any other code returns its signed rate as a
                // fraction: a stored 10 gives 0.1, and an input-taxed 10 gives -0.1.
                return (CodeType == TaxCodeType.Consolidated) ? double.NaN : Rate / 100;
            }
        }

        public decimal Threshold
        {
            get
            {
                return TaxCode.Threshold;
            }
        }

        public string CardRecordID
        {
            get { return TaxCode.LinkCardName; }
        }

        public TaxCodeType CodeType
        {
            // The record's raw type value is cast straight to the enum. A value outside
            // TaxCodeType comes through as an unnamed enum value instead of failing.
            get { return (TaxCodeType) TaxCode.TaxCodeType; }
        }

        public string CodeTypeText
        {
            get { return CodeType.GetLocalisedText(RFDataViewModelFactory.ProductProfile); }
        }

        public string Code
        {
            get { return TaxCode.Code; }
        }

        public string Description
        {
            get { return TaxCode.Description; }
        }

        public bool IncludeInGstReturn
        {
            get { return TaxCode.IncludeInGstReturn; }
        }

        public string CollectedAccountId
        {
            // A missing identifier comes back as an empty string, and the paid identifier below
            // does the same. The account names pass null through unchanged.
            get { return TaxCode.CIdentifier ?? string.Empty; }
        }

        public string CollectedAccountName
        {
            get { return TaxCode.CAccName; }
        }

        public string PaidAccountID
        {
            get { return TaxCode.PIdentifier ?? string.Empty; }
        }

        public string PaidAccountName
        {
            get { return TaxCode.PAccName; }
        }

        public bool IsReported
        {
            get { return false; }
        }

        #endregion

        /// <summary>
        /// Gets the localised tax code types.
        /// </summary>
        public static IEnumerable<string> GetLocalisedTaxCodeTypeNames()
        {
            return RFDataViewModelFactory.GetLocalisedEnumNameList(typeof (TaxCodeType));
        }

        /// <summary>
        /// Gets a dictionary containing the localised descriptions of tax code types.
        /// </summary>
        /// <returns>A dictionary containing the TaxCodeType as key with the localisation string as the value.</returns>
        public static Dictionary<TaxCodeType, string> GetLocalisedTaxCodeTypes()
        {
            var results = RFDataViewModelFactory.GetLocalisedEnumNameDictionary<TaxCodeType>();
            if (RFDataViewModelFactory.ProductProfile.ComplianceRegion == ComplianceRegion.Australia)
            {
                // Only the import duty, goods and services tax and consolidated entries remain.
                // Copying them into a new dictionary cannot hit a duplicate key, because the
                // source is already keyed by type.
                var filteredList = results.Where(t => t.Key == TaxCodeType.ImportDuty || t.Key == TaxCodeType.GoodsAndServicesTax || t.Key == TaxCodeType.Consolidated);
                var languageDictionary = new Dictionary<TaxCodeType, string>();
                foreach (var languageItem in filteredList)
                {
                    languageDictionary.Add(languageItem.Key, languageItem.Value);
                }

                return languageDictionary;
            }
            else
            {
                return results;
            }
        }

        public override int Id
        {
            get { return TaxCode.Id; }
        }
    }
}
