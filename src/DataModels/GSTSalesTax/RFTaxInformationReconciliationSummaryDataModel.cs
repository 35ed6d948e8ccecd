/*
 * Wraps one tax information reconciliation record for a report, exposing tax code, account and
 * balance fields and deriving signed rates and amounts. For input-taxed and GST-free codes, the
 * rate, tax collected and tax paid are negated, while the account balance passes through as
 * stored. Four account grouping models are built on first access and then cached for the life of
 * the instance. Each is made from the same account fields but tagged with a group number from 1 to
 * 4. The detail model derives from this class and overrides the two currency display strings.
 */
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.GSTSalesTax
{
    /// <summary>
    /// Summary description for RFTaxInformationReconciliationSummary.
    /// </summary>
    public class RFTaxInformationReconciliationSummaryDataModel : RFDataModel
    {
        #region Fields

        /// <summary>
        /// Backing caches for the four grouping properties. Each stays null until its getter first
        /// runs.
        /// </summary>
        private RFTaxInformationReconciliationAccountGroupingDataModel _taxInformationReconciliationAccountGroupingDataModel;
        private RFTaxInformationReconciliationAccountGroupingDataModel _taxInformationReconciliationAccountGroupingDataModel2;
        private RFTaxInformationReconciliationAccountGroupingDataModel _taxInformationReconciliationAccountGroupingDataModel3;
        private RFTaxInformationReconciliationAccountGroupingDataModel _taxInformationReconciliationAccountGroupingDataModel4;

        #endregion

        #region Constructors

        public RFTaxInformationReconciliationSummaryDataModel()
        {
        }

        /// <summary>
        /// The record is passed to the base and kept privately. Every getter below reads it, so
        /// after the parameterless constructor they throw NullReferenceException.
        /// </summary>
        public RFTaxInformationReconciliationSummaryDataModel(IRptTaxInformationReconciliation taxInformationReconciliationSummary)
            : base(taxInformationReconciliationSummary)
        {
            TaxInformationReconciliationSummary = taxInformationReconciliationSummary;
        }

        #endregion
        
        #region Properties

        private IRptTaxInformationReconciliation TaxInformationReconciliationSummary { get; set; }

        public override int Id
        {
            get { return TaxInformationReconciliationSummary.Id; }
        }

        public int TaxCodeId
        {
            get { return TaxInformationReconciliationSummary.TaxCodeID; }
        }

        public string Code
        {
            get { return TaxInformationReconciliationSummary.Code; }
        }

        public string Description
        {
            get { return TaxInformationReconciliationSummary.Description; }
        }

        public TaxCodeType CodeType
        {
            get { return TaxInformationReconciliationSummary.CodeType; }
        }

        public double Rate
        {
            get
            {
                // The negated rate also feeds PercentRate and the detail model's percentage text,
                // so a stored 10 on a GST-free code reads -10.
                if(CodeType == TaxCodeType.InputTaxed
                    || CodeType == TaxCodeType.GstFree )
                {
                    return TaxInformationReconciliationSummary.Rate * -1;
                }
                else
                {
                    return TaxInformationReconciliationSummary.Rate;
                }
            }
        }

        public bool IsConsolidated
        {
            get { return TaxInformationReconciliationSummary.IsConsolidated; }
        }

        public decimal TaxCollected
        {
            get
            {
                decimal value = TaxInformationReconciliationSummary.TaxCollected;
                if (CodeType == TaxCodeType.InputTaxed || CodeType == TaxCodeType.GstFree)
                {
                    // Applies the same sign rule as Rate, so a collected 150.00 on an input-taxed
                    // code reads -150.00.
                    value *= -1;
                }

                return value;
            }
        }

        public decimal TaxPaid
        {
            get
            {
                decimal value = TaxInformationReconciliationSummary.TaxPaid;
                if (CodeType == TaxCodeType.InputTaxed || CodeType == TaxCodeType.GstFree)
                {
                    // Tax paid follows the same rule, so a paid 40.00 on a GST-free code reads
                    // -40.00, and ViewTaxPaid formats that negative value.
                    value *= -1;
                }

                return value;
            }
        }

        public decimal ActualAccountBalance
        {
            // The actual account balance is returned as stored, without the sign rule applied to
            // the tax amounts.
            get { return TaxInformationReconciliationSummary.ActualAccountBalance; }
        }

        public int? AccountRecordID
        {
            get { return TaxInformationReconciliationSummary.AccountRecordID; }
        }

        public string AccountNumber
        {
            // AccountNumber returns AccountIdentifier rather than a separate field of the record.
            get { return AccountIdentifier; }
        }

        public string AccountIdentifier
        {
            get { return TaxInformationReconciliationSummary.AccountIdentifier; }
        }

        public AccountType AccountType
        {
            get { return TaxInformationReconciliationSummary.AccountType; }
        }

        public string AccountName
        {
            get { return TaxInformationReconciliationSummary.AccountName; }
        }

        public string AccountDescription
        {
            get { return TaxInformationReconciliationSummary.AccountDescription; }
        }

        /// <summary>
        /// Gets the rate as a percentage for the Tax code.
        /// </summary>
        public double PercentRate
        {
            get
            {
                // Converts the signed rate to a fraction, so 10 gives 0.1 and a GST-free 10 gives
                // -0.1.
                return Rate / 100;
            }
        }

        /// <summary>
        /// Gets the view tax collected.
        /// </summary>
        public virtual string ViewTaxCollected
        {
            get
            {
                // Formats the amount even when it is zero. The detail model overrides this to
                // blank out zeros.
                return TaxCollected.FormatCurrency(false);
            }
        }

        /// <summary>
        /// Gets the view tax paid.
        /// </summary>
        public virtual string ViewTaxPaid
        {
            get
            {
                return TaxPaid.FormatCurrency(false);
            }
        }

        public RFTaxInformationReconciliationAccountGroupingDataModel TaxInformationReconciliationAccountGroupingDataModel1
        {
            get
            {
                // Built once on first read and then reused, with the grouping copying the account
                // values as they are at that moment. The grouping constructor reads
                // AccountRecordID.Value, so a record with no account id throws
                // InvalidOperationException here.
                if(_taxInformationReconciliationAccountGroupingDataModel == null)
                {
                    // Passes group number 1, and the other three properties differ only in passing
                    // 2, 3 and 4. The result is four distinct grouping objects carrying identical
                    // account data.
                    _taxInformationReconciliationAccountGroupingDataModel = new RFTaxInformationReconciliationAccountGroupingDataModel(1,
                                                                                                                                      AccountRecordID,
                                                                                                                                      AccountType,
                                                                                                                                      AccountIdentifier, 
                                                                                                                                      AccountName);
                }

                return _taxInformationReconciliationAccountGroupingDataModel;

            }
        }

        public RFTaxInformationReconciliationAccountGroupingDataModel TaxInformationReconciliationAccountGroupingDataModel2
        {
            get
            {
                if (_taxInformationReconciliationAccountGroupingDataModel2 == null)
                {
                    // Same lazy build as grouping 1, with group number 2.
                    _taxInformationReconciliationAccountGroupingDataModel2 = new RFTaxInformationReconciliationAccountGroupingDataModel(2,
                                                                                                                                      AccountRecordID,
                                                                                                                                      AccountType,
                                                                                                                                      AccountIdentifier, 
                                                                                                                                      AccountName);
                }

                return _taxInformationReconciliationAccountGroupingDataModel2;

            }
        }

        public RFTaxInformationReconciliationAccountGroupingDataModel TaxInformationReconciliationAccountGroupingDataModel3
        {
            get
            {
                if(_taxInformationReconciliationAccountGroupingDataModel3 == null)
                {
                    // Same lazy build, with group number 3.
                    _taxInformationReconciliationAccountGroupingDataModel3 = new RFTaxInformationReconciliationAccountGroupingDataModel(3,
                                                                                                                                      AccountRecordID,
                                                                                                                                      AccountType,
                                                                                                                                      AccountIdentifier, 
                                                                                                                                      AccountName);
                }
                
                return _taxInformationReconciliationAccountGroupingDataModel3;

            }
        }

        public RFTaxInformationReconciliationAccountGroupingDataModel TaxInformationReconciliationAccountGroupingDataModel4
        {
            get
            {
                if (_taxInformationReconciliationAccountGroupingDataModel4 == null)
                {
                    // Same lazy build, with group number 4.
                    _taxInformationReconciliationAccountGroupingDataModel4 = new RFTaxInformationReconciliationAccountGroupingDataModel(4,
                                                                                                                                      AccountRecordID,
                                                                                                                                      AccountType,
                                                                                                                                      AccountIdentifier, 
                                                                                                                                      AccountName);
                }

                return _taxInformationReconciliationAccountGroupingDataModel4;

            }
        }

        #endregion
    }
}
