/*
 * Presents one item purchase-order line as a row of printable form columns. Each public read-only
 * property reads a value from the wrapped IFrmItemPurchaseOrderLine, sometimes reshaping it. Its
 * FormTableColumn attributes give, per template type, the header text, column group, width,
 * alignment, optional number format and default visibility. Price columns pick a local or foreign
 * amount and turn it into a string in the getter, using LocalCurrencyFormat2/6 and
 * ForeignCurrencyFormat2/6 from the base, so they carry no BindingStringFormat. The line is stored
 * only by the constructor that takes it, and every column getter dereferences it.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using System.Windows;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders.Item
{
    /// <summary>
    /// Passes the same line object to FormPurchaseOrderBaseLineDataModel; the column properties
    /// below are declared here.
    /// </summary>
    public class FormItemPurchaseOrderLineDataModel : FormPurchaseOrderBaseLineDataModel
    {
        /// <summary>
        /// Hands null to the base and leaves PurchaseOrderLine unset, so reading any column
        /// property on an instance made this way throws NullReferenceException. The attributes can
        /// still be read by reflection on the type.
        /// </summary>
        public FormItemPurchaseOrderLineDataModel()
            : base(null)
        {

        }
        /// <summary>
        /// The line goes to the base and is also kept here under its item-specific interface type,
        /// so the getters below can reach members such as QtyUnits and SupplierItemNo without a
        /// cast.
        /// </summary>
        public FormItemPurchaseOrderLineDataModel(IFrmItemPurchaseOrderLine purchaseLine)
            :base(purchaseLine)
        {
            PurchaseOrderLine = purchaseLine;
        }

        /// <summary>
        /// Private and set only by the constructor above; it stays null when the parameterless
        /// constructor is used.
        /// </summary>
        private IFrmItemPurchaseOrderLine PurchaseOrderLine { get; set; }

        /// <summary>
        /// Quantity column, shown in all four templates. Read as a .NET custom numeric format, the
        /// first section groups thousands and keeps up to six decimals with at least one integer
        /// digit, and the second section wraps negatives in parentheses without a sign: 1234.5
        /// gives "1,234.5", 0 gives "0" and -2 gives "(2)".
        /// </summary>
        [FormTableColumn(FormTemplateType.AustralasiaPurchaseOrderCopy, "QTY.", FormColumnGroup.Invoice,
            BindingStringFormat = "##,###,##0.######;(##,###,##0.######)", ContentAlignment = HorizontalAlignment.Right, Width = 60)]
        [FormTableColumn(FormTemplateType.AustralasiaePurchaseOrder, "QTY.", FormColumnGroup.Invoice,
            BindingStringFormat = "##,###,##0.######;(##,###,##0.######)", ContentAlignment = HorizontalAlignment.Right, Width = 60)]
        [FormTableColumn(FormTemplateType.UKPurchaseOrder, "QTY.", FormColumnGroup.Invoice,
             BindingStringFormat = "##,###,##0.######;(##,###,##0.######)", ContentAlignment = HorizontalAlignment.Right, Width = 60)]
        [FormTableColumn(FormTemplateType.UKPurchaseOrderCopy, "QTY.", FormColumnGroup.Invoice,
            BindingStringFormat = "##,###,##0.######;(##,###,##0.######)", ContentAlignment = HorizontalAlignment.Right, Width = 60)]
        public decimal? Qty_Units
        {
            // A null quantity passes through unchanged as null.
            get { return PurchaseOrderLine.QtyUnits; }
        }

        /// <summary>
        /// ITEM NO. shows the supplier's item number and is visible by default; the line's own
        /// number is the separate hidden MY ITEM NO. column further down.
        /// </summary>
        [FormTableColumn(FormTemplateType.AustralasiaPurchaseOrderCopy, "ITEM NO.", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Left, Width = 70)]
        [FormTableColumn(FormTemplateType.AustralasiaePurchaseOrder, "ITEM NO.", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Left, Width = 70)]
        [FormTableColumn(FormTemplateType.UKPurchaseOrder, "ITEM NO.", FormColumnGroup.Invoice,
           ContentAlignment = HorizontalAlignment.Left, Width = 70)]
        [FormTableColumn(FormTemplateType.UKPurchaseOrderCopy, "ITEM NO.", FormColumnGroup.Invoice,
           ContentAlignment = HorizontalAlignment.Left, Width = 70)]
        public string SupplierItemNo
        {
            get { return PurchaseOrderLine.SupplierItemNo; }
        }

        /// <summary>
        /// Declared for the two Australasia templates only, so the UK templates have no column for
        /// it. The value is already a formatted string, hence no BindingStringFormat.
        /// </summary>
        [FormTableColumn(FormTemplateType.AustralasiaPurchaseOrderCopy, "PRICE 2", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Right, Width= 80)]
        [FormTableColumn(FormTemplateType.AustralasiaePurchaseOrder, "PRICE 2", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Right, Width = 80)]
        public string ExPrice2
        {
            get
            {
                // The branch depends on whether the line has a foreign currency id, not on the
                // amounts: with no id the local ExPrice is formatted with LocalCurrencyFormat2,
                // otherwise ExPriceForeign with ForeignCurrencyFormat2. If the chosen amount is
                // null, the null-conditional call returns null rather than throwing, even when the
                // other amount is set.
                if (PurchaseOrderLine.ForeignCurrencyId == null)
                    return PurchaseOrderLine.ExPrice?.ToString(LocalCurrencyFormat2);
                else
                    return PurchaseOrderLine.ExPriceForeign?.ToString(ForeignCurrencyFormat2);
            }
        }

        /// <summary>
        /// Headed PRICE and visible on the Australasia templates, but headed Ex PRICE and hidden on
        /// the UK ones. With the IncPrice columns, this makes the visible PRICE column the Ex
        /// amount on Australasia forms and the Inc amount on UK forms.
        /// </summary>
        [FormTableColumn(FormTemplateType.AustralasiaPurchaseOrderCopy, "PRICE", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Right, Width = 80)]
        [FormTableColumn(FormTemplateType.AustralasiaePurchaseOrder, "PRICE", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Right, Width = 80)]
        [FormTableColumn(FormTemplateType.UKPurchaseOrder, "Ex PRICE", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Right, Width = 90, IsVisible = false)]
         [FormTableColumn(FormTemplateType.UKPurchaseOrderCopy, "Ex PRICE", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Right, Width = 90, IsVisible = false)]
        public string ExPrice
        {
            get
            {
                // Same currency choice as ExPrice2 but with the Format6 variants; the two getters
                // share no code, so the selection rule lives in both.
                if (PurchaseOrderLine.ForeignCurrencyId == null)
                    return PurchaseOrderLine.ExPrice?.ToString(LocalCurrencyFormat6);
                else
                    return PurchaseOrderLine.ExPriceForeign?.ToString(ForeignCurrencyFormat6);
            }
        }

        [FormTableColumn(FormTemplateType.AustralasiaPurchaseOrderCopy, "UNIT", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Center, Width = 40)]
        [FormTableColumn(FormTemplateType.AustralasiaePurchaseOrder, "UNIT", FormColumnGroup.Invoice,
          ContentAlignment = HorizontalAlignment.Center, Width = 40)]
        [FormTableColumn(FormTemplateType.UKPurchaseOrder, "UNIT", FormColumnGroup.Invoice,
          ContentAlignment = HorizontalAlignment.Center, Width = 40)]
        [FormTableColumn(FormTemplateType.UKPurchaseOrderCopy, "UNIT", FormColumnGroup.Invoice,
          ContentAlignment = HorizontalAlignment.Center, Width = 40)]
        public string Unit
        {
            get { return PurchaseOrderLine.Unit; }
        }

        /// <summary>
        /// Discount column in all four templates. The .NET % specifier multiplies by 100 before
        /// printing, so the getter first divides the stored percentage by 100. Negatives print in
        /// parentheses.
        /// </summary>
        [FormTableColumn(FormTemplateType.AustralasiaPurchaseOrderCopy, "DISC %", FormColumnGroup.Invoice,
            BindingStringFormat = "0.##%;(0.##%)", ContentAlignment = HorizontalAlignment.Right, Width = 50)]
        [FormTableColumn(FormTemplateType.AustralasiaePurchaseOrder, "DISC %", FormColumnGroup.Invoice,
            BindingStringFormat = "0.##%;(0.##%)", ContentAlignment = HorizontalAlignment.Right, Width = 50)]
        [FormTableColumn(FormTemplateType.UKPurchaseOrder, "DISC %", FormColumnGroup.Invoice,
            BindingStringFormat = "0.##%;(0.##%)", ContentAlignment = HorizontalAlignment.Right, Width = 50)]
        [FormTableColumn(FormTemplateType.UKPurchaseOrderCopy, "DISC %", FormColumnGroup.Invoice,
            BindingStringFormat = "0.##%;(0.##%)", ContentAlignment = HorizontalAlignment.Right, Width = 50)]
        public decimal? DiscPercentage
        {
            // A stored 0 becomes null, so null is bound instead of 0%. A null stays null because
            // null == 0.0M is false and null / 100 is null. Example: 12.5 becomes 0.125, which
            // prints as "12.5%", and -5 prints as "(5%)".
            get { return PurchaseOrderLine.DiscPercentage == 0.0M ? null : PurchaseOrderLine.DiscPercentage / 100; }
        }

        /// <summary>
        /// Headed INC PRICE 2 and hidden on the Australasia templates, but headed PRICE 2 and
        /// visible on the UK templates.
        /// </summary>
        [FormTableColumn(FormTemplateType.AustralasiaPurchaseOrderCopy, "INC PRICE 2", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Right, Width = 90, IsVisible = false)]
        [FormTableColumn(FormTemplateType.AustralasiaePurchaseOrder, "INC PRICE 2", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Right, Width = 90, IsVisible = false)]
        [FormTableColumn(FormTemplateType.UKPurchaseOrder, "PRICE 2", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Right, Width = 80)]
        [FormTableColumn(FormTemplateType.UKPurchaseOrderCopy, "PRICE 2", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Right, Width = 80)]
        public string IncPrice2
        {
            get
            {
                // Unlike the Ex prices, the choice here rests on the foreign amount itself.
                // IncPriceForeign is used only when it is non-null and non-zero; otherwise the
                // local IncPrice is formatted with LocalCurrencyFormat2. So a foreign-currency
                // line whose IncPriceForeign is 0 prints its local inc price while its Ex columns
                // print foreign amounts.
                if (PurchaseOrderLine.IncPriceForeign == null || PurchaseOrderLine.IncPriceForeign == 0M)
                    return PurchaseOrderLine.IncPrice?.ToString(LocalCurrencyFormat2);
                else
                    return PurchaseOrderLine.IncPriceForeign?.ToString(ForeignCurrencyFormat2);
            }
        }

        /// <summary>
        /// Mirrors IncPrice2 in headers and default visibility: hidden as INC PRICE on Australasia
        /// forms, visible as PRICE on UK forms.
        /// </summary>
        [FormTableColumn(FormTemplateType.AustralasiaPurchaseOrderCopy, "INC PRICE", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Right, Width = 90, IsVisible = false)]
        [FormTableColumn(FormTemplateType.AustralasiaePurchaseOrder, "INC PRICE", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Right, Width = 90, IsVisible = false)]
        [FormTableColumn(FormTemplateType.UKPurchaseOrder, "PRICE", FormColumnGroup.Invoice,
           ContentAlignment = HorizontalAlignment.Right, Width = 80)]
        [FormTableColumn(FormTemplateType.UKPurchaseOrderCopy, "PRICE", FormColumnGroup.Invoice,
           ContentAlignment = HorizontalAlignment.Right, Width = 80)]
        public string IncPrice
        {
            get
            {
                // Same null-or-zero test as IncPrice2, formatting with the Format6 variants
                // instead.
                if (PurchaseOrderLine.IncPriceForeign == null || PurchaseOrderLine.IncPriceForeign == 0M)
                    return PurchaseOrderLine.IncPrice?.ToString(LocalCurrencyFormat6);
                else
                    return PurchaseOrderLine.IncPriceForeign?.ToString(ForeignCurrencyFormat6);
            }
        }

        /// <summary>
        /// The three custom fields, the three custom lists, the description and MY ITEM NO. below
        /// all return their same-named line member unchanged. Each is declared in all four
        /// templates as a left-aligned column with IsVisible = false; all of them are 200 wide
        /// except MY ITEM NO., which is 70.
        /// </summary>
        [FormTableColumn(FormTemplateType.AustralasiaPurchaseOrderCopy, "ITEM CUSTOM FIELD 1", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Left, Width = 200, IsVisible = false)]
        [FormTableColumn(FormTemplateType.AustralasiaePurchaseOrder, "ITEM CUSTOM FIELD 1", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Left, Width = 200, IsVisible = false)]
        [FormTableColumn(FormTemplateType.UKPurchaseOrder, "ITEM CUSTOM FIELD 1", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Left, Width = 200, IsVisible = false)]
         [FormTableColumn(FormTemplateType.UKPurchaseOrderCopy, "ITEM CUSTOM FIELD 1", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Left, Width = 200, IsVisible = false)]
        public string ItemCustomField1
        {
            get { return PurchaseOrderLine.ItemCustomField1; }
        }

        [FormTableColumn(FormTemplateType.AustralasiaPurchaseOrderCopy, "ITEM CUSTOM FIELD 2", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Left, Width = 200, IsVisible = false)]
        [FormTableColumn(FormTemplateType.AustralasiaePurchaseOrder, "ITEM CUSTOM FIELD 2", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Left, Width = 200, IsVisible = false)]
        [FormTableColumn(FormTemplateType.UKPurchaseOrder, "ITEM CUSTOM FIELD 2", FormColumnGroup.Invoice,
          ContentAlignment = HorizontalAlignment.Left, Width = 200, IsVisible = false)]
         [FormTableColumn(FormTemplateType.UKPurchaseOrderCopy, "ITEM CUSTOM FIELD 2", FormColumnGroup.Invoice,
          ContentAlignment = HorizontalAlignment.Left, Width = 200, IsVisible = false)]
        public string ItemCustomField2
        {
            get { return PurchaseOrderLine.ItemCustomField2; }
        }

        [FormTableColumn(FormTemplateType.AustralasiaPurchaseOrderCopy, "ITEM CUSTOM FIELD 3", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Left, Width = 200, IsVisible = false)]
        [FormTableColumn(FormTemplateType.AustralasiaePurchaseOrder, "ITEM CUSTOM FIELD 3", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Left, Width = 200, IsVisible = false)]
        [FormTableColumn(FormTemplateType.UKPurchaseOrder, "ITEM CUSTOM FIELD 3", FormColumnGroup.Invoice,
          ContentAlignment = HorizontalAlignment.Left, Width = 200, IsVisible = false)]
         [FormTableColumn(FormTemplateType.UKPurchaseOrderCopy, "ITEM CUSTOM FIELD 3", FormColumnGroup.Invoice,
          ContentAlignment = HorizontalAlignment.Left, Width = 200, IsVisible = false)]
        public string ItemCustomField3
        {
            get { return PurchaseOrderLine.ItemCustomField3; }
        }

        [FormTableColumn(FormTemplateType.AustralasiaPurchaseOrderCopy, "ITEM CUSTOM LIST 1", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Left, Width = 200, IsVisible = false)]
        [FormTableColumn(FormTemplateType.AustralasiaePurchaseOrder, "ITEM CUSTOM LIST 1", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Left, Width = 200, IsVisible = false)]
        [FormTableColumn(FormTemplateType.UKPurchaseOrder, "ITEM CUSTOM LIST 1", FormColumnGroup.Invoice,
          ContentAlignment = HorizontalAlignment.Left, Width = 200, IsVisible = false)]
        [FormTableColumn(FormTemplateType.UKPurchaseOrderCopy, "ITEM CUSTOM LIST 1", FormColumnGroup.Invoice,
          ContentAlignment = HorizontalAlignment.Left, Width = 200, IsVisible = false)]
        public string ItemCustomList1
        {
            get { return PurchaseOrderLine.ItemCustomList1; }
        }

        [FormTableColumn(FormTemplateType.AustralasiaPurchaseOrderCopy, "ITEM CUSTOM LIST 2", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Left, Width = 200, IsVisible = false)]
        [FormTableColumn(FormTemplateType.AustralasiaePurchaseOrder, "ITEM CUSTOM LIST 2", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Left, Width = 200, IsVisible = false)]
        [FormTableColumn(FormTemplateType.UKPurchaseOrder, "ITEM CUSTOM LIST 2", FormColumnGroup.Invoice,
          ContentAlignment = HorizontalAlignment.Left, Width = 200, IsVisible = false)]
       [FormTableColumn(FormTemplateType.UKPurchaseOrderCopy, "ITEM CUSTOM LIST 2", FormColumnGroup.Invoice,
          ContentAlignment = HorizontalAlignment.Left, Width = 200, IsVisible = false)]
        public string ItemCustomList2
        {
            get { return PurchaseOrderLine.ItemCustomList2; }
        }

        [FormTableColumn(FormTemplateType.AustralasiaPurchaseOrderCopy, "ITEM CUSTOM LIST 3", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Left, Width = 200, IsVisible = false)]
        [FormTableColumn(FormTemplateType.AustralasiaePurchaseOrder, "ITEM CUSTOM LIST 3", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Left, Width = 200, IsVisible = false)]
        [FormTableColumn(FormTemplateType.UKPurchaseOrder, "ITEM CUSTOM LIST 3", FormColumnGroup.Invoice,
         ContentAlignment = HorizontalAlignment.Left, Width = 200, IsVisible = false)]
         [FormTableColumn(FormTemplateType.UKPurchaseOrderCopy, "ITEM CUSTOM LIST 3", FormColumnGroup.Invoice,
         ContentAlignment = HorizontalAlignment.Left, Width = 200, IsVisible = false)]
        public string ItemCustomList3
        {
            get { return PurchaseOrderLine.ItemCustomList3; }
        }

        /// <summary>
        /// Description column, hidden in every template like the custom columns; the text is
        /// returned as stored on the line.
        /// </summary>
        [FormTableColumn(FormTemplateType.AustralasiaPurchaseOrderCopy, "ITEM DESCRIPTION", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Left, Width = 200, IsVisible = false)]
        [FormTableColumn(FormTemplateType.AustralasiaePurchaseOrder, "ITEM DESCRIPTION", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Left, Width = 200, IsVisible = false)]
        [FormTableColumn(FormTemplateType.UKPurchaseOrder, "ITEM DESCRIPTION", FormColumnGroup.Invoice,
          ContentAlignment = HorizontalAlignment.Left, Width = 200, IsVisible = false)]
        [FormTableColumn(FormTemplateType.UKPurchaseOrderCopy, "ITEM DESCRIPTION", FormColumnGroup.Invoice,
          ContentAlignment = HorizontalAlignment.Left, Width = 200, IsVisible = false)]
        public string ItemDescription
        {
            get { return PurchaseOrderLine.ItemDescription; }
        }

        /// <summary>
        /// The line's own item number, as opposed to SupplierItemNo under ITEM NO.; it is hidden
        /// and 70 wide.
        /// </summary>
        [FormTableColumn(FormTemplateType.AustralasiaPurchaseOrderCopy, "MY ITEM NO.", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Left, Width = 70, IsVisible = false)]
        [FormTableColumn(FormTemplateType.AustralasiaePurchaseOrder, "MY ITEM NO.", FormColumnGroup.Invoice,
            ContentAlignment = HorizontalAlignment.Left, Width = 70, IsVisible = false)]
        [FormTableColumn(FormTemplateType.UKPurchaseOrder, "MY ITEM NO.", FormColumnGroup.Invoice,
           ContentAlignment = HorizontalAlignment.Left, Width = 70, IsVisible = false)]
        [FormTableColumn(FormTemplateType.UKPurchaseOrderCopy, "MY ITEM NO.", FormColumnGroup.Invoice,
           ContentAlignment = HorizontalAlignment.Left, Width = 70, IsVisible = false)]
        public string MyItemNo
        {
            get { return PurchaseOrderLine.MyItemNo; }
        }

        /// <summary>
        /// Received quantity, hidden in all four templates. Unlike QTY., this format has only #
        /// placeholders and at most two decimals. As a .NET custom format, 0 prints as an empty
        /// string, 0.5 as ".5" and 1234.567 as "1,234.57". Negatives go in parentheses.
        /// </summary>
        [FormTableColumn(FormTemplateType.AustralasiaPurchaseOrderCopy, "RECEIVED", FormColumnGroup.Invoice,
            BindingStringFormat = "##,###,###.##;(##,###,###.##)", ContentAlignment = HorizontalAlignment.Right, Width = 70, IsVisible = false)]
        [FormTableColumn(FormTemplateType.AustralasiaePurchaseOrder, "RECEIVED", FormColumnGroup.Invoice,
            BindingStringFormat = "##,###,###.##;(##,###,###.##)", ContentAlignment = HorizontalAlignment.Right, Width = 70, IsVisible = false)]
        [FormTableColumn(FormTemplateType.UKPurchaseOrder, "RECEIVED", FormColumnGroup.Invoice,
            BindingStringFormat = "##,###,###.##;(##,###,###.##)", ContentAlignment = HorizontalAlignment.Right, Width = 70, IsVisible = false)]
        [FormTableColumn(FormTemplateType.UKPurchaseOrderCopy, "RECEIVED", FormColumnGroup.Invoice,
            BindingStringFormat = "##,###,###.##;(##,###,###.##)", ContentAlignment = HorizontalAlignment.Right, Width = 70, IsVisible = false)]
        public decimal? ReceivedQty
        {
            get { return PurchaseOrderLine.ReceivedQty; }
        }
    }
}
