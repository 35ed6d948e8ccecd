/*
 * Supplies an IRptTerm whose members are all constants: payment type Month, a discount of 20 for
 * early payment within 5 days, a balance due in 10 days, a late-payment charge of 2, and Id -1.
 * Nothing is computed or stored, so every instance reads the same.
 */
using VALNEVIK.Huxley.API.ValueObjects;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.MailingLabels
{
    public class RptTermDummyData : IRptTerm
    {
        #region IRptTerm Members

        public TermsPaymentType PaymentType
        {
            get { return TermsPaymentType.Month; }
        }

        /// <summary>
        /// The two double members return the integer literals 20 and 2, converted to double.
        /// </summary>
        public double DiscountForEarlyPayment
        {
            get { return 20; }
        }

        public int NumberOfDaysForDiscount
        {
            get { return 5; }
        }

        public int NumberOfDaysForBalanceDue
        {
            get { return 10; }
        }

        public double ChargeForLatePayment
        {
            get { return 2; }
        }
        #endregion

        #region ILookupKey Members

        public int Id
        {
            get { return -1; }
        }
        #endregion
    }
}
