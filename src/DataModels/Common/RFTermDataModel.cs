/*
 * Wraps an IRptTerm and renders its payment terms as short display text such as "2% 10 Net 30".
 * GetString, also used by ToString, picks a format by PaymentType and combines the discount
 * percentage, day counts and day-of-month values. Day-of-month values are derived from the day
 * counts and localised through a product profile. The profile comes from the static
 * RFDataViewModelFactory when it reports valid, otherwise from a new FormDataModelRepository built
 * on the stored service context.
 */
using VALNEVIK.Huxley.API.ValueObjects;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Resources.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Common
{
    public class RFTermDataModel : RFDataModel
    {
        /// <summary>
        /// Read only when the factory is not valid. It is null on the parameterless path, where
        /// Term is null as well.
        /// </summary>
        private readonly IRFServiceContext _context;

        public RFTermDataModel()
        {
        }

        public RFTermDataModel(IRFServiceContext context, IRptTerm term) : base(term)
        {
            _context = context;
            Term = term;
        }
        private IRptTerm Term { get; set; }

        public override int Id
        {
            get
            {
                return Term.Id;
            }
        }
        public TermsPaymentType PaymentType
        {
            get
            {
                return Term.PaymentType;
            }
        }

        public double DiscountForEarlyPayment
        {
            get
            {
                return Term.DiscountForEarlyPayment;
            }
        }

        public double ChargeForLatePayment
        {
            get
            {
                return Term.ChargeForLatePayment;
            }
        }

        public int NumberOfDaysForDiscount
        {
            get
            {
                return Term.NumberOfDaysForDiscount;
            }
        }

        public int NumberOfDaysForBalanceDue
        {
            get
            {
                return Term.NumberOfDaysForBalanceDue;
            }
        }

        /// <summary>
        /// Day counts 1 to 30 map to the enum value one below the count, e.g. 10 gives
        /// (TermsDateOfMonth)9. Counts of 0, negatives and values above 30 give EOM.
        /// </summary>
        public TermsDateOfMonth DateOfMonthForDiscount
        {
            get
            {
                if (NumberOfDaysForDiscount >= 1 &&
                    NumberOfDaysForDiscount <= 30)
                    return (TermsDateOfMonth)NumberOfDaysForDiscount - 1;

                return TermsDateOfMonth.EOM;
            }
        }

        /// <summary>
        /// Same mapping as DateOfMonthForDiscount but from NumberOfDaysForBalanceDue, e.g. 31 gives
        /// EOM.
        /// </summary>
        public TermsDateOfMonth DateOfMonthForBalanceDue
        {
            get
            {
                if (this.NumberOfDaysForBalanceDue >= 1 &&
                    this.NumberOfDaysForBalanceDue <= 30)
                    return (TermsDateOfMonth)this.NumberOfDaysForBalanceDue - 1;

                return TermsDateOfMonth.EOM;
            }
        }

        public override string ToString()
        {
            return GetString();
        }

        /// <summary>
        /// Evaluated on every access. Without a valid factory, each read constructs a new
        /// repository and yields null if it has not initialised, so one GetString call may build up
        /// to two repositories.
        /// </summary>
        private IProductProfile ProductProfile
        {
            get
            {
                if (RFDataViewModelFactory.IsValid)
                    return RFDataViewModelFactory.HuxleyProductProfile;
                else
                {
                    FormDataModelRepository repository = new FormDataModelRepository(_context);
                    return repository.HasInitialised ? repository.ProductProfile : null;
                }
            }
        }

        /// <summary>
        /// The percentage uses the ####0.## format, so 2 prints as 2 and 2.5 as 2.5. Day counts of
        /// 0 or less print as an empty string.
        /// </summary>
        public string GetString()
        {
            switch (PaymentType)
            {
                case TermsPaymentType.Prepaid:
                    return "Prepaid";

                // With no discount and a None discount date, only the balance date is shown.
                // Otherwise the text shows the percentage, discount date and balance date, each
                // localised.
                case TermsPaymentType.Days10thOfNextMonth:
                    if (DiscountForEarlyPayment == 0 && DateOfMonthForDiscount == TermsDateOfMonth.None)
                        return string.Format("Net {0}", DateOfMonthForBalanceDue.GetLocalisedText(ProductProfile));
                    else
                        return string.Format("{0:####0.##}% {1} Net {2}", DiscountForEarlyPayment, DateOfMonthForDiscount.GetLocalisedText(ProductProfile), DateOfMonthForBalanceDue.GetLocalisedText(ProductProfile));

                // E.g. discount 2, 10 days and 30 days give "2% 10 Net 30 after EOM". With no
                // discount, 0 and 30 give " Net 30 after EOM" with a leading space.
                case TermsPaymentType.DaysOfTheNextMonth:
                    if (DiscountForEarlyPayment == 0)
                        return string.Format("{0} Net {1} after EOM"
                                             , NumberOfDaysForDiscount > 0 ? NumberOfDaysForDiscount.ToString() : string.Empty
                                             , NumberOfDaysForBalanceDue > 0 ? NumberOfDaysForBalanceDue.ToString() : string.Empty);

                    else
                        return string.Format("{0:####0.##}% {1} Net {2} after EOM"
                                             , DiscountForEarlyPayment
                                             , NumberOfDaysForDiscount > 0 ? NumberOfDaysForDiscount.ToString() : string.Empty
                                             , NumberOfDaysForBalanceDue > 0 ? NumberOfDaysForBalanceDue.ToString() : string.Empty);

                // Same as the previous case without the after EOM suffix, e.g. "2% 10 Net 30".
                case TermsPaymentType.DaysAfterInvoiceDate:
                    if (DiscountForEarlyPayment == 0)
                        return string.Format("{0} Net {1}", NumberOfDaysForDiscount > 0 ? NumberOfDaysForDiscount.ToString() : string.Empty, NumberOfDaysForBalanceDue > 0 ? NumberOfDaysForBalanceDue.ToString() : string.Empty);
                    else
                        return string.Format("{0:####0.##}% {1} Net {2}", DiscountForEarlyPayment, NumberOfDaysForDiscount > 0 ? NumberOfDaysForDiscount.ToString() : string.Empty, NumberOfDaysForBalanceDue > 0 ? NumberOfDaysForBalanceDue.ToString() : string.Empty);

                // Like the 10th-of-next-month case but with an after EOM suffix.
                case TermsPaymentType.MonthlyDaysAfterInvoiceDate:
                    if (DiscountForEarlyPayment == 0 && DateOfMonthForDiscount == TermsDateOfMonth.None)
                        return string.Format("Net {0} after EOM", DateOfMonthForBalanceDue.GetLocalisedText(ProductProfile));
                    else
                        return string.Format("{0:####0.##}% {1} Net {2} after EOM", DiscountForEarlyPayment, DateOfMonthForDiscount.GetLocalisedText(ProductProfile), DateOfMonthForBalanceDue.GetLocalisedText(ProductProfile));

                // DueEndOfMonth is rendered as C.O.D., and unknown payment types give an empty
                // string.
                case TermsPaymentType.DueEndOfMonth:
                    return "C.O.D.";

                default:
                    return string.Empty;
            }
        }
    }
}
