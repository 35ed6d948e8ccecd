/*
 * Wraps one transaction tax code record for a report and splits its amount into unsigned debit and
 * credit columns. The record's credit flag decides the column, and amounts are formatted in the
 * record's currency. Zero amounts display as empty strings, so a non-zero row shows text in only
 * one of the two columns. The model also yields a parent grouping built from the same record on
 * first access. Its 13-period state is copied into IsP13FlagOn at construction and again whenever
 * Is13Period is read.
 */
using System;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.GSTSalesTax
{
    /// <summary>
    /// Summary description for RFTransactionTaxCodes.
    /// </summary>
    public class RFTransactionTaxCodesDataModel : RFDataModel
    {
        #region Fields

        private RFTransactionTaxCodesParentGroupingDataModel _transactionTaxCodesGroup;

        #endregion

        #region Constructors

        public RFTransactionTaxCodesDataModel()
        {
        }

        /// <summary>
        /// Stores the record and copies its 13-period flag into IsP13FlagOn at once, so the flag is
        /// set even if Is13Period is never read.
        /// </summary>
        public RFTransactionTaxCodesDataModel(IRptTransactionTaxCodes transTaxCodes)
        {
            TransactionTaxCodes = transTaxCodes;
            IsP13FlagOn = TransactionTaxCodes.Is13Period;
        }

        #endregion
        
        #region Properties

        private IRptTransactionTaxCodes TransactionTaxCodes { get; set; }

        public override int Id
        {
            get { return TransactionTaxCodes.Id; }
        }

        public int? TaxCodeId
        {
            get { return TransactionTaxCodes.TaxCodeId; }
        }

        public int? AccountId
        {
            get { return TransactionTaxCodes.AccountId; }
        }

        public string Source
        {
            get { return TransactionTaxCodes.Source; }
        }

        public DateTime DateOccurred
        {
            get { return TransactionTaxCodes.DateOccurred; }
        }

        public string Memo
        {
            get { return TransactionTaxCodes.Memo; }
        }

        public string EventId
        {
            get { return TransactionTaxCodes.EventId; }
        }
        
        public int? CardRecId
        {
            get { return TransactionTaxCodes.CardRecId; }
        }

        public decimal Amount
        {
            get
            {
                // Returns the magnitude, so -25.00 becomes 25.00. The sign plays no part in
                // choosing debit or credit.
                if (TransactionTaxCodes.Amount < 0m)
                {
                    return TransactionTaxCodes.Amount * -1;
                }

                return TransactionTaxCodes.Amount;
            }
        }

        public decimal Debit
        {
            get
            {
                // The credit flag alone picks the column. A credit row has a debit of 0, and any
                // other row returns the magnitude, so a non-credit -25.00 gives a debit of 25.00.
                if (TransactionTaxCodes.IsCredit)
                {
                    return 0m;
                }
                else if (TransactionTaxCodes.Amount < 0m)
                {
                    return TransactionTaxCodes.Amount * -1;
                }
                else
                {
                    return TransactionTaxCodes.Amount;
                }
            }
        }

        public string DebitString
        {
            get { return GetCurrencyDisplay(Debit); }
        }

        public decimal Credit
        {
            get
            {
                // Mirrors Debit. A credit row returns the magnitude, so 25.00 and -25.00 both give
                // 25.00. A non-credit row gives 0, which CreditString shows as empty.
                if (TransactionTaxCodes.IsCredit)
                {
                    if (TransactionTaxCodes.Amount < 0m)
                    {
                        return TransactionTaxCodes.Amount * -1;
                    }
                    else
                    {
                        return TransactionTaxCodes.Amount;
                    }
                }
                else
                {
                    return 0m;
                }
            }
        }

        public string CreditString
        {
            get { return GetCurrencyDisplay(Credit); }
        }

        public string AccountTax
        {
            get { return TransactionTaxCodes.AccountTax; }
        }

        public string EnteredTax
        {
            get { return TransactionTaxCodes.EnteredTax; }
        }

        public string DefaultTax
        {
            get { return TransactionTaxCodes.DefaultTax; }
        }

        public string Origin
        {
            get { return TransactionTaxCodes.Origin; }
        }

        [ProductRestrictions(ProductCode.AccountRight20)]
        public string UserId
        {
            get { return TransactionTaxCodes.UserId; }
        }

        public DateTime? SessionDate
        {
            get { return TransactionTaxCodes.SessionDate; }
        }

        public int CategoryId
        {
            // A missing category id maps to 0.
            get { return TransactionTaxCodes.CategoryId.HasValue ? TransactionTaxCodes.CategoryId.Value : 0; }
        }

        public int WindowId
        {
            get { return TransactionTaxCodes.WindowId; }
        }

        public bool Is13Period
        {
            get
            {
                // This getter can only set IsP13FlagOn to true and never clears it.
                if (TransactionTaxCodes.Is13Period)
                {
                    IsP13FlagOn = true;
                }

                return TransactionTaxCodes.Is13Period;
            }
        }

        public int? ForeignCurrencyId
        {
            get { return TransactionTaxCodes.ForeignCurrencyId; }
        }

        public string GetCurrencyDisplay(decimal amount)
        {
            // Zero gives an empty string instead of a formatted amount. This includes the 0 that
            // Debit or Credit return for the unused column.
            if (amount == 0m)
            {
                return string.Empty;
            }
            else
            {
                return DataModelsService.RFDataViewModelFactory.GetForeignCurrencyAmount(TransactionTaxCodes.Currency,
                                                                                           amount);
            }
        }

        public int AcctType
        {
            get { return TransactionTaxCodes.AcctType; }
        }

        public string AccountName
        {
            get { return TransactionTaxCodes.AccountName; }
        }

        #endregion

        #region Data Objects

        public RFTransactionTaxCodesParentGroupingDataModel TransactionTaxCodesGroup
        {
            get
            {
                // Created on first access from the same record and cached, so repeated reads
                // return the same grouping instance.
                if (_transactionTaxCodesGroup == null)
                {
                    _transactionTaxCodesGroup = new RFTransactionTaxCodesParentGroupingDataModel(TransactionTaxCodes);
                }
                return _transactionTaxCodesGroup;
            }
        }

        #endregion
    }
}
