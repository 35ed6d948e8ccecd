/*
 * Wraps one IContractorPaymentsTransaction as a report row for payments to suppliers. Unlike the
 * other purchase models, it does not pass the transaction to the RFDataModel base. Its properties
 * both read and write through to the transaction, so setting a value on this model changes the
 * wrapped object. Supplier builds an RptCardSummary from the supplier name and identifier on first
 * access and caches the resulting RFCardDataModel.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.PresentationDomain.Reporting.Entities.Cards;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    public class RFReportablePaymentsDataModel : RFDataModel
    {
        public RFReportablePaymentsDataModel() { }

        /// <summary>
        /// The transaction is not given to the base constructor; the base parameterless constructor
        /// runs instead.
        /// </summary>
        public RFReportablePaymentsDataModel(IContractorPaymentsTransaction contractorPaymentsTransaction)
        {
            ContractorPymtsTransaction = contractorPaymentsTransaction;
        }

        private IContractorPaymentsTransaction ContractorPymtsTransaction { get; set; }
           
        /// <summary>
        /// Id is the supplier's CardId, so every row for the same supplier shares one Id.
        /// </summary>
        public override int Id
        {
            get { return ContractorPymtsTransaction.CardId; }
        }

        /// <summary>
        /// Each setter writes straight into the wrapped transaction rather than into a copy held by
        /// this model.
        /// </summary>
        public int CardId
        {
            get { return ContractorPymtsTransaction.CardId; }
            set { ContractorPymtsTransaction.CardId = value; }
        }

        public string SupplierName
        {
            get { return ContractorPymtsTransaction.SupplierName; }
            set { ContractorPymtsTransaction.SupplierName = value; }
        }

        public string SupplierIdentifier
        {
            get { return ContractorPymtsTransaction.SupplierIdentifier; }
            set { ContractorPymtsTransaction.SupplierIdentifier = value; }
        }

        public string ABN
        {
            get { return ContractorPymtsTransaction.ABN; }
            set { ContractorPymtsTransaction.ABN = value; }
        }

        public IRptAddresses Address
        {
            get { return ContractorPymtsTransaction.Address; }
            set { ContractorPymtsTransaction.Address = value; }
        }

        public DateTime DateOccurred
        {
            get { return ContractorPymtsTransaction.DateOccurred; }
            set { ContractorPymtsTransaction.DateOccurred = value; }
        }

        public string EventId
        {
            get { return ContractorPymtsTransaction.EventId; }
            set { ContractorPymtsTransaction.EventId = value; }
        }

        public string Source
        {
            get { return ContractorPymtsTransaction.Source; }
            set { ContractorPymtsTransaction.Source = value; }
        }

        public string Memo
        {
            get { return ContractorPymtsTransaction.Memo; }
            set { ContractorPymtsTransaction.Memo = value; }
        }

        /// <summary>
        /// The property names here differ from the transaction's fields: AmountPaid maps to
        /// PurchaseValueTotal and TaxPaid to PurchaseTaxTotal.
        /// </summary>
        public decimal AmountPaid
        {
            get { return ContractorPymtsTransaction.PurchaseValueTotal; }
            set { ContractorPymtsTransaction.PurchaseValueTotal = value; }
        }

        public decimal TaxPaid
        {
            get { return ContractorPymtsTransaction.PurchaseTaxTotal; }
            set { ContractorPymtsTransaction.PurchaseTaxTotal = value; }
        }

        /// <summary>
        /// TaxWithheld maps to PurchaseNoAbnTotal.
        /// </summary>
        public decimal TaxWithheld
        {
            get { return ContractorPymtsTransaction.PurchaseNoAbnTotal; }
            set { ContractorPymtsTransaction.PurchaseNoAbnTotal = value; }
        }

        /// <summary>
        /// GrandTotal is a constant true and does not depend on the transaction.
        /// </summary>
        public bool GrandTotal
        {
            get { return true;  }
        }

        /// <summary>
        /// Cache for Supplier. It is built once and not rebuilt.
        /// </summary>
        private RFCardDataModel _supplier;
        public RFCardDataModel Supplier
        {
            get
            {
                // The card is built from the values current at first read. If SupplierName or
                // SupplierIdentifier is set later, the cached card keeps the old values.
                if(_supplier == null)
                {
                    // The supplier name fills both Name and CompanyName, and the identifier fills
                    // both Identifier and CardIdentifier. IsIndividual is fixed to false.
                    var rptCard = new RptCardSummary
                    {
                        Id = Id,
                        Name = SupplierName,
                        CompanyName = SupplierName,
                        Identifier = SupplierIdentifier,
                        CardIdentifier = SupplierIdentifier,
                        IsIndividual = false
                    };

                    _supplier = new RFCardDataModel(rptCard);
                }

                return _supplier;
            }
        }
    }
}
