/*
 * Wraps a bank account report record so its Id and account name can be bound as a list item.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Banking;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Banking
{
    public class RFMPowerBankAccountDataModel : RFDataModel
    {
        /// <summary>
        /// Leaves BankAccount unset, so Id and Description have no record to read from.
        /// </summary>
        public RFMPowerBankAccountDataModel()
        {

        }
        
        public RFMPowerBankAccountDataModel(IRptMPowerBankAccount bankAccount)
        {
            this.BankAccount = bankAccount;
        }

        private IRptMPowerBankAccount BankAccount { get; set; }

        public override int Id
        {
            get { return this.BankAccount.Id; }
        }

        public string Description
        {
            // Description is the account's AccountName.
            get { return this.BankAccount.AccountName; }
        }
    }
}
