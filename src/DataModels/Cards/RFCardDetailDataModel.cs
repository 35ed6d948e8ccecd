/*
 * Presents the detail record of a card to reports, flattening its selling, credit, tax, terms,
 * banking and contact data into display-ready properties. Related records such as currency,
 * account, salesperson, shipping method, tax codes, terms and pay allocations are wrapped on first
 * read and cached in private fields; apart from currency, each is built only when the record
 * carries the matching id or, for pay allocations, when the card is an employee, and otherwise the
 * property returns null. The service context from the constructor is used only to build the terms
 * model, from which the payment-type, due-date, discount and charge values are derived. Employee
 * banking fields come from the first pay allocation instead of the card, and the header blank-line
 * properties report whether an address has no visible content.
 */
using System;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.API.ValueObjects;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.RF.API.Core;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.GSTSalesTax;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Resources;
using VALNEVIK.Huxley.RF.Resources.Languages;
using VALNEVIK.Huxley.RF.Resources.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards
{
    public class RFCardDetailDataModel : RFGISCardDataModel
    {
        /// <summary>
        /// Used only when Term builds the terms model.
        /// </summary>
        private readonly IRFServiceContext _context;
        public RFCardDetailDataModel()
        {
        }

        /// <summary>
        /// The detail record must be non-null, since every property below dereferences it; it is
        /// also handed to the base card model.
        /// </summary>
        public RFCardDetailDataModel(IRFServiceContext context, IRptCardDetail cardDetail)
            : base(cardDetail)
        {
            _context = context;
            CardDetail = cardDetail;
        }

        private IRptCardDetail CardDetail { get; set; }

        public RFCardDetailDataModel Self
        {
            get { return this; }
        }

        [ProductRestrictions(ProductCode.PPO)]
        public RFCurrencyDataModel Currency
        {
            // Built on first read and cached; unlike the id-gated properties below, it is created
            // from the record's Currency with no null or id check.
            get { return _currency ?? (_currency = new RFCurrencyDataModel(CardDetail.Currency)); }
        }
        [ProductRestrictions(ProductCode.PPO)]
        public string CurrencySymbol
        {
            get
            {
                // The clone is only read, never changed, and the null check below covers the case
                // where the cast gives null.
                System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture.Clone() as System.Globalization.CultureInfo;
                // A foreign currency id on the credit limit selects the card's own currency
                // symbol; otherwise the current culture's symbol is used. CreditLimitValue must be
                // non-null here, since its id is read unconditionally.
                if (CreditLimitValue.ForeignCurrencyId != null)
                    return Currency.Symbol;
                if (culture != null) return culture.NumberFormat.CurrencySymbol;
                return null;
            }
        }       
		[ProductRestrictions(ProductCode.PPO)]
        public PurchaseLayoutType PurchaseLayout
        {
            get { return CardDetail.PurchaseLayout; }
        }
        public InvoiceLayoutType InvoiceLayout
        {
            get { return CardDetail.InvoiceLayout; }
        }

        public string InvoiceOrPurchaseLayout
        {
            get
            {
                // Type comes from the base card model: customers get the localised invoice layout,
                // suppliers the purchase layout, and any other card kind an empty string.
                switch (Type)
                {
                    case CardType.Customer:
                        return CardDetail.InvoiceLayout.GetLocalisedText(RFDataViewModelFactory.ProductProfile);
                    case CardType.Supplier:
                        return CardDetail.PurchaseLayout.GetLocalisedText(RFDataViewModelFactory.ProductProfile);
                    default:
                        return string.Empty;
                }
            }
        }

        public string PrintedForm
        {
            get { return CardDetail.PrintedForm; }
        }
        [ProductRestrictions(ProductCode.PPO)]
        public string ItemPriceLevel
        {
            get
            {
                // It is needed to display text "Base Selling Price" instead of string empty if Price Level is not specified
                return !string.IsNullOrEmpty(CardDetail.ItemPriceLevel) ? CardDetail.ItemPriceLevel : "Base Selling Price";
            }
        }
        [ProductRestrictions(ProductCode.PPO)]
        public decimal BillingRate
        {
            get { return CardDetail.BillingRate; }
        }
        [ProductRestrictions(ProductCode.PPO)]
        public decimal CostPerHour
        {
            get { return CardDetail.CostPerHour; }
        }
        public double VolumeDiscount
        {
            get { return CardDetail.VolumeDiscount; }
        }

        public string CreditLimit
        {
            // Formatting is handed to the factory together with the card's currency and the raw
            // credit-limit amount.
            get { return RFDataViewModelFactory.GetForeignCurrencyAmount(CardDetail.Currency, CreditLimitValue); }
        }
        public IAmount CreditLimitValue
        {
            get { return CardDetail.CreditLimitValue; }
        }
        public string ReceiptMemo
        {
            // ReceiptMemo and PaymentMemo both return the record's single Memo field, so the two
            // always hold the same text.
            get { return CardDetail.Memo; }
        }
        public string PaymentMemo
        {
            get { return CardDetail.Memo; }
        }
        [ProductRestrictions(ComplianceRegion.Australia)]
        public string ABNNumber
        {
            get { return CardDetail.ABNNumber; }
        }
        [ProductRestrictions(ComplianceRegion.Australia)]
        public string ABNBranch
        {
            get { return CardDetail.ABNBranch; }
        }
        [ProductRestrictions(ComplianceRegion.US)]
        public string TaxIdNumber
        {
            get { return CardDetail.TaxIdNumber; }
        }
        public string Comment
        {
            // Returns the comment's description, or an empty string when the card has no comment
            // attached.
            get
            {
                // ReSharper disable once RedundantStringFormatCall
                return CardDetail.Comment != null ? CardDetail.Comment.Description : String.Format("");
            }
        }
        public RFAccountSummaryDataModel Account
        {
            get
            {
                // Built once when AccountId is set and then cached; with no AccountId it returns
                // null on every read. Salesperson, ShippingMethod, FreightTaxCode, TaxCode and
                // Term follow the same pattern.
                if (CardDetail.AccountId != null && _account == null)
                {
                    _account = new RFAccountSummaryDataModel(CardDetail.Account);
                }
                return _account;
            }
        }
        [ProductRestrictions(ProductCode.PPO)]
        public RFCardDataModel Salesperson
        {
            get
            {
                if (CardDetail.SalespersonId != null && _salesperson == null)
                {
                    _salesperson = new RFCardDataModel(CardDetail.Salesperson);
                }
                return _salesperson;
            }
        }
        public RFShippingMethodDataModel ShippingMethod
        {
            get
            {
                if (CardDetail.ShippingMethodId != null && _shippingMethod == null)
                {
                    _shippingMethod = new RFShippingMethodDataModel(CardDetail.ShippingMethod);
                }
                return _shippingMethod;
            }
        }
        public RFTaxCodeDataModel FreightTaxCode
        {
            get
            {
                if (CardDetail.FreightTaxCodeId != null && _freightTaxCode == null)
                {
                    _freightTaxCode = new RFTaxCodeDataModel(CardDetail.FreightTaxCode);
                }
                return _freightTaxCode;
            }
        }
        public RFTaxCodeDataModel TaxCode
        {
            get
            {
                if (CardDetail.TaxCodeId != null && _taxCode == null)
                {
                    _taxCode = new RFTaxCodeDataModel(CardDetail.TaxCode);
                }
                return _taxCode;
            }
        }
        public bool UseTaxCode
        {
            get { return CardDetail.UseTaxCode; }
        }
        public string UseTaxCodeText
        {
            // Turns the flag into the localised Yes or No report string.
            get { return UseTaxCode ? RFStrings.Reports_Yes : RFStrings.Reports_No; }
        }
        public RFTermDataModel Term
        {
            get
            {
                if (CardDetail.TermId != null && _term == null)
                {
                    // Term is the only related model that needs the service context.
                    _term = new RFTermDataModel(_context, CardDetail.Term);
                }
                return _term;
            }
        }

        public string PaymentTypeText
        {
            get
            {
                // Term is always built when TermId is set, so checking TermId first guards the
                // Term dereference here and in the terms-based properties below.
                if (CardDetail.TermId == null)
                {
                    return string.Empty;
                }
                return Term.PaymentType.GetLocalisedText(RFDataViewModelFactory.ProductProfile);
            }
        }
        public string BalanceDueDate
        {
            get
            {
                if (CardDetail.TermId == null)
                {
                    return string.Empty;
                }
                // Days after end of month use the custom numeric format "# after EOM", so 30 days
                // reads "30 after EOM"; the next-month type shows a localised day of month, the
                // following-month type adds " after EOM" to it, and any other type shows the plain
                // day count.
                switch (Term.PaymentType)
                {
                    case TermsPaymentType.BalanceDueXDaysAfterEom:
                        return Term.NumberOfDaysForBalanceDue.ToString("# after EOM");
                    case TermsPaymentType.DaysInTheNextMonth:
                        return Term.DateOfMonthForBalanceDue.GetRFLocalisedText();
                    case TermsPaymentType.DaysInTheFollowingMonth:
                        return Term.DateOfMonthForBalanceDue.GetRFLocalisedText() + " after EOM";
                    default:
                        return Term.NumberOfDaysForBalanceDue.ToString();
                }
            }
        }
        public string DiscountDate
        {
            get
            {
                if (CardDetail.TermId == null)
                {
                    return string.Empty;
                }
                // Uses the same formatting as BalanceDueDate, applied to the discount day count
                // and discount day of month.
                switch (Term.PaymentType)
                {
                    case TermsPaymentType.BalanceDueXDaysAfterEom:
                        return Term.NumberOfDaysForDiscount.ToString("# after EOM");
                    case TermsPaymentType.DaysInTheNextMonth:
                        return Term.DateOfMonthForDiscount.GetRFLocalisedText();
                    case TermsPaymentType.DaysInTheFollowingMonth:
                        return Term.DateOfMonthForDiscount.GetRFLocalisedText() + " after EOM";
                    default:
                        return Term.NumberOfDaysForDiscount.ToString();
                }
            }
        }
        public double ChargeForLatePayment
        {
            get
            {
                // Gives 0 instead of reading Term when the card has no terms;
                // DiscountForEarlyPayment below does the same.
                return CardDetail.TermId == null ? 0 : Term.ChargeForLatePayment;
            }
        }
        public double DiscountForEarlyPayment
        {
            get
            {
                return CardDetail.TermId == null ? 0 : Term.DiscountForEarlyPayment;
            }
        }
		public string PaymentMethod
        {
            get { return CardDetail.PaymentMethod; }
        }
        public string BSBNumber
        {
            get
            {
                // for employee we have store information of pay instructions in its pay allocations
                if (CardDetail.Type == CardType.Employee)
                {
                    // A missing first allocation gives an empty string, and for employees the
                    // card's own BSBNumber is never used; AccountNumber and AccountName below
                    // follow the same rule.
                    return PayAllocation1 == null ? string.Empty : PayAllocation1.BSBNumber;
                }
                return CardDetail.BSBNumber;

            }
        }
        public string AccountNumber
        {
            get
            {
                // for employee we have store information of pay instructions in its pay allocations
                if (CardDetail.Type == CardType.Employee)
                {
                    return PayAllocation1 == null ? string.Empty : PayAllocation1.AccountNumber;
                }
                return CardDetail.AccountNumber;
            }
        }

        public string AccountName
        {
            get
            {
                // for employee we have store information of pay instructions in its pay allocations
                if (CardDetail.Type == CardType.Employee)
                {
                    return PayAllocation1 == null ? string.Empty : PayAllocation1.AccountName;
                }
                return CardDetail.AccountName;
            }
        }
        public string CreditCardNumber
        {
            get
            {
                return CardDetail.CreditCardNumber;
            }
        }
        public string NameOnCard
        {
            get
            {
                return CardDetail.NameOnCard;
            }
        }
        [ProductRestrictions(ProductCode.PPO)]
        public string ExpiryDate
        {
            get
            {
                return CardDetail.ExpiryDate;
            }
        }
        public DocumentAction? RemittanceMethod
        {
            get
            {
                // Reported only for cards set to pay electronically; otherwise null, even if the
                // record holds a method.
                return CardDetail.PayElectronically ? CardDetail.RemittanceMethod : (DocumentAction?)null;
            }
        }
        [ProductRestrictions(ProductCode.PPO)]
        public string RemittanceMethodText
        {
            get
            {
                // Tests the gated value but localises the record's method, which is the same value
                // whenever the gate lets it through.
                return RemittanceMethod == null ? string.Empty : CardDetail.RemittanceMethod.GetLocalisedText(RFDataViewModelFactory.ProductProfile);
            }
        }
        [ProductRestrictions(ProductCode.PPO)]
        public DateTime? DateOfBirth
        {
            get { return CardDetail.DateOfBirth; }
        }

        public PayMethod PayMethod
        {
            get { return CardDetail.PayMethod; }
        }
        public RFEmployeePayAllocation PayAllocation1
        {
            get
            {
                // Built only for employee cards that have a first allocation; for any other card
                // kind it stays null even if the record holds one. PayAllocation2 and
                // PayAllocation3 follow the same rule.
                if (CardDetail.Type == CardType.Employee && CardDetail.PayAllocation1 != null && _payAllocation1 == null)
                {
                    _payAllocation1 = new RFEmployeePayAllocation(CardDetail.PayAllocation1);
                }
                return _payAllocation1;
            }
        }
        [ProductRestrictions(ProductCode.PPO)]
        public RFEmployeePayAllocation PayAllocation2
        {
            get
            {
                if (CardDetail.Type == CardType.Employee && CardDetail.PayAllocation2 != null && _payAllocation2 == null)
                {
                    _payAllocation2 = new RFEmployeePayAllocation(CardDetail.PayAllocation2);
                }
                return _payAllocation2;
            }
        }
        [ProductRestrictions(ProductCode.PPO)]
        public RFEmployeePayAllocation PayAllocation3
        {
            get
            {
                if (CardDetail.Type == CardType.Employee && CardDetail.PayAllocation3 != null && _payAllocation3 == null)
                {
                    _payAllocation3 = new RFEmployeePayAllocation(CardDetail.PayAllocation3);
                }
                return _payAllocation3;
            }
        }
        /// <summary>
        /// Nothing in this class assigns the caption properties; they hold what a caller sets and
        /// are null by default.
        /// </summary>
        public string CustomFieldCaption1 { get; set; }
        public string CustomFieldCaption2 { get; set; }
        public string CustomFieldCaption3 { get; set; }
        public string CustomValueCaption1 { get; set; }
        public string CustomValueCaption2 { get; set; }
        public string CustomValueCaption3 { get; set; }

        public string Address1HeaderEmptyLine
        {
            get
            {
                // A missing address gives an empty string, not EMPTY_LINE, so no blank line is
                // reported for it.
                if (CardDetail.Address1 == null)
                    return string.Empty;
                
                // EMPTY_LINE comes back only when every listed field is null, empty or whitespace;
                // a single field with text, such as a phone number alone, gives an empty string.
                return !string.IsNullOrWhiteSpace(CardDetail.Address1.Salutation)
                       || !string.IsNullOrWhiteSpace(CardDetail.Address1.ContactName)
                       || !string.IsNullOrWhiteSpace(CardDetail.Address1.Phone1)
                       || !string.IsNullOrWhiteSpace(CardDetail.Address1.Phone2)
                       || !string.IsNullOrWhiteSpace(CardDetail.Address1.Phone3)
                       || !string.IsNullOrWhiteSpace(CardDetail.Address1.Fax)
                       || !string.IsNullOrWhiteSpace(CardDetail.Address1.Email)
                       || !string.IsNullOrWhiteSpace(CardDetail.Address1.WebAddress)
                       || !string.IsNullOrWhiteSpace(CardDetail.Address1.Street)
                       || !string.IsNullOrWhiteSpace(CardDetail.Address1.State)
                       || !string.IsNullOrWhiteSpace(CardDetail.Address1.City)
                       || !string.IsNullOrWhiteSpace(CardDetail.Address1.PostalCode)
                       || !string.IsNullOrWhiteSpace(CardDetail.Address1.Country)
                    ? string.Empty
                    : EMPTY_LINE;
            }
        }

        public string Address2HeaderEmptyLine
        {
            get
            {
                if (CardDetail.Address2 == null)
                    return string.Empty;
                
                // Same test as Address1HeaderEmptyLine, applied to the second address.
                return !string.IsNullOrWhiteSpace(CardDetail.Address2.Salutation)
                       || !string.IsNullOrWhiteSpace(CardDetail.Address2.ContactName)
                       || !string.IsNullOrWhiteSpace(CardDetail.Address2.Phone1)
                       || !string.IsNullOrWhiteSpace(CardDetail.Address2.Phone2)
                       || !string.IsNullOrWhiteSpace(CardDetail.Address2.Phone3)
                       || !string.IsNullOrWhiteSpace(CardDetail.Address2.Fax)
                       || !string.IsNullOrWhiteSpace(CardDetail.Address2.Email)
                       || !string.IsNullOrWhiteSpace(CardDetail.Address2.WebAddress)
                       || !string.IsNullOrWhiteSpace(CardDetail.Address2.Street)
                       || !string.IsNullOrWhiteSpace(CardDetail.Address2.State)
                       || !string.IsNullOrWhiteSpace(CardDetail.Address2.City)
                       || !string.IsNullOrWhiteSpace(CardDetail.Address2.PostalCode)
                       || !string.IsNullOrWhiteSpace(CardDetail.Address2.Country)
                    ? string.Empty
                    : EMPTY_LINE;
            }
        }

        public string AddressEmptyLine
        {
            get
            {
                // One blank address is enough: if either header property gives EMPTY_LINE, this
                // one does too, and when both addresses have content or are missing the result is
                // an empty string.
                return string.Equals(Address1HeaderEmptyLine, EMPTY_LINE) || string.Equals(Address2HeaderEmptyLine, EMPTY_LINE)
                    ? EMPTY_LINE
                    : string.Empty;
            }
        }
        private VALNEVIK.Huxley.RF.Data.Models.DataModels.Common.RFCurrencyDataModel _currency;
        private VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.RFAccountSummaryDataModel _account;
        private RFCardDataModel _salesperson;
        private VALNEVIK.Huxley.RF.Data.Models.DataModels.Common.RFShippingMethodDataModel _shippingMethod;
        private VALNEVIK.Huxley.RF.Data.Models.DataModels.GSTSalesTax.RFTaxCodeDataModel _freightTaxCode;
        private VALNEVIK.Huxley.RF.Data.Models.DataModels.GSTSalesTax.RFTaxCodeDataModel _taxCode;
        private VALNEVIK.Huxley.RF.Data.Models.DataModels.Common.RFTermDataModel _term;
        private RFEmployeePayAllocation _payAllocation1;
        private RFEmployeePayAllocation _payAllocation2;
        private RFEmployeePayAllocation _payAllocation3;
        /// <summary>
        /// A single space rather than string.Empty, so a blank-line result stays distinct from an
        /// empty result in the ordinal string.Equals checks above.
        /// </summary>
        private const string EMPTY_LINE = " ";
    }
}
