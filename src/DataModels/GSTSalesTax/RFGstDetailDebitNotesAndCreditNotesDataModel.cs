using System;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.GSTSalesTax
{
    /// <summary>
    /// The data that represents a detail entry in GST detailed debit and credit notes report.
    /// </summary>
    /// <remarks>
    /// This model takes its data directly from the report, and overrides the inherited one where it should treat the data differently.
    /// For example InputValue is calculated, instead of using what's stored in the report.  OutputValue uses the base classes SaleValue property.
    /// </remarks>
    public class RFGstDetailDebitNotesAndCreditNotesDataModel : RFGstSummaryDataModel
    {
        #region Fields

        /// <summary>
        /// Holds the same row handed to the base constructor. The bound getters dereference it
        /// unchecked, so an instance made with the parameterless constructor throws on first read.
        /// </summary>
        private IRptGstDetailDebitNotesAndCreditNotes RptGSTDetailDebitNotesAndCreditNotes;
        private int? _foreignCurrencyId;
        private IRptCurrency _currency;

        #endregion

        #region Constructor

        /// <summary>
        /// Passes a null row. The base then leaves IsP13FlagOn false, and every report-backed
        /// getter fails until a row is supplied by another route.
        /// </summary>
        public RFGstDetailDebitNotesAndCreditNotesDataModel()
            : this(null)
        { }

        public RFGstDetailDebitNotesAndCreditNotesDataModel(IRptGstDetailDebitNotesAndCreditNotes rptGSTDetailDebitNotesAndCreditNotes)
            : base(rptGSTDetailDebitNotesAndCreditNotes)
        {
            RptGSTDetailDebitNotesAndCreditNotes = rptGSTDetailDebitNotesAndCreditNotes;
        }

        #endregion

        #region Properties

        #region Bound

        /// <summary>
        /// The eve ntry type identifier
        /// </summary>
        public int BusinessEventID { get { return RptGSTDetailDebitNotesAndCreditNotes.BusinessEventID; } }

        /// <summary>
        /// The invoice date
        /// </summary>
        public DateTime Date { get { return RptGSTDetailDebitNotesAndCreditNotes.Date; } }
        
        /// <summary>
        /// The invoice number
        /// </summary>
        public string IDNumber { get { return RptGSTDetailDebitNotesAndCreditNotes.IDNumber; } }

        /// <summary>
        /// The card name
        /// </summary>
        public string Name { get { return RptGSTDetailDebitNotesAndCreditNotes.Name; } }

        /// <summary>
        /// The memo
        /// </summary>
        public string Memo { get { return RptGSTDetailDebitNotesAndCreditNotes.Memo; } }

        /// <summary>
        /// The Tax ID
        /// </summary>
        public string CardTaxID { get { return RptGSTDetailDebitNotesAndCreditNotes.CardTaxID; } }

        /// <summary>
        /// The category
        /// </summary>
        [ProductRestrictions(ProductCode.Common)]
        public string Category { get { return RptGSTDetailDebitNotesAndCreditNotes.Category; } }

        #endregion

        #region Calculated/Unbound

        /// <summary>
        /// The output tax
        /// </summary>
        public decimal? OutputValue { get { return SaleValue ??  null; } }

        /// <summary>
        /// The input value
        /// </summary>
        [ProductRestrictions(ProductCode.Common)]
        public decimal? InputValue {
            get
            {
                decimal taxPaid = TaxPaid ?? decimal.Zero;

                // No purchase value means no input value, so the cell stays blank rather than
                // showing zero.
                if (PurchaseValue == null)
                    return null;

                // Only the exact, case-sensitive code "IMP" has its tax paid taken off. For
                // example, PurchaseValue 110 and TaxPaid 10 give 100 for "IMP" and 110 for any
                // other code. TaxPaid already falls back to 0 when a purchase value exists, so the
                // zero default here seldom applies.
                return TaxCode == "IMP" ? (PurchaseValue ?? 0) - taxPaid : (PurchaseValue ?? 0);
            }
        }

        #endregion

        /// <summary>
        /// Hides the base member of the same name. Which one runs depends on the static type the
        /// caller holds, and the getter always reads the report row.
        /// </summary>
        public int? ForeignCurrencyId { get { return RptGSTDetailDebitNotesAndCreditNotes.ForeignCurrencyId; } set { _foreignCurrencyId = value; } }

        /// <summary>
        /// The currency &amp; exchange details.
        /// </summary>
        [ProductRestrictions(true)]
        public IRptCurrency Currency { get { return RptGSTDetailDebitNotesAndCreditNotes.Currency; } set { _currency = value; } }
        #endregion
    }
}
