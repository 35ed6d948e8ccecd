// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory.Items
{
    public interface IRptAutoBuildItem
    {
        int Id { get; set; }
        int BuiltItemId { get; set; }
        string BuiltItemNumber { get; set; }
        string BuiltItemName { get; set; }
        decimal BuiltQuantity { get; set; }
        string BuiltItemDescription { get; set; }
        string BuiltCustomList1 { get; set; }
        string BuiltCustomList2 { get; set; }
        string BuiltCustomList3 { get; set; }
        string BuiltCustomField1 { get; set; }
        string BuiltCustomField2 { get; set; }
        string BuiltCustomField3 { get; set; }
        int ComponentItemId { get; set; }
        string ComponentItemNumber { get; set; }
        string ComponentItemName { get; set; }
        string ComponentItemDescription { get; set; }
        decimal ComponentQuantityRequired { get; set; }
        decimal? ComponentAverageCost { get; set; }
        decimal ComponentStandardCost { get; set; }
        string ComponentSellingUnitOfMeasure { get; set; }
        decimal ComponentItemsPerSellingUnit { get; set; }
        string ComponentBuyingUnitOfMeasure { get; set; }
        decimal ComponentItemsPerBuyingUnit { get; set; }
        decimal? ComponentQuantityOnHand { get; set; }
        decimal ComponentQuantityOnOrder { get; set; }
        decimal ComponentQuantityCommitted { get; set; }
        decimal ComponentReorderQuantity { get; set; }
        decimal ComponentRestockingLevel { get; set; }
        string ComponentCustomList1 { get; set; }
        string ComponentCustomList2 { get; set; }
        string ComponentCustomList3 { get; set; }
        string ComponentCustomField1 { get; set; }
        string ComponentCustomField2 { get; set; }
        string ComponentCustomField3 { get; set; }
    }

    public interface IRptItemsSalesHistory
    {
        int Id { get; set; }
        string ItemNumber { get; set; }
        string ItemName { get; set; }
        string CustomList1 { get; set; }
        string CustomList2 { get; set; }
        string CustomList3 { get; set; }
        IList<IRptItemRegister> History { get; set; }
    }

    public interface IRptItemRegister
    {
    }
}
