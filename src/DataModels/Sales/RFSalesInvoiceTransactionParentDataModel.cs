/*
 * Holds one sales invoice row as a read-only model, filled from invoice figures, a status and the
 * name and identifier read from a card summary. Equality and hashing use only the parent business
 * event id and the invoice number, so rows differing in Id, amount or status still compare equal.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFSalesInvoiceTransactionParentDataModel : RFDataModel
    {
        private readonly int _id;

        /// <summary>
        /// The card is dereferenced without a null check, so passing null throws here.
        /// </summary>
        public RFSalesInvoiceTransactionParentDataModel(int id, int? parentBusinessEventId, string invoiceNo, IRptCardSummary card, decimal invoiceAmount, SaleReportStatus status)
        {
            _id = id;
            ParentBusinessEventId = parentBusinessEventId;
            InvoiceNo = invoiceNo;
            CardName = card.CardName;
            CardID = card.CardIdentifier;
            InvoiceAmount = invoiceAmount;
            Status = status;
        }

        public override int Id
        {
            get { return _id; }
        }

        public int? ParentBusinessEventId { get; private set; }

        public string InvoiceNo { get; private set; }

        public string CardName { get; private set; }

        public string CardID { get; private set; }

        public decimal InvoiceAmount { get; private set; }

        public SaleReportStatus Status { get; private set; }
        
        public override bool Equals(object obj)
        {
            if (obj is RFSalesInvoiceTransactionParentDataModel)
            {
                // Two null parent ids count as equal, and the string == compares invoice numbers
                // by value.
                return ((RFSalesInvoiceTransactionParentDataModel)obj).ParentBusinessEventId == this.ParentBusinessEventId && ((RFSalesInvoiceTransactionParentDataModel)obj).InvoiceNo == this.InvoiceNo;
            }

            return false;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // A null parent id hashes to 0; for example, parent 5 with a null invoice number
                // gives 5 * 397 ^ 0 = 1985.
                return (ParentBusinessEventId.GetHashCode() * 397) ^ (InvoiceNo != null ? InvoiceNo.GetHashCode() : 0);
            }
        }
    }
}
