/*
 * Builds a subtotal row from an existing accrual line by rewrapping the parent's report record. It
 * marks the row IsSubTotal and copies the parent's ChildLevel. The Id is the parent's Id negated,
 * and the name gets the localised subtotal prefix except at filter level 1. The identifier comes
 * from Helper.GetSubTotalIdentifier, and the padded account number is always blank.
 */
using VALNEVIK.Huxley.RF.Data.Models.Utilities;
using VALNEVIK.Huxley.RF.Resources.Languages;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.ProfitAndLoss;

public class RFProfitAndLossAccrualSubTotalModel :
    RFProfitAndLossAccrualDataModel, ISubTotal
{
    private readonly int _filterLevel;
    private string _newIdentifier;

    /// <summary>
    /// Only the record and ChildLevel come from the parent. The Level1 to Level4 balance strings
    /// are not copied, so they start null.
    /// </summary>
    public RFProfitAndLossAccrualSubTotalModel(
        RFProfitAndLossAccrualDataModel parent,
        string newIdentifier,
        int filterLevel)
        : base(parent.RptProfitAndLossAccrual)
    {
        IsSubTotal = true;
        ChildLevel = parent.ChildLevel;
        _newIdentifier = newIdentifier;
        _filterLevel = filterLevel;
    }

    /// <summary>
    /// Example: a parent Id of 42 gives -42. Because Id is virtual, the inherited raw-material
    /// checks see the negated value. A parent with Id -99999 therefore yields 99999, so
    /// IsRawMaterialAccount is false and the name is not the raw-material name.
    /// </summary>
    public override int Id => base.Id * -1;

    public override string AccountName
    {
        get
        {
            // At filter level 2, a name N becomes the prefix, a space and then N.
            if (_filterLevel != 1)
            {
                return string.Format(RFStrings.Report_Text_SubTotalPrefix
                                     + " {0}", base.AccountName);
            }

            return base.AccountName;
        }
    }

    public override string Identifier =>
        Helper.GetSubTotalIdentifier((int)AccountType, _newIdentifier,
            Level);

    protected override string PadLeftAccountNumber =>
        GetFooterPadLeftAccountNumber();

    public override string PaddedAccountNumber => string.Empty;
}
