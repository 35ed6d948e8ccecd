/*
 * Sub-total row for the year-to-date profit and loss. It wraps the parent's data, flags itself as
 * a sub-total, copies ChildLevel and keeps the filter level that decides the name format. It
 * reports a negated id, a generated identifier and a blank padded account number, and keeps the
 * parent's balances.
 */
using VALNEVIK.Huxley.RF.Data.Models.Utilities;
using VALNEVIK.Huxley.RF.Resources.Languages;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.ProfitAndLoss
{
    public class RFProfitAndLossYearToDateSubTotalModel : RFProfitAndLossYearToDateDataModel, ISubTotal
    {
        private readonly int _filterLevel;
        private string _newIdentifier;

        #region Constructors

        // Constructor for Report Filtering all Sub Totals
        public RFProfitAndLossYearToDateSubTotalModel(RFProfitAndLossYearToDateDataModel parent, string newIdentifier,
                                                      int filterLevel)
            : base(parent.RptProfitAndLossYearToDate)
        {
            // Marks the row through the public flag from the profit and loss base.
            IsSubTotal = true;
            // The wrapped data does not carry ChildLevel, so the parent's value is copied.
            ChildLevel = parent.ChildLevel;
            _newIdentifier = newIdentifier;
            _filterLevel = filterLevel;
        }

        #endregion

        #region Properties

        public override int Id
        {
            // A wrapped id of 30 is reported as -30.
            get { return base.Id*(-1); }
        }

        public override string AccountName
        {
            // Filter level 1 shows the account name as is. Other levels, for example 3, show the
            // localized sub-total prefix followed by the name.
            get { return _filterLevel == 1 ? base.AccountName : string.Format(RFStrings.Report_Text_SubTotalPrefix + " {0}", base.AccountName); }
        }

        public override string Identifier
        {
            // Generated from the integer account type, the identifier passed to the constructor
            // and Level.
            get { return Helper.GetSubTotalIdentifier((int)AccountType, _newIdentifier, Level); }
        }

        protected override string PadLeftAccountNumber
        {
            // Based on this row's sub-total Identifier rather than the account's own identifier.
            get { return GetFooterPadLeftAccountNumber(); }
        }

        public override string PaddedAccountNumber
        {
            get { return string.Empty; }
        }

        #endregion
    }
}
