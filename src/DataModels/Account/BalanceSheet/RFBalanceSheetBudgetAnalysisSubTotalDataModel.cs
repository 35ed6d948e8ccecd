/*
 * Sub-total row built from an existing budget analysis row. It wraps the same budget data and
 * copies the parent's ChildLevel, then overrides how the row is identified and labelled. Id is
 * negated, the name gets the localized sub-total prefix, the identifier is generated from the
 * account type, the supplied identifier and Level, and the padded account number is blank.
 */
using VALNEVIK.Huxley.RF.Data.Models.Utilities;
using VALNEVIK.Huxley.RF.Resources.Languages;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.BalanceSheet
{
    public class RFBalanceSheetBudgetAnalysisSubTotalDataModel : RFBalanceSheetBudgetAnalysisDataModel, ISubTotal
    {
        private string _newIdentifier;

        #region Constructors

        public RFBalanceSheetBudgetAnalysisSubTotalDataModel(RFBalanceSheetBudgetAnalysisDataModel parent, string newIdentifier)
            : base(parent.RptBalanceSheetBudgetAnalysis)
        {
            _newIdentifier = newIdentifier;
            // ChildLevel is not taken from the wrapped data, so it has to be copied from the
            // parent row explicitly.
            ChildLevel = parent.ChildLevel;
        }

        #endregion

        #region Properties

        public override int Id
        {
            // Negates the wrapped account's id. For example, 42 becomes -42.
            get { return base.Id * (-1); }
        }

        public override string AccountName
        {
            get { return string.Format(RFStrings.Report_Text_SubTotalPrefix + " {0}", base.AccountName); }
        }

        public override string Identifier
        {
            // The account type is passed as its integer value together with the identifier given
            // to the constructor.
            get { return Helper.GetSubTotalIdentifier((int)AccountType, _newIdentifier, Level); }
        }

        protected override string PadLeftAccountNumber
        {
            // Derived from the overridden Identifier rather than from the account's own
            // identifier.
            get { return GetFooterPadLeftAccountNumber(); }
        }

        public override string PaddedAccountNumber
        {
            get { return string.Empty; }
        }

        #endregion
    }
}
