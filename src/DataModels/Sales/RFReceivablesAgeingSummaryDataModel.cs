/*
 * Presents the per-customer summary of a receivables ageing report. The four period amounts and
 * the highest invoice and highest receivables balance figures all choose their currency the same
 * way: the local value unless the report uses original currency and ForeignCurrencyId is non-zero,
 * in which case the foreign Value. Each of those has a String twin that formats the chosen decimal
 * with the summary's Currency. Address fields read from Address1 or Address2 and give an empty
 * string when that address is missing, while the rest pass card, terms and last-activity data
 * through unchanged. Properties need an instance built from a summary record.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFReceivablesAgeingSummaryDataModel : RFReceivablesBaseDataModel
    {
        #region Constructor

        public RFReceivablesAgeingSummaryDataModel()
        {
        }

        public RFReceivablesAgeingSummaryDataModel(IRptReceivablesAgeingSummary receivablesModel) : base(receivablesModel)
        {
            AgeingSummary = receivablesModel;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Typed source for every property below; the record constructor sets it, and the
        /// parameterless constructor leaves it null.
        /// </summary>
        protected IRptReceivablesAgeingSummary AgeingSummary { get; set; }

        public decimal Period1
        {
            get
            {
                // When the report is not using original currency, the local amount is used
                // whatever currency the card has.
                if (!IsUsingOriginalCurrency)
                {
                    return AgeingSummary.Period1.ValueInLocalCurrency;
                }

                // Original currency still falls back to local when ForeignCurrencyId is 0. For
                // example, with original currency on, a period whose Value is 100 and local value
                // is 150 shows 150 when ForeignCurrencyId is 0 and 100 when it is 3.
                return ForeignCurrencyId == 0 ? AgeingSummary.Period1.ValueInLocalCurrency : AgeingSummary.Period1.Value;
            }
        }

        public string Period1String
        {
            // Formats the decimal already chosen above, so the text always follows the same
            // currency choice as Period1.
            get { return this.GetFormattedAmount(AgeingSummary.Currency, Period1); }
        }

        public decimal Period2
        {
            get
            {
                if (!IsUsingOriginalCurrency)
                {
                    return AgeingSummary.Period2.ValueInLocalCurrency;
                }

                // Same currency rule as Period1, applied to the second period.
                return ForeignCurrencyId == 0 ? AgeingSummary.Period2.ValueInLocalCurrency : AgeingSummary.Period2.Value;
            }
        }

        public string Period2String
        {
            get { return this.GetFormattedAmount(AgeingSummary.Currency, Period2); }
        }

        public decimal Period3
        {
            get
            {
                if (!IsUsingOriginalCurrency)
                {
                    return AgeingSummary.Period3.ValueInLocalCurrency;
                }

                // Same currency rule as Period1, applied to the third period.
                return ForeignCurrencyId == 0 ? AgeingSummary.Period3.ValueInLocalCurrency : AgeingSummary.Period3.Value;
            }
        }

        public string Period3String
        {
            get { return this.GetFormattedAmount(AgeingSummary.Currency, Period3); }
        }

        public decimal Period4
        {
            get
            {
                if (!IsUsingOriginalCurrency)
                {
                    return AgeingSummary.Period4.ValueInLocalCurrency;
                }

                // Same currency rule as Period1, applied to the fourth period.
                return ForeignCurrencyId == 0 ? AgeingSummary.Period4.ValueInLocalCurrency : AgeingSummary.Period4.Value;
            }
        }

        public string Period4String
        {
            get { return this.GetFormattedAmount(AgeingSummary.Currency, Period4); }
        }

        public string CardIdentifier
        {
            get { return AgeingSummary.CardIdentifier; }
        }

        public string CustomField1
        {
            get { return AgeingSummary.CustomField1; }
        }

        public string CustomField2
        {
            get { return AgeingSummary.CustomField2; }
        }

        public string CustomField3
        {
            get { return AgeingSummary.CustomField3; }
        }

        public string Address1Phone1
        {
            get
            {
                // With no first address the result is an empty string, not null, so a missing
                // address and an empty field read alike.
                if (AgeingSummary.Address1 != null)
                {
                    return AgeingSummary.Address1.Phone1;
                }
                return string.Empty;
            }
        }

        public string Address1Address
        {
            get
            {
                if (AgeingSummary.Address1 != null)
                {
                    return AgeingSummary.Address1.Address;
                }
                return string.Empty;
            }
        }

        public string Address1Contact
        {
            get
            {
                if (AgeingSummary.Address1 != null)
                {
                    // The contact comes from the address's ContactName field.
                    return AgeingSummary.Address1.ContactName;
                }
                return string.Empty;
            }
        }

        public string Address1Email
        {
            get
            {
                if (AgeingSummary.Address1 != null)
                {
                    return AgeingSummary.Address1.Email;
                }
                return string.Empty;
            }
        }

        public string Address2Phone1
        {
            get
            {
                // Same empty-string fallback as the Address1 properties, here for a missing second
                // address.
                if (AgeingSummary.Address2 != null)
                {
                    return AgeingSummary.Address2.Phone1;
                }
                return string.Empty;
            }
        }

        public string Address2Address
        {
            get
            {
                if (AgeingSummary.Address2 != null)
                {
                    return AgeingSummary.Address2.Address;
                }
                return string.Empty;
            }
        }

        public string Address2Contact
        {
            get
            {
                if (AgeingSummary.Address2 != null)
                {
                    return AgeingSummary.Address2.ContactName;
                }
                return string.Empty;
            }
        }

        public string Address2Email
        {
            get
            {
                if (AgeingSummary.Address2 != null)
                {
                    return AgeingSummary.Address2.Email;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Nullable values here and below pass through as they are, so a null in the source record
        /// stays null rather than being replaced.
        /// </summary>
        public DateTime? CustomerSince
        {
            get { return AgeingSummary.CustomerSince; }
        }

        public string CustomerTerms
        {
            get { return AgeingSummary.CustomerTerms; }
        }

        public double VolumeDiscount
        {
            get { return AgeingSummary.VolumeDiscount; }
        }

        public string TaxIdNumber
        {
            get { return AgeingSummary.TaxIdNumber; }
        }

        public int AvgDaysToPay
        {
            get { return AgeingSummary.AvgDaysToPay; }
        }

        public DateTime? LastSaleDate
        {
            get { return AgeingSummary.LastSaleDate; }
        }

        public string LastSaleIdentifier
        {
            get { return AgeingSummary.LastSaleIdentifier; }
        }

        public int? LastSaleEventId
        {
            get { return AgeingSummary.LastSaleEventId; }
        }

        public DateTime? LastPaymentDate
        {
            get { return AgeingSummary.LastPaymentDate; }
        }

        public string LastPaymentIdentifier
        {
            get { return AgeingSummary.LastPaymentIdentifier; }
        }

        public int? LastPaymentEventId
        {
            get { return AgeingSummary.LastPaymentEventId; }
        }

        public decimal HighestInvoiceAmount
        {
            get
            {
                if (!IsUsingOriginalCurrency)
                {
                    return AgeingSummary.HighestInvoiceAmount.ValueInLocalCurrency;
                }

                // Same local-or-foreign rule as the period amounts, using the summary's highest
                // invoice figure.
                return ForeignCurrencyId == 0 ? AgeingSummary.HighestInvoiceAmount.ValueInLocalCurrency : AgeingSummary.HighestInvoiceAmount.Value;
            }
        }

        public string HighestInvoiceAmountString
        {
            get { return this.GetFormattedAmount(AgeingSummary.Currency, HighestInvoiceAmount); }
        }

        public decimal HighestReceivablesBalance
        {
            get
            {
                if (!IsUsingOriginalCurrency)
                {
                    return AgeingSummary.HighestReceivablesBalance.ValueInLocalCurrency;
                }

                // Same rule again: local value unless original currency is on and
                // ForeignCurrencyId is non-zero.
                return ForeignCurrencyId == 0
                           ? AgeingSummary.HighestReceivablesBalance.ValueInLocalCurrency
                           : AgeingSummary.HighestReceivablesBalance.Value;
            }
        }

        public string HighestReceivablesBalanceString
        {
            get { return this.GetFormattedAmount(AgeingSummary.Currency, HighestReceivablesBalance); }
        }

        /// <summary>
        /// Titles for the Period1 to Period4 columns, passed through unchanged from the summary
        /// record.
        /// </summary>
        public string Period1Title
        {
            get { return AgeingSummary.Period1Title; }
        }

        public string Period2Title
        {
            get { return AgeingSummary.Period2Title; }
        }

        public string Period3Title
        {
            get { return AgeingSummary.Period3Title; }
        }

        public string Period4Title
        {
            get { return AgeingSummary.Period4Title; }
        }

        #endregion
    }
}
