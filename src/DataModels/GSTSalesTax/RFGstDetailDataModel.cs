using System;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.GSTSalesTax
{
    /// <summary>
    ///   GST Detail data model.
    /// </summary>
    public class RFGstDetailDataModel : RFGstSummaryDataModel
    {
        /// <summary>
        /// Only the constructor sets this. The detail getters read it without a null check, so they
        /// need an instance built with a non-null row.
        /// </summary>
        private IRptGSTDetail RptGSTDetail;

        #region Ctors

        /// <summary>
        /// Initializes a new instance of the RFGstDetailDataModel class.
        /// </summary>
        public RFGstDetailDataModel() : this( null ) { }
        /// <summary>
        /// Initializes a new instance of the RFGstDetailDataModel class.
        /// </summary>
        /// <param name="rptGSTDetail">Report GST detail.</param>
        public RFGstDetailDataModel( IRptGSTDetail rptGSTDetail ) : base( rptGSTDetail )
        {
            RptGSTDetail = rptGSTDetail;
            // The base constructor has already set the flag from this same row. The guard keeps
            // the parameterless constructor's null row from being dereferenced, so the flag stays
            // false as the base left it.
            if ( RptGSTDetail != null ) IsP13FlagOn = RptGSTDetail.Is13Period;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Built on first read from TaxId, TaxCode and TaxDescription, then cached for the life of
        /// the instance. The first read therefore needs a non-null report row.
        /// </summary>
        public RFGstDetailTaxGroup TaxCodeGroup { get { return _taxCodeGroup ?? ( _taxCodeGroup = new RFGstDetailTaxGroup( TaxId, TaxCode, TaxDescription ) ); } }
        private RFGstDetailTaxGroup _taxCodeGroup;

        /// <summary>
        /// Journal and TimeBilling event identifier.
        /// </summary>
        public int EventId { get { return RptGSTDetail.EventId; } }

        /// <summary>
        /// Bas report entry date.
        /// </summary>
        public DateTime Date { get { return RptGSTDetail.Date; } }

        /// <summary>
        /// GST numeric id associated with the entry.
        /// </summary>
        public string IDNumber { get { return RptGSTDetail.IDNumber; } }

        /// <summary>
        /// Customer or supplier.
        /// </summary>
        public string Name { get { return RptGSTDetail.Name; } }

        /// <summary>
        /// Journal Memo if SourceJournalType is Journal. Charge Description if SourceJournalType is TimeBilling.
        /// </summary>
        public string Memo { get { return RptGSTDetail.Memo; } }

        /// <summary>
        /// Purchase Invoice Number for Supplier.
        /// </summary>
        public string InvPONo { get { return RptGSTDetail.InvPONo; } }


        /// <summary>
        /// Purpose of the journal entry.
        /// </summary>
        [ProductRestrictions( ProductCode.Common )]
        public string Category { get { return RptGSTDetail.Category; } }

        /// <summary>
        /// ABN of company.
        /// </summary>
        [ProductRestrictions( ProductCode.Common )]
        [ProductRestrictions( ComplianceRegion.Canada )]
        public string ABN { get { return RptGSTDetail.ABN; } }

        /// <summary>
        /// Company ABN branch.
        /// </summary>
        [ProductRestrictions( ProductCode.Common )]
        [ProductRestrictions( ComplianceRegion.Canada )]
        public string ABNBranch { get { return RptGSTDetail.ABNBranch; } }

        /// <summary>
        /// Identifies source of single line GST transaction (Journal or TimeBilling).
        /// </summary>
        public string SourceJournalType { get { return RptGSTDetail.SourceJournalType; } }

        /// <summary>
        /// Register associated with the journal line.
        /// </summary>
        [ProductRestrictions( ProductCode.Common )]
        [ProductRestrictions( ComplianceRegion.Canada )]
        [ProductRestrictions( ComplianceRegion.SwitzerlandIC )]
        public string GstId { get { return RptGSTDetail.GstId; } }

        #endregion
    }
}
