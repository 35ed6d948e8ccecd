/*
 * Wraps a referral-source summary row for reporting and pairs it with a grouping model that
 * exposes the same amount under a grand-level Id. The row model's Id, name and local amount come
 * straight from the wrapped IRptReferralSourceSummary. Its grouping model is built on first access
 * and reused afterwards.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFReferralSourceSummaryDataModel : RFDataModel, IHasStateDataModel
    {
        private RFReferralSourceSummaryGroupingDataModel _referralSourceSummaryGroupingDataModel;

        public RFReferralSourceSummaryDataModel()
        { }
        public RFReferralSourceSummaryDataModel(IRptReferralSourceSummary referralSourceSummaryModel) : base(referralSourceSummaryModel)
        {
            ReferralSourceSummaryModel = referralSourceSummaryModel;
        }

        private IRptReferralSourceSummary ReferralSourceSummaryModel { get; set; }

        public int ForeignCurrencyId
        {
            // A null foreign currency id maps to 0, so callers test for 0 instead of null.
            get { return ReferralSourceSummaryModel.AmountValue.ForeignCurrencyId == null ? 0 : ReferralSourceSummaryModel.AmountValue.ForeignCurrencyId.Value; }
        }

        public override int Id
        {
            get { return ReferralSourceSummaryModel.Id; }
        }

        public string ReferralSourceName
        {
            get { return ReferralSourceSummaryModel.ReferralSourceName; }
        }

        public decimal Amount
        {
            get
            {
                // Uses the local-currency value only, with no switch to a foreign amount even when
                // ForeignCurrencyId is nonzero.
                return ReferralSourceSummaryModel.AmountValue.ValueInLocalCurrency;
            }
        }

      #region IHasStateDataModel implementation

        public bool IsActiveState
        {
            // Every referral-source row reports itself as active.
            get { return true; }
        }

        #endregion 

        public RFReferralSourceSummaryGroupingDataModel ReferralSourceSummaryGroupingDataModel
        {
            get
            {
                // Created once per row and cached in the field, so repeated reads return the same
                // grouping object.
                if (_referralSourceSummaryGroupingDataModel == null)
                {
                    _referralSourceSummaryGroupingDataModel = new RFReferralSourceSummaryGroupingDataModel(ReferralSourceSummaryModel);
                }
                return _referralSourceSummaryGroupingDataModel;
            }
        }
      
    }

    /// <summary>
    /// Groups rows by GrandReferralSourceCacheId: rows sharing that value share an Id here, while
    /// each keeps its own Amount.
    /// </summary>
    public class RFReferralSourceSummaryGroupingDataModel : RFDataModel
    {
        public RFReferralSourceSummaryGroupingDataModel(IRptReferralSourceSummary referralSourceSummaryModel)
        {
            ReferralSourceSummaryModel = referralSourceSummaryModel;
        }

        private IRptReferralSourceSummary ReferralSourceSummaryModel { get; set; }

        public override int Id
        {
            get { return ReferralSourceSummaryModel.GrandReferralSourceCacheId; }
        }

        public decimal Amount
        {
            get
            {
                return ReferralSourceSummaryModel.AmountValue.ValueInLocalCurrency;
            }
        }
    }
}
