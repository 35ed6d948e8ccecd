/*
 * Turns a sale event into flat, settable properties. The base constructors run first, copy the
 * shared event fields and keep the event for Id and AccountId. This constructor then stores the
 * event and copies the sale-specific fields once. Several targets have names that differ from
 * their source fields, so a change on either side must follow the mapping below.
 */
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Enums;
using System;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.BusinessEvents
{
    public class RFSalesEventDataModel : RFBusinessTransferEventDataModel
    {
        public RFSalesEventDataModel()
        {
        }

        public RFSalesEventDataModel(ISaleEvent saleEvent)
            : base(saleEvent)
        {
            SaleEvent = saleEvent;

            InitialiseProperties();
        }

        /// <summary>
        /// Private and separate from the base initialiser of the same name; it runs after the base
        /// one has already copied the shared fields.
        /// </summary>
        private void InitialiseProperties()
        {
            if (SaleEvent != null)
            {
                Address = SaleEvent.Address;
                Comment = SaleEvent.Comment;
                // The discount, tax and paid-to-date amounts are read through their Value member,
                // so the event must supply all three.
                DiscountAmount = SaleEvent.DiscountAmount.Value;
                DiscountDate = SaleEvent.DiscountDate;
                DueDate = SaleEvent.DueDate;
                EffectiveTaxAmount = SaleEvent.EffectiveTaxAmount.Value;
                // IsCredit is true when the event reports the sale as overpaid.
                IsCredit = SaleEvent.IsOverpaid;
                IsOpen = SaleEvent.IsOpen;
                PaidToDate = SaleEvent.PaidToDate.Value;
                PromisedDate = SaleEvent.PromisedDate;
                ReferenceForCard = SaleEvent.ReferenceForCard;
                ReferralSourceId = SaleEvent.ReferralSourceId;
                RemittanceStatus = SaleEvent.DocumentActionIntended;
                // The reversed-sale id comes from the event's general reversal business-event id.
                ReversedSaleEventId = SaleEvent.ReversalBusinessEventId;
                SalesPersonId = SaleEvent.SalesPersonId;
                ShippingMethodId = SaleEvent.ShippingMethodId;

            }
        }

        private ISaleEvent SaleEvent { get; set; }

        public string Address { get; set; }

        public string Comment { get; set; }

        public decimal DiscountAmount { get; set; }

        public DateTime DiscountDate { get; set; }

        public DateTime DueDate { get; set; }

        public decimal EffectiveTaxAmount { get; set; }

        public bool IsCredit { get; set; }

        public bool IsOpen { get; set; }

        public decimal PaidToDate { get; set; }

        public DateTime? PromisedDate { get; set; }

        public string ReferenceForCard { get; set; }

        public int? ReferralSourceId { get; set; }

        public DocumentAction RemittanceStatus { get; set; }

        public int? ReversedSaleEventId { get; set; }

        public int? SalesPersonId { get; set; }

        public int? ShippingMethodId { get; set; }

    }
}
