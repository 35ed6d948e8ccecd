/*
 * Turns a cash payment event into flat, settable properties. The event-taking constructor first
 * runs the base constructors, which copy the shared event fields and keep the event for Id and
 * AccountId. It then stores the event here and copies the payment-specific fields once, so later
 * changes to the event's scalar values do not show up here.
 */
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Entities.Lines;
using VALNEVIK.Huxley.API.Enums;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.BusinessEvents
{
    public class RFCashPaymentEventDataModel : RFBusinessTransferEventDataModel
    {
        public RFCashPaymentEventDataModel()
        {
        }

        public RFCashPaymentEventDataModel(ICashPaymentEvent cashPaymentEvent)
            : base(cashPaymentEvent)
        {
            CashPaymentEvent = cashPaymentEvent;

            InitialiseProperties();
        }

        /// <summary>
        /// Private and separate from the base initialiser of the same name, which is also private;
        /// both run, the base one first, because each constructor calls its own.
        /// </summary>
        private void InitialiseProperties()
        {
            if (CashPaymentEvent != null)
            {
                Address = CashPaymentEvent.Address;
                ChequeAlreadyPrinted = CashPaymentEvent.ChequeAlreadyPrinted;
                // Both amounts are read through their Value member, so the event must supply them;
                // the copied properties are plain decimals.
                EffectiveTaxAmount = CashPaymentEvent.EffectiveTaxAmount.Value;
                IsElectronicallyProcessed = CashPaymentEvent.IsElectronicallyProcessed;
                // Copies the reference, so this model and the event share one list and an edit
                // through either is seen by both.
                Lines = CashPaymentEvent.Lines;
                PaidToDate = CashPaymentEvent.PaidToDate.Value;
                // The remittance status comes from the event's intended document action.
                RemittanceStatus = CashPaymentEvent.DocumentActionIntended;
                ReversedCashPaymentEventId = CashPaymentEvent.ReversedCashPaymentEventId;
                Text01 = CashPaymentEvent.Text01;
                Text02 = CashPaymentEvent.Text02;
                Text03 = CashPaymentEvent.Text03;

            }
        }

        private ICashPaymentEvent CashPaymentEvent { get; set; }

        public string Address { get; set; }

        public bool ChequeAlreadyPrinted { get; set; }

        public decimal EffectiveTaxAmount { get; set; }

        public bool? IsElectronicallyProcessed { get; set; }

        public IList<ICashPaymentEventLineBase> Lines { get; set; }

        public decimal PaidToDate { get; set; }

        public DocumentAction RemittanceStatus { get; set; }

        public int? ReversedCashPaymentEventId { get; set; }
        public string Text01 { get; set; }
        public string Text02 { get; set; }
        public string Text03 { get; set; }


    }
}
