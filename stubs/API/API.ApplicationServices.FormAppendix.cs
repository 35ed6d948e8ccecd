// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.API.ApplicationServices.FormAppendix
{
    public interface IFormAppendixPaymentSchedule
    {
        string Description { get; set; }

        string DueDateText { get; set; }

        string Status { get; set; }

        string AmountText { get; set; }
    }

    // The data of the appendix generated for a sale (invoice): how to pay, BPay details, payment schedule.
    public interface IFormAppendixData
    {
        bool IsEligible { get; set; }

        bool ShowHowToPaySection { get; set; }

        bool ShowBPayDetails { get; set; }

        bool ShowPaymentSchedules { get; set; }

        byte[] OnlineInvoiceQRCode { get; set; }

        string InvoiceNumber { get; set; }

        DateTime? DueDate { get; set; }

        decimal? BalanceDue { get; set; }

        string BillerCode { get; set; }

        string CRN { get; set; }

        IEnumerable<IFormAppendixPaymentSchedule> PaymentSchedules { get; set; }
    }
}
