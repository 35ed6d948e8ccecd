/*
 * Exposes purchase-order header values (customer PO number, ABN and ABN branch, order, due and
 * promised dates, email, fax and currency code) as read-only properties on the purchase order form
 * data model. Nothing is stored here: each getter reads POsummary when it is called, so values
 * follow whatever summary is assigned at that moment. Every property carries one FormField
 * attribute per purchase-order layout it appears on, covering four base layouts plus FullHeight
 * and HalfHeight variants, each with caption, group, style key and sometimes a size. Only
 * CurrencyCode has logic, choosing between the summary's foreign currency and the local currency.
 */
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders;
using System;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders
{
    /// <summary>
    /// The data model which is backing all the data that is requried to produce a form.
    /// The form field order defines the ordering of the fields, but all fields are shipped down.
    /// </summary>
    
    public partial class FormPurchaseOrderBaseDataModel : FormBaseModel
    {
        /// <summary>
        /// The caption reads "Cust PO No." but the value comes from POsummary.InvoiceNo, so any
        /// change to how InvoiceNo is filled also changes this field on the printed form. The
        /// twelve attributes give the same 20 by 103 size on every layout. Like every getter here
        /// that does not use a null-conditional, it throws NullReferenceException if POsummary is
        /// null, so the summary must be assigned before the form reads any field.
        /// </summary>
        [FormField(FormTemplateType.FSPOst, "Cust PO No.", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 103)]
        [FormField(FormTemplateType.FSPOhalfa4, "Cust PO No.", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 103)]
        [FormField(FormTemplateType.FSPOa4, "Cust PO No.", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 103)]
        [FormField(FormTemplateType.FSPOhalfwide, "Cust PO No.", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 103)]

        [FormField(FormTemplateType.FSPOstFullHeight, "Cust PO No.", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 103)]
        [FormField(FormTemplateType.FSPOhalfa3FullHeight, "Cust PO No.", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 103)]
        [FormField(FormTemplateType.FSPOa3FullHeight, "Cust PO No.", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 103)]
        [FormField(FormTemplateType.FSPOhalfwideFullHeight, "Cust PO No.", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 103)]

        [FormField(FormTemplateType.FSPOstHalfHeight, "Cust PO No.", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 103)]
        [FormField(FormTemplateType.FSPOhalfa3HalfHeight, "Cust PO No.", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 103)]
        [FormField(FormTemplateType.FSPOa3HalfHeight, "Cust PO No.", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 103)]
        [FormField(FormTemplateType.FSPOhalfwideHalfHeight, "Cust PO No.", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 103)]

        public string CustPONo { get { return POsummary.InvoiceNo; } }

        /// <summary>
        /// Tagged with ProductRestrictions for ComplianceRegion.AU; whatever reads that attribute
        /// decides when the field is offered. Width depends on the layout while height stays 20.
        /// The four base layouts use 100. The FullHeight st and a3 layouts use 246, and the
        /// FullHeight halfa3 and halfwide layouts use 186. All four HalfHeight layouts use 164. A
        /// new layout needs its own attribute with a width chosen for that group.
        /// </summary>
        [ProductRestrictions(ComplianceRegion.AU)]
        [FormField(FormTemplateType.FSPOst, "Cust/Suppl ABN", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 100)]
        [FormField(FormTemplateType.FSPOhalfa4, "Cust/Suppl ABN", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 100)]
        [FormField(FormTemplateType.FSPOa4, "Cust/Suppl ABN", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 100)]
        [FormField(FormTemplateType.FSPOhalfwide, "Cust/Suppl ABN", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 100)]

        [FormField(FormTemplateType.FSPOstFullHeight, "Cust/Suppl ABN", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 246)]
        [FormField(FormTemplateType.FSPOhalfa3FullHeight, "Cust/Suppl ABN", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 186)]
        [FormField(FormTemplateType.FSPOa3FullHeight, "Cust/Suppl ABN", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 246)]
        [FormField(FormTemplateType.FSPOhalfwideFullHeight, "Cust/Suppl ABN", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 186)]
        
        [FormField(FormTemplateType.FSPOstHalfHeight, "Cust/Suppl ABN", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 164)]
        [FormField(FormTemplateType.FSPOhalfa3HalfHeight, "Cust/Suppl ABN", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 164)]
        [FormField(FormTemplateType.FSPOa3HalfHeight, "Cust/Suppl ABN", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 164)]
        [FormField(FormTemplateType.FSPOhalfwideHalfHeight, "Cust/Suppl ABN", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 164)]
        public string Cust_SupplABN { get { return POsummary.Cust_SupplABN; } }

        /// <summary>
        /// Carries the same AU ProductRestrictions tag as the ABN above it, so the two fields are
        /// offered together. Unlike the ABN, none of its twelve attributes sets FieldHeight or
        /// FieldWidth, so its size comes from whatever FormField does when those are left unset.
        /// The value is passed straight through from POsummary.Cust_SupplABNBranch.
        /// </summary>
        [ProductRestrictions(ComplianceRegion.AU)]
        [FormField(FormTemplateType.FSPOst, "Cust/Suppl ABN Branch", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfa4, "Cust/Suppl ABN Branch", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOa4, "Cust/Suppl ABN Branch", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfwide, "Cust/Suppl ABN Branch", "Purchase Order", StyleKey = "DefaultStyle")]

        [FormField(FormTemplateType.FSPOstFullHeight, "Cust/Suppl ABN Branch", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfa3FullHeight, "Cust/Suppl ABN Branch", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOa3FullHeight, "Cust/Suppl ABN Branch", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfwideFullHeight, "Cust/Suppl ABN Branch", "Purchase Order", StyleKey = "DefaultStyle")]

        [FormField(FormTemplateType.FSPOstHalfHeight, "Cust/Suppl ABN Branch", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfa3HalfHeight, "Cust/Suppl ABN Branch", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOa3HalfHeight, "Cust/Suppl ABN Branch", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfwideHalfHeight, "Cust/Suppl ABN Branch", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Cust_SupplABNBranch { get { return POsummary.Cust_SupplABNBranch; } }

        /// <summary>
        /// BindingStringFormat "d" is the .NET standard short-date specifier, so the printed text
        /// follows the culture in effect when the value is formatted rather than a fixed pattern.
        /// Because the property is DateTime?, a summary with no date gives null and has nothing to
        /// format. Sizes differ by layout group: the base and HalfHeight layouts use height 20 and
        /// width 103, while all four FullHeight layouts use height 50 and width 72.
        /// </summary>
        [FormField(FormTemplateType.FSPOst, "Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 103)]
        [FormField(FormTemplateType.FSPOhalfa4, "Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 103)]
        [FormField(FormTemplateType.FSPOa4, "Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 103)]
        [FormField(FormTemplateType.FSPOhalfwide, "Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 103)]

        [FormField(FormTemplateType.FSPOstFullHeight, "Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldHeight = 50, FieldWidth = 72)]
        [FormField(FormTemplateType.FSPOhalfa3FullHeight, "Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldHeight = 50, FieldWidth = 72)]
        [FormField(FormTemplateType.FSPOa3FullHeight, "Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldHeight = 50, FieldWidth = 72)]
        [FormField(FormTemplateType.FSPOhalfwideFullHeight, "Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldHeight = 50, FieldWidth = 72)]

        [FormField(FormTemplateType.FSPOstHalfHeight, "Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 103)]
        [FormField(FormTemplateType.FSPOhalfa3HalfHeight, "Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 103)]
        [FormField(FormTemplateType.FSPOa3HalfHeight, "Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 103)]
        [FormField(FormTemplateType.FSPOhalfwideHalfHeight, "Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 103)]
        public DateTime? Date { get { return POsummary.Date; } }

        /// <summary>
        /// Uses the same short-date "d" format as Date. Unlike Date, none of its twelve attributes
        /// sets a height or width. A null POsummary.DueDate reaches the form as null.
        /// </summary>
        [FormField(FormTemplateType.FSPOst, "Due Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfa4, "Due Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOa4, "Due Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfwide, "Due Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle")]

        [FormField(FormTemplateType.FSPOstFullHeight, "Due Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfa3FullHeight, "Due Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOa3FullHeight, "Due Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfwideFullHeight, "Due Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle")]

        [FormField(FormTemplateType.FSPOstHalfHeight, "Due Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfa3HalfHeight, "Due Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOa3HalfHeight, "Due Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfwideHalfHeight, "Due Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle")]
        public DateTime? DueDate { get { return POsummary.DueDate; } }

        /// <summary>
        /// Formatted and declared the same way as DueDate on all twelve layouts, with no sizes set.
        /// The value is POsummary.PromisedDate, passed through as a nullable date.
        /// </summary>
        [FormField(FormTemplateType.FSPOst, "Promised Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfa4, "Promised Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOa4, "Promised Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfwide, "Promised Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle")]

        [FormField(FormTemplateType.FSPOstFullHeight, "Promised Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfa3FullHeight, "Promised Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOa3FullHeight, "Promised Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfwideFullHeight, "Promised Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle")]

        [FormField(FormTemplateType.FSPOstHalfHeight, "Promised Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfa3HalfHeight, "Promised Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOa3HalfHeight, "Promised Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfwideHalfHeight, "Promised Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle")]
        public DateTime? PromisedDate { get { return POsummary.PromisedDate; } }


        /// <summary>
        /// The null-conditional on CardAddress1 makes this return null when the summary has no
        /// first card address, instead of throwing. POsummary itself must still be non-null. No
        /// layout sets a size for this field.
        /// </summary>
        [FormField(FormTemplateType.FSPOst, "Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfa4, "Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOa4, "Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfwide, "Email", "Purchase Order", StyleKey = "DefaultStyle")]

        [FormField(FormTemplateType.FSPOstFullHeight, "Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfa3FullHeight, "Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOa3FullHeight, "Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfwideFullHeight, "Email", "Purchase Order", StyleKey = "DefaultStyle")]

        [FormField(FormTemplateType.FSPOstHalfHeight, "Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfa3HalfHeight, "Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOa3HalfHeight, "Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfwideHalfHeight, "Email", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Email { get { return POsummary.CardAddress1?.Email; } }

        /// <summary>
        /// Reads the same CardAddress1 as Email. When that address is missing, both Fax No. and
        /// Email come back null together, while the other fields in this file still read from
        /// POsummary.
        /// </summary>
        [FormField(FormTemplateType.FSPOst, "Fax No.", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfa4, "Fax No.", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOa4, "Fax No.", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfwide, "Fax No.", "Purchase Order", StyleKey = "DefaultStyle")]

        [FormField(FormTemplateType.FSPOstFullHeight, "Fax No.", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfa3FullHeight, "Fax No.", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOa3FullHeight, "Fax No.", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfwideFullHeight, "Fax No.", "Purchase Order", StyleKey = "DefaultStyle")]

        [FormField(FormTemplateType.FSPOstHalfHeight, "Fax No.", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfa3HalfHeight, "Fax No.", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOa3HalfHeight, "Fax No.", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfwideHalfHeight, "Fax No.", "Purchase Order", StyleKey = "DefaultStyle")]
        public string FaxNo { get { return POsummary.CardAddress1?.Fax; } }

        /// <summary>
        /// Only eight FormField attributes are declared here: the four base layouts and the four
        /// FullHeight ones, with none for the HalfHeight variants that every other field in this
        /// file lists. Showing the currency code on a HalfHeight layout would need matching
        /// attributes added. Four ProductRestrictions attributes are stacked below:
        /// ProductCode.ATOST, ProductCode.UK, ProductCode.NZST and a bare true. How they combine is
        /// decided by the code that reads them.
        /// </summary>
        [FormField(FormTemplateType.FSPOst, "Currency Code", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfa4, "Currency Code", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOa4, "Currency Code", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfwide, "Currency Code", "Purchase Order", StyleKey = "DefaultStyle")]

        [FormField(FormTemplateType.FSPOstFullHeight, "Currency Code", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfa3FullHeight, "Currency Code", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOa3FullHeight, "Currency Code", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.FSPOhalfwideFullHeight, "Currency Code", "Purchase Order", StyleKey = "DefaultStyle")]

        [ProductRestrictions(ProductCode.ATOST)]
        [ProductRestrictions(ProductCode.UK)]
        [ProductRestrictions(ProductCode.NZST)]
        [ProductRestrictions(true)]
        public string CurrencyCode
        {
            // The getter is computed on every read and keeps no cached value. A form that reads
            // CurrencyCode several times repeats the check below each time.
            get
            {
                // A null ForeignCurrencyId selects the local currency. In that case a new
                // FormDataModelRepository is built from the model's _context on each read, and its
                // LocalCurrencyFormat.CurrencyCode is returned. Any non-null id returns
                // POsummary.ForeignCurrencyCode as stored, even when that code is empty. For
                // example, a summary with no foreign currency id prints the local code, while one
                // with an id and ForeignCurrencyCode set prints that stored code instead.
                return POsummary.ForeignCurrencyId == null
                    ? new FormDataModelRepository(_context).LocalCurrencyFormat.CurrencyCode
                    : POsummary.ForeignCurrencyCode;
            }
        }
    }
}
