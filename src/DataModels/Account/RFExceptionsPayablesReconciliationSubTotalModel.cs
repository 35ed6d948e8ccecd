/*
 * Builds a subtotal row from a payables reconciliation row. It prefixes the name with "Total",
 * leaves the padded number empty and derives the account number from the row's level.
 */
namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account
{
    public class RFExceptionsPayablesReconciliationSubTotalModel: RFExceptionsPayablesReconciliationDataModel
    {
        private int _newAccountNumber;
        public RFExceptionsPayablesReconciliationSubTotalModel(RFExceptionsPayablesReconciliationDataModel parent,int newAccountNumber)
            : base(parent.RptExceptionsPayablesReconciliation)
        {
            _newAccountNumber = newAccountNumber;
        }

        public override string AccountName { get { return string.Format("Total {0}:", base.AccountName); } }

        public override int AccountNumber
        {
            get
            {
                string accNo;
                // Level 1 gives 99999999. Any other level right-pads the new number with zeros to
                // four digits and appends 5 - Level nines. For example, 340 at Level 3 gives
                // "3400" + "99" = 340099. A Level above 5 makes the nine count negative and
                // throws.
                if (this.Level == 1)
                {
                    accNo = new string('9', 8);
                }
                else
                {
                    accNo = _newAccountNumber.ToString();
                    accNo = accNo.PadRight(4, '0') + new string('9', 5 - this.Level);
                }

                return int.Parse(accNo);
            }
        }

        public override string PaddedAccountNumber
        {

            get
            {
                return string.Empty;
            }
        }
    }
}
