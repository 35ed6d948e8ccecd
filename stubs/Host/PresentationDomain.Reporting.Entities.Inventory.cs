// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.PresentationDomain.Reporting.Entities.Inventory
{
    public class RptItemSummary : IRptItemSummary
    {
        public int? AssetAccountId { get; set; }

        public decimal? AverageCost { get; set; }

        public string BuyingUOM { get; set; }

        public int? CostOfSalesAccountId { get; set; }

        public string CustomField1 { get; set; }

        public string CustomField2 { get; set; }

        public string CustomField3 { get; set; }

        public string CustomList1 { get; set; }

        public string CustomList2 { get; set; }

        public string CustomList3 { get; set; }

        public string Description { get; set; }

        public int? ExpenseAccountId { get; set; }

        public int Id { get; set; }

        public int? IncomeAccountId { get; set; }

        public bool IsActive { get; set; }

        public bool IsInventoried { get; set; }

        public string ItemNumber { get; set; }

        public decimal? LastCost { get; set; }

        public decimal? LastPurchasePrice { get; set; }

        public string Name { get; set; }

        public double? QuantityOnHand { get; set; }

        public decimal? SalePrice { get; set; }

        public string SellingUOM { get; set; }

        public decimal? StandardCost { get; set; }

        public string SupplierItemNumber { get; set; }
    }
}
