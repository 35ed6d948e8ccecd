namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    using VALNEVIK.Huxley.API.Configuration;
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
    using VALNEVIK.Huxley.RF.API.Core.Models;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.Job;
    using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
    using VALNEVIK.Huxley.PresentationDomain.Reporting;
    using System;
    using System.Text;
    using System.Text.RegularExpressions;

    /// <summary>
    /// RFItemPurchasesDetailDataModel
    /// </summary>
    public class RFItemPurchasesDetailDataModel : RFItemPurchasesSummaryDataModel
    {
        /// <summary>
        /// Every getter reads through this field. The parameterless constructor leaves it null, so
        /// properties can only be read on an instance built with the two-argument constructor.
        /// </summary>
        private readonly IRptItemPurchasesDetail _purchaseDetail;
     
        /// <summary>
        /// RFItemPurchasesDetailDataModel
        /// </summary>
        public RFItemPurchasesDetailDataModel()
        {
        }

        /// <summary>
        /// RFItemPurchasesDetailDataModel
        /// </summary>
        /// <param name="context"></param>
        /// <param name="purchaseDetail"></param>
        public RFItemPurchasesDetailDataModel(IRFServiceContext context, IRptItemPurchasesDetail purchaseDetail)
            : base(purchaseDetail)
        {
            // The field must be set before the next two lines, because both build their models
            // from it.
            _purchaseDetail = purchaseDetail;
            // The term model is built once here and shared by every read of Term. DueDate does not
            // use it and reads the raw Term on the detail row instead.
            _term = new RFTermDataModel(context, _purchaseDetail.Term);
            // A job model exists only when the line has a job id. Otherwise Job stays null, and
            // consumers must handle a purchase line with no job.
            _job = _purchaseDetail.LineJobId == null ? null : new RFJobDataModel(_purchaseDetail.Job);
        }
        #region Fields
        private readonly RFTermDataModel _term;
        private readonly RFJobDataModel _job;
        #endregion
        #region Properties
        /// <summary>
        /// RecordId
        /// </summary>
        public int RecordId
        {
            // RecordId exposes the voucher id of the detail row. It is not a separate key held by
            // this model.
            get { return _purchaseDetail.VoucherId; }
        }

        /// <summary>
        /// Transaction number
        /// </summary>
        public string EventId
        {
            get { return _purchaseDetail.EventId; }
        }

        /// <summary>
        /// Supplier Invoice #
        /// </summary>
        public string SupplierInvNo
        {
            get { return _purchaseDetail.SupplierInvoiceNumber; }
        }

        /// <summary>
        /// Date Bill Received
        /// </summary>
        public DateTime DateOccurred
        {
            get { return _purchaseDetail.DateOccurred; }
        }

        /// <summary>
        /// Date Promised
        /// </summary>
        public DateTime? DatePromised
        {
            get { return _purchaseDetail.DatePromised; }
        }

        /// <summary>
        /// AppliedAmount
        /// </summary>
        public decimal? AppliedAmount { get { return _purchaseDetail.AppliedAmount; } }

        /// <summary>
        /// Balance Due
        /// </summary>
        public decimal BalanceDue { get { return _purchaseDetail.BalanceDue; } }

        /// <summary>
        /// Quantity of the item received.
        /// </summary>
        public decimal? ReceivedQuantity { get { return _purchaseDetail.ReceivedQuantity; } }



        #region Item and Location Properties
        /// <summary>
        /// The identifier for the location where the line item was taken from or issued to.
        /// </summary>
        [ProductRestrictions(ProductCode.Accounting)]
        [ProductRestrictions(ProductCode.Essentials)]
        [ProductRestrictions(ProductCode.Integrate)]
        public string LocationIdentifier
        {
            get { return _purchaseDetail.LocationIdentifier; }
        }

        /// <summary>
        /// The Name for the Location
        /// </summary>
        [ProductRestrictions(ProductCode.Accounting)]
        [ProductRestrictions(ProductCode.Essentials)]
        [ProductRestrictions(ProductCode.Integrate)]
        public string LocationName
        {
            get { return _purchaseDetail.LocationName; }
        }

        /// <summary>
        /// The number of currently available (unallocated) items in this location.
        /// </summary>
        public decimal? ItemQuantityOnHand { get { return _purchaseDetail.ItemOnHandQuantity; } }

        /// <summary>
        ///Suppliers usually measure in terms of "cartons," "sets," "crates," and other buying unit-of-measure.
        /// </summary>
        public string ItemBuyingUom { get { return _purchaseDetail.ItemBuyingUom; } }

        /// <summary>
        /// The units that your company uses to sell this item. 
        /// </summary>
        public string ItemSellingUom { get { return _purchaseDetail.ItemSellingUom; } }

        /// <summary>
        /// Amount that the item cost you when you last bought it.
        /// </summary>
        public decimal ItemLastCost { get { return _purchaseDetail.ItemLastCost; } }

        /// <summary>
        /// The last purchase price of the item.
        /// </summary>
        public decimal? ItemLastPurchasePrice { get { return _purchaseDetail.ItemLastPurchasePrice; } }
        #endregion

        /// <summary>
        /// Notes
        /// </summary>
        public string SupplierNotes
        {
            get { return _purchaseDetail.SupplierNotes; }
        }

        /// <summary>
        /// Category Id
        /// </summary>
        public string CategoryIdentifier
        {
            get { return _purchaseDetail.CategoryIdentifier; }
        }

        /// <summary>
        /// Description of shipping chosen
        /// </summary>
        public string ShippingMethodDescription
        {
            get { return _purchaseDetail.ShippingMethodDescription; }
        }

        /// <summary>
        /// Status
        /// </summary>
        public PurchaseReportStatus Status { get { return _purchaseDetail.Status; } }



        /// <summary>
        /// nullable due date
        /// </summary>
        public DateTime? DueDate
        {
            get
            {
                // A null due date is returned only for a record that is neither fully paid nor
                // voided and has a balance of zero or less. Fully paid and voided records still
                // get a computed date.
                if (_purchaseDetail.Status != PurchaseReportStatus.FullyPaid && _purchaseDetail.Status != PurchaseReportStatus.Voided && _purchaseDetail.BalanceDue <= 0)
                    return null;
                // The date is derived from the term's payment type and day count, counted from the
                // date the bill occurred. This needs Term to be non-null on the detail row.
                return ReportHelper.GetDueDate(_purchaseDetail.Term.PaymentType, _purchaseDetail.Term.NumberOfDaysForBalanceDue, _purchaseDetail.DateOccurred);
            }
        }

        /// <summary>
        /// Normalised ship-to address. Blank and whitespace-only lines are removed, and the
        /// remaining lines are rejoined with the platform newline. A null or empty source gives an
        /// empty string, never null.
        /// </summary>
        public string ShipToAddress
        {
            get
            {
                if (string.IsNullOrEmpty(_purchaseDetail.ShipToAddress))
                {
                    return string.Empty;
                }
                else
                {
                    // Environment.NewLine is used as the split pattern, so only that exact
                    // sequence separates lines. Any other line break stays inside a piece.
                    var splittedString = Regex.Split(_purchaseDetail.ShipToAddress, Environment.NewLine);
                    bool isFirst = true;
                    var sb = new StringBuilder();
                    foreach (var s in splittedString)
                    {
                        // Only the emptiness test trims the piece. The piece that is kept is
                        // appended untrimmed, so its leading and trailing spaces survive.
                        if (string.IsNullOrEmpty(s.Trim()) == false)
                        {
                            // A separator goes before every kept line except the first, so the
                            // result has no leading or trailing newline. For example, "1 Main St",
                            // "", "  ", "Town" becomes "1 Main St" + newline + "Town".
                            if (!isFirst)
                            {
                                sb.Append(Environment.NewLine);
                            }
                            sb.Append(s);
                            isFirst = false;
                        }
                    }
                    return sb.ToString();
                }
            }
        }

        /// <summary>
        /// Information contained within the memo field in a purchase.
        /// </summary>
        public string Memo
        {
            get { return _purchaseDetail.Memo; }
        }

        /// <summary>
        /// Supplier comments
        /// </summary>
        public string Comment
        {
            get { return _purchaseDetail.Comment; }
        }

        /// <summary>
        /// Term
        /// </summary>
        public RFTermDataModel Term { get { return _term; } }

        /// <summary>
        /// Supplier Address
        /// </summary>
        public IRptAddresses SupplierAddress1 { get { return _purchaseDetail.SupplierAddress1; } }

        /// <summary>
        /// Supplier CreditLimit
        /// </summary>
        public decimal SupplierCreditLimit { get { return _purchaseDetail.SupplierCreditLimit; } }

        /// <summary>
        /// Supplier Volume Discount
        /// </summary>
        public decimal SupplierVolumeDiscount { get { return _purchaseDetail.SupplierVolumeDiscount; } }

        /// <summary>
        /// Supplier Tax Id Number
        /// </summary>
        public string SupplierTaxIdNumber { get { return _purchaseDetail.SupplierTaxIdNumber; } }

        /// <summary>
        /// Supplier Card Identifier
        /// </summary>
        public string SupplierCardIdentifier { get { return _purchaseDetail.SupplierCardIdentifier; } }

        /// <summary>
        /// Job information
        /// </summary>
        public RFJobDataModel Job
        {
            get { return _job; }
        }

        /// <summary>
        /// Import duty amount as an absolute value.
        /// </summary>
        public decimal LineImportDutyAmount { get { return _purchaseDetail.LineImportDutyAmount; } }

        /// <summary>
        /// Purchase line description. 
        /// </summary>
        public string LineDescription { get { return _purchaseDetail.LineDescription; } }

        /// <summary>
        /// Purchase line unit amount. 
        /// </summary>
        public decimal LineUnitAmount { get { return _purchaseDetail.LineUnitAmount; } }
        public decimal LineUnitAmountInclusive { get { return _purchaseDetail.LineUnitAmountInclusive; } }
        public decimal LinePercentDiscount { get { return _purchaseDetail.LinePercentDiscount; } }
        /// <summary>
        /// Code identifier for the tax category associated with the purchase line.
        /// </summary>
        public string LineTaxCode { get { return _purchaseDetail.LineTaxCode; } }
        /// <summary>
        /// Total tax amount for purchase line. 
        /// </summary>
        public decimal LineTaxAmount { get { return _purchaseDetail.LineTaxAmount; } }
        /// <summary>
        /// Total charge including line tax amount.
        /// </summary>
        public decimal LineTotalAmount { get { return _purchaseDetail.PurchaseAmount + _purchaseDetail.LineTaxAmount; } }

        #endregion
    }
}
