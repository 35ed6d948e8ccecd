/*
 * Presents one purchase bill transaction row from a report record as a data model, mostly by
 * passing each value through from the wrapped IRptPurchaseBillTransactions. Charge and payment
 * amounts are also offered as strings formatted for the row's currency through
 * RFDataViewModelFactory. BillTransactionsGroup builds an RFPurchaseBillTransactionParentDataModel
 * from the same record. That class compares instances only by parent business event id, so rows
 * that share a parent give equal keys that can be used to group them under one bill.
 */
namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    using VALNEVIK.Huxley.API.Configuration;
    using VALNEVIK.Huxley.API.Core;
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
    using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
    using System;

    /// <summary>
    /// Apart from construction, every public value is read from PurchaseBillTransactions or
    /// computed from it on each read, and no property keeps a result between reads.
    /// </summary>
    public class RFPurchaseBillTransactionsDataModel: RFDataModel
    {
        /// <summary>
        /// Empty constructor.
        /// </summary>
        public RFPurchaseBillTransactionsDataModel()  {    }

        /// <summary>
        /// Stores the report record that every property below reads. An instance built with the
        /// empty constructor has no record, so reading those properties on it throws a
        /// NullReferenceException.
        /// </summary>
        public RFPurchaseBillTransactionsDataModel(IRptPurchaseBillTransactions purchaseBillTrans)
        {
            this.PurchaseBillTransactions = purchaseBillTrans;
        }
        /// <summary>
        /// The setter is private and only the constructor assigns it, so every property reflects
        /// that one record for the life of the model.
        /// </summary>
        private IRptPurchaseBillTransactions PurchaseBillTransactions { get; set; }

        /// <summary>
        /// Record Id
        /// </summary>
        public override int Id
        {
            get { return PurchaseBillTransactions.Id; }
        }
        /// <summary>
        /// BusEventId
        /// </summary>
        public int BusEventId
        {
            get { return PurchaseBillTransactions.BusEventId; }
        }
        /// <summary>
        /// SupplierId
        /// </summary>
        public int CardId
        {
            get { return PurchaseBillTransactions.CardId; }
        }
        /// <summary>
        /// CardName
        /// </summary>
        public string CardName
        {
            get { return PurchaseBillTransactions.CardName; }
        }
        /// <summary>
        /// AccountId
        /// </summary>
        public int AccountId
        {
            get { return PurchaseBillTransactions.AccountId; }
        }
        /// <summary>
        ///  LineNumber
        /// </summary>
        public int? LineNumber
        {
            get { return PurchaseBillTransactions.LineNumber; }
        }
        /// <summary>
        /// PurchaseNo
        /// </summary>
        public string PurchaseNo
        {
            get { return PurchaseBillTransactions.PurchaseNo; }
        }
        /// <summary>
        /// EventId
        /// </summary>
        public string EventId
        {
            get { return PurchaseBillTransactions.EventId; }
        }
        /// <summary>
        /// Filter Event Id
        /// </summary>
        public string FilterEventId
        {
            get
            {
                return PurchaseBillTransactions.FilterEventId;
            }
        }
        /// <summary>
        /// Date Occured
        /// </summary>
        public DateTime DateOccurred
        {
            get { return PurchaseBillTransactions.DateOccurred; }
        }
        /// <summary>
        /// JournalType
        /// </summary>
        public int JournalType
        {
            get { return PurchaseBillTransactions.JournalType; }
        }
        /// <summary>
        /// Source
        /// </summary>
        public string Source
        {
            get { return PurchaseBillTransactions.Source; }
        }
        /// <summary>
        /// Memo
        /// </summary>
        public string Memo
        {
            get { return PurchaseBillTransactions.Memo; }
        }
        /// <summary>
        /// AccountNumber
        /// </summary>
        public string AccountNumber
        {
            // A null identifier becomes an empty string, so callers always get a string they can
            // print or compare without a null check.
            get { return PurchaseBillTransactions.Identifier ?? string.Empty; }
        }

        /// <summary>
        /// Charges
        /// </summary>
        public IAmount Charges
        {
            get { return PurchaseBillTransactions.Charges; }
        }
        /// <summary>
        /// ChargesFormatted
        /// </summary>
        public string ChargesString
        {
            get
            {
                // A missing amount yields an empty string rather than a formatted zero. Otherwise
                // the amount's Value is formatted together with this row's Currency, which is
                // passed even when it is null.
                if (Charges != null)
                {
                    return RFDataViewModelFactory.GetForeignCurrencyAmount(Currency, Charges.Value);
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// Payments
        /// </summary>
        public IAmount Payments
        {
            get { return PurchaseBillTransactions.Payments; }
        }
        /// <summary>
        /// PaymentsFormatted
        /// </summary>
        public string PaymentsString
        {
            get
            {
                // Follows the same rule as ChargesString: a null Payments gives an empty string,
                // and otherwise its Value is formatted with this row's Currency.
                if (Payments != null)
                {
                    return RFDataViewModelFactory.GetForeignCurrencyAmount(Currency, Payments.Value);
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// SupplierInvNo
        /// </summary>
        public string SupplierInvNo
        {
            get { return PurchaseBillTransactions.SupplierInvNo; }
        }

        /// <summary>
        /// Card
        /// </summary>
        public IRptCardSummary Card
        {
            get { return PurchaseBillTransactions.Card; }
        }

        /// <summary>
        /// BillingAddress
        /// </summary>
        public IRptAddresses BillingAddress
        {
            get { return PurchaseBillTransactions.BillingAddress; }
        }

        public string AccountName
        {
            get { return PurchaseBillTransactions.AccountName; }
        }

        /// <summary>
        /// Status
        /// </summary>
        public PurchaseReportStatus Status
        {
            get { return PurchaseBillTransactions.Status; }
        }
        /// <summary>
        /// Terms
        /// </summary>
        public string Terms
        {
            get { return PurchaseBillTransactions.Terms; }
        }
        /// <summary>
        /// DueDate
        /// </summary>
        public DateTime? DueDate
        {
            get { return PurchaseBillTransactions.DueDate; }
        }
        /// <summary>
        /// Promised Date
        /// </summary>
        public DateTime? PromisedDate
        {
            get { return PurchaseBillTransactions.PromisedDate; }
        }

        /// <summary>
        /// CategoryId
        /// </summary>
        public int? CategoryId
        {
            get
            {
                return PurchaseBillTransactions.CategoryId;
            }
        }

        /// <summary>
        /// CategoryName
        /// </summary>
        public string Category
        {
            get { return PurchaseBillTransactions.Category; }
        }

        /// <summary>
        /// Currency
        /// </summary>
        [ProductRestrictions(true)]
        public IRptCurrency Currency
        {
            get { return PurchaseBillTransactions.Currency; }
        }

        /// <summary>
        /// Source Journal
        /// </summary>
        public int SourceJournal
        {
            // Returns the same record Id as the Id property.
            get { return PurchaseBillTransactions.Id; }
        }

        /// <summary>
        /// PurchaseAmount
        /// </summary>
        public decimal PurchaseAmount
        {
            get { return PurchaseBillTransactions.PurchaseAmount; }
        }

        /// <summary>
        /// Gets the shipping method identifier.
        /// </summary>
        /// <value>
        /// The shipping method identifier.
        /// </value>
        public int ShippingMethodId
        {
            get
            {
                return PurchaseBillTransactions.ShippingMethodId;
            }
        }

        /// <summary>
        /// Gets the shipping method.
        /// </summary>
        /// <value>
        /// The shipping method.
        /// </value>
        public string ShippingMethod
        {
            get
            {
                return PurchaseBillTransactions.ShippingMethod;
            }
        }

        /// <summary>
        /// Reassigned on every read of BillTransactionsGroup, so it only holds the most recent
        /// instance and is never reused as a cache.
        /// </summary>
        private RFPurchaseBillTransactionParentDataModel _groupBy;
        public RFPurchaseBillTransactionParentDataModel BillTransactionsGroup
        {
            get
            {
                // Each read builds a new parent model. Its Id is this row's BusEventId, but
                // equality depends on ParentBusinessEventId. For example, rows with BusEventId 10
                // and 11 that both have parent 5 give two distinct objects that still compare
                // equal.
                _groupBy = new RFPurchaseBillTransactionParentDataModel(PurchaseBillTransactions.BusEventId, PurchaseBillTransactions.ParentBusinessEventId, 
                    PurchaseBillTransactions.PurchaseNo, PurchaseBillTransactions.CardName, PurchaseBillTransactions.CardIdentifier, 
                    PurchaseBillTransactions.PurchaseAmount, PurchaseBillTransactions.Status,PurchaseBillTransactions.SupplierInvNo);
                return _groupBy;
            }
        }

        /// <summary>
        /// Foreign Currency Id
        /// </summary>
        public int? ForeignCurrencyId
        {
            get
            {
                return PurchaseBillTransactions.ForeignCurrencyId;
            }
        }
    }

    /// <summary>
    /// Describes the bill that a transaction row belongs to. Its identity for Equals and
    /// GetHashCode is ParentBusinessEventId alone, so the purchase number, amount, status and other
    /// values play no part in matching.
    /// </summary>
    public class RFPurchaseBillTransactionParentDataModel : RFDataModel
    {
        private int _id;

        /// <summary>
        /// The parameter Id becomes the record Id, and CardIdentifier is stored in CardID.
        /// </summary>
        public RFPurchaseBillTransactionParentDataModel(int Id, int? ParentBusinessEventId, string PurchaseNo, string CardName, string CardIdentifier,
            decimal PurchaseAmount, PurchaseReportStatus Status, string SupplierInvNo)
        {
            // _id backs the overridden Id, which has no setter, and the other values use private
            // setters, so the model cannot change after construction.
            _id = Id;
            this.ParentBusinessEventId = ParentBusinessEventId;
            this.PurchaseNo = PurchaseNo;
            this.CardName = CardName;
            this.CardID = CardIdentifier;
            this.PurchaseAmount = PurchaseAmount;
            this.Status = Status;
            this.SupplierInvNo = SupplierInvNo;
        }
        /// <summary>
        /// Record Id
        /// </summary>
        public override int Id
        {
            get { return _id; }
        }
        public int? ParentBusinessEventId { get; private set; }
        public string PurchaseNo { get; private set; }
        public string CardName { get; private set; }
        public string CardID { get; private set; }
        /// <summary>
        /// Supplier Invoice No
        /// </summary>
        public string SupplierInvNo { get; private set; }
        public decimal PurchaseAmount { get; private set; }
        public PurchaseReportStatus Status { get; private set; }
        /// <summary>
        /// The is check rejects null and unrelated types. Matching instances compare nullable ids,
        /// so two models whose ParentBusinessEventId are both null count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is RFPurchaseBillTransactionParentDataModel)
            {
                return (obj as RFPurchaseBillTransactionParentDataModel).ParentBusinessEventId == ParentBusinessEventId;
            }
            return false;
        }
        /// <summary>
        /// Hashes only the value that Equals compares, so equal models always produce the same hash
        /// code; a null parent id hashes to zero.
        /// </summary>
        public override int GetHashCode()
        {
            return ParentBusinessEventId.GetHashCode();
        }
    }
}
