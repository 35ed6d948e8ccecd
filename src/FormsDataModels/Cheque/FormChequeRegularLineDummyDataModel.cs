using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Cheque.LaserCheque;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Cheque
{
    /// <summary>
    /// ChequeRegularLine Dummy DataModel.
    /// </summary>
    public class FormLaserChequeRegularLineDummyDataModel : IFrmLaserChequeRegularLine
    {
        /// <summary>
        ///  CONSTRUCTOR.
        /// </summary>
        public FormLaserChequeRegularLineDummyDataModel()
        {
        }

        /// <inheritdoc />
        public string AcctNo => "AcctNo";

        /// <inheritdoc />
        public string AccountName => "AccountName";

        /// <inheritdoc />
        public short? ChartLevel => 22222;

        /// <inheritdoc />
        public decimal? AllocationAmount => 20.00M;

        /// <inheritdoc />
        public string AllocationMemo => "AllocationMemo";

        /// <inheritdoc />
        public AccountType AccountType => AccountType.Cash;

        /// <inheritdoc />
        public int Id => -1;
    }
}
