/*
 * Wraps one payment schedule line and exposes four of its text values as read-only properties,
 * reading them from the line on each access and returning null when the line is null.
 */
using VALNEVIK.Huxley.API.ApplicationServices.FormAppendix;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices
{
    public sealed class PaymentDetailsAppendixScheduleRow
    {
        private readonly IFormAppendixPaymentSchedule _line;

        public PaymentDetailsAppendixScheduleRow(IFormAppendixPaymentSchedule line)
        {
            _line = line;
        }

        public string PaymentName => _line?.Description;
        public string DueDateText => _line?.DueDateText;
        public string StatusText => _line?.Status;
        public string AmountText => _line?.AmountText;
    }
}
