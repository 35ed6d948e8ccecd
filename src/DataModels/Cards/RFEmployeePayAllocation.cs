/*
 * Wraps one employee pay-allocation record for reports, reading its id, type, amount, bank details
 * and statement text straight through and adding a localised label for the type. The card detail
 * model builds up to three of these per employee card and reads an employee's banking fields from
 * the first one.
 */
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Resources.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards
{
    public class RFEmployeePayAllocation : RFDataModel
    {
        public RFEmployeePayAllocation(IRptEmployeePayAllocation payAllocation)
            : base(payAllocation)
        {
            // The record must be non-null, since every property reads from it.
            PayAllocation = payAllocation;
        }

        private IRptEmployeePayAllocation PayAllocation { get; set; }

        public override int Id
        {
            get { return PayAllocation.Id; }
        }
        public AllocationType Type
        {
            get { return PayAllocation.Type; }
        }

        public string TypeText
        {
            get
            {
                // Localised through the product profile held by the shared view-model factory,
                // read each time the property is read.
                return Type.GetLocalisedText(RFDataViewModelFactory.ProductProfile);
            }
        }

        public decimal Amount
        {
            get { return PayAllocation.Amount; }
        }
        public string BSBNumber
        {
            get { return PayAllocation.BSBNumber; }
        }
        public string AccountNumber
        {
            get { return PayAllocation.AccountNumber; }
        }
        public string AccountName
        {
            get { return PayAllocation.AccountName; }
        }
        public string StatementText
        {
            get { return PayAllocation.StatementText; }
        }
    }
}
