/*
 * Provides read-only values for a purchase order form: the purchase type label, the tax
 * registration number, the salutation, the ship date, the supplier invoice number, the terms text
 * and the web address. Every value is read from POsummary when the property is accessed. Terms is
 * the only property that takes an extra step, going through TempTerm, which builds one
 * RFTermDataModel from _context and POsummary.Term and keeps it in _term. Each form property
 * carries one FormField attribute for each of the same twelve template types, giving a caption,
 * the "Purchase Order" group and "DefaultStyle", and for some fields a height and width that vary
 * by template.
 */
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;
using VALNEVIK.Huxley.RF.Resources.Utilities;
using System;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders
{
    public partial class FormPurchaseOrderBaseDataModel : FormBaseModel
    {

        #region Public Properties

        /// <summary>
        /// Purchase Type is sized per template: the 3-inch credit template with email and every
        /// layout without email use 29 by 348, as do the four page layouts. Of the other four
        /// templates with email, the universal debit and US portrait ones use 29 by 370, and the US
        /// landscape and 8-inch debit ones use 26 by 366.
        /// </summary>
        [FormField(FormTemplateType.A4_ClearDesignFormUniversalDebit, "Purchase Type", "Purchase Order",
            StyleKey = "DefaultStyle", FieldHeight = 29, FieldWidth = 348)]
        [FormField(FormTemplateType.A5Landscape_ClearDesignFormUniversalDebit, "Purchase Type", "Purchase Order",
            StyleKey = "DefaultStyle", FieldHeight = 29, FieldWidth = 348)]
        [FormField(FormTemplateType.LetterPortrait_ClearDesignFormUniversalDebit, "Purchase Type", "Purchase Order",
            StyleKey = "DefaultStyle", FieldHeight = 29, FieldWidth = 348)]
        [FormField(FormTemplateType.LetterPortraitStatement_ClearDesignFormUniversalDebit, "Purchase Type",
            "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 29, FieldWidth = 348)]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUniversalDebit, "Purchase Type",
            "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 29, FieldWidth = 370)]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUSLandscape, "Purchase Type",
            "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 26, FieldWidth = 366)]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUSPortrait, "Purchase Type",
            "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 29, FieldWidth = 370)]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUniversal8inchDebit,
            "Purchase Type", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 26, FieldWidth = 366)]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUniversal3inchCredit,
            "Purchase Type", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 29, FieldWidth = 348)]
        [FormField(FormTemplateType.ThermalReceiptWithoutEmailAddress_ClearDesignFormUniversalDebit, "Purchase Type",
            "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 29, FieldWidth = 348)]
        [FormField(FormTemplateType.ThermalReceiptWithoutEmailAddress_ClearDesignFormUniversal3inchCredit,
            "Purchase Type", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 29, FieldWidth = 348)]
        [FormField(FormTemplateType.ThermalReceiptWithoutEmailAddress_ClearDesignFormUniversal8inchDebit,
            "Purchase Type", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 29, FieldWidth = 348)]
        public string PurchaseType
        {
            // Turns the stored purchase type into localised display text. The stored value is a
            // number held as text, and the only non-numeric text it accepts is the literal
            // "Purchase Type".
            get
            {
                // This check has to run before any Convert.ToInt32 call, because converting
                // non-numeric text throws FormatException. The literal "Purchase Type" is the same
                // text as the caption in this property's FormField attributes, and it is returned
                // as is rather than being looked up as a localised key.
                if (POsummary.PurchaseType == "Purchase Type")
                    return POsummary.PurchaseType;

                // The value is converted again in each branch, so the text is parsed up to three
                // times. Example: "2" gives the Quote text and "1" gives the Order text. With "0",
                // a Balance of 0 or 150 gives Bill and a Balance of -12.50 gives Bill_Debit,
                // because zero counts as non-negative. A null value converts to 0, so it also
                // takes the balance-based branch.
                if (Convert.ToInt32(POsummary.PurchaseType) == 2)
                    return RFLocalisationUtil.GetRFLocalisedText("Form_PurchaseOrder_Quote");
                else if (Convert.ToInt32(POsummary.PurchaseType) == 1)
                    return RFLocalisationUtil.GetRFLocalisedText("Form_PurchaseOrder_Order");
                else if (Convert.ToInt32(POsummary.PurchaseType) == 0)
                    return POsummary.Balance >= 0 ? RFLocalisationUtil.GetRFLocalisedText("Form_PurchaseOrder_Bill")
                        : RFLocalisationUtil.GetRFLocalisedText("Form_PurchaseOrder_Bill_Debit");

                // Reached for any integer other than 0, 1 or 2. For example, "3" or "-1" always
                // gives the Bill_Debit text whatever the balance is.
                return RFLocalisationUtil.GetRFLocalisedText("Form_PurchaseOrder_Bill_Debit");
            }
        }

        /// <summary>
        /// Same caption on every template with no size overrides, and tagged with
        /// ComplianceRegion.Au through ProductRestrictions. SalesTaxNumber below is tagged with
        /// ComplianceRegion.Ca instead.
        /// </summary>
        [FormField(FormTemplateType.A4_ClearDesignFormUniversalDebit, "GST Reg. Number", "Purchase Order",
            StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.A5Landscape_ClearDesignFormUniversalDebit, "GST Reg. Number", "Purchase Order",
            StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.LetterPortrait_ClearDesignFormUniversalDebit, "GST Reg. Number", "Purchase Order",
            StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.LetterPortraitStatement_ClearDesignFormUniversalDebit, "GST Reg. Number",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUniversalDebit, "GST Reg. Number",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUSLandscape, "GST Reg. Number",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUSPortrait, "GST Reg. Number",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUniversal8inchDebit,
            "GST Reg. Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUniversal3inchCredit,
            "GST Reg. Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithoutEmailAddress_ClearDesignFormUniversalDebit, "GST Reg. Number",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithoutEmailAddress_ClearDesignFormUniversal3inchCredit,
            "GST Reg. Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithoutEmailAddress_ClearDesignFormUniversal8inchDebit,
            "GST Reg. Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [ProductRestrictions(ComplianceRegion.Au)]
        public string GSTRegNumber
        {
            // Reads the same POsummary.SalesTaxNumber as SalesTaxNumber below, so the two
            // properties always return identical text. They differ only in their caption and in
            // the region named in ProductRestrictions.
            get { return POsummary.SalesTaxNumber; }
        }

        /// <summary>
        /// Matches GSTRegNumber attribute for attribute, except for the "Sales Tax Number" caption
        /// and the ComplianceRegion.Ca restriction.
        /// </summary>
        [FormField(FormTemplateType.A4_ClearDesignFormUniversalDebit, "Sales Tax Number", "Purchase Order",
            StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.A5Landscape_ClearDesignFormUniversalDebit, "Sales Tax Number", "Purchase Order",
            StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.LetterPortrait_ClearDesignFormUniversalDebit, "Sales Tax Number", "Purchase Order",
            StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.LetterPortraitStatement_ClearDesignFormUniversalDebit, "Sales Tax Number",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUniversalDebit, "Sales Tax Number",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUSLandscape, "Sales Tax Number",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUSPortrait, "Sales Tax Number",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUniversal8inchDebit,
            "Sales Tax Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUniversal3inchCredit,
            "Sales Tax Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithoutEmailAddress_ClearDesignFormUniversalDebit,
            "Sales Tax Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithoutEmailAddress_ClearDesignFormUniversal3inchCredit,
            "Sales Tax Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithoutEmailAddress_ClearDesignFormUniversal8inchDebit,
            "Sales Tax Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [ProductRestrictions(ComplianceRegion.Ca)]
        public string SalesTaxNumber
        {
            // Shares its source with GSTRegNumber, so a change to how the number is read should be
            // made in both properties together.
            get { return POsummary.SalesTaxNumber; }
        }

        /// <summary>
        /// Caption only, with no size overrides on any of the twelve templates.
        /// </summary>
        [FormField(FormTemplateType.A4_ClearDesignFormUniversalDebit, "Salutation", "Purchase Order",
            StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.A5Landscape_ClearDesignFormUniversalDebit, "Salutation", "Purchase Order",
            StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.LetterPortrait_ClearDesignFormUniversalDebit, "Salutation", "Purchase Order",
            StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.LetterPortraitStatement_ClearDesignFormUniversalDebit, "Salutation",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUniversalDebit, "Salutation",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUSLandscape, "Salutation",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUSPortrait, "Salutation",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUniversal8inchDebit, "Salutation",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUniversal3inchCredit, "Salutation",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithoutEmailAddress_ClearDesignFormUniversalDebit, "Salutation",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithoutEmailAddress_ClearDesignFormUniversal3inchCredit, "Salutation",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithoutEmailAddress_ClearDesignFormUniversal8inchDebit, "Salutation",
            "Purchase Order", StyleKey = "DefaultStyle")]
        public string Salutation
        {
            // The null-conditional operator makes this return null when the summary has no
            // CardAddress1, rather than throwing NullReferenceException.
            get { return POsummary.CardAddress1?.Salutation; }
        }

        /// <summary>
        /// "d" is the .NET standard short-date format specifier, so the ship date is shown without
        /// a time part. The four page layouts use 20 by 87. Among the thermal templates with email,
        /// the US landscape one uses 50 by 120, the universal debit, US portrait and 8-inch debit
        /// ones use 50 by 72, and the 3-inch credit one uses 20 by 90. Every template without email
        /// also uses 20 by 90.
        /// </summary>
        [FormField(FormTemplateType.A4_ClearDesignFormUniversalDebit, "Ship Date", "Purchase Order",
            BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 87)]
        [FormField(FormTemplateType.A5Landscape_ClearDesignFormUniversalDebit, "Ship Date", "Purchase Order",
            BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 87)]
        [FormField(FormTemplateType.LetterPortrait_ClearDesignFormUniversalDebit, "Ship Date", "Purchase Order",
            BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 87)]
        [FormField(FormTemplateType.LetterPortraitStatement_ClearDesignFormUniversalDebit, "Ship Date",
            "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 87)]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUniversalDebit, "Ship Date",
            "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldHeight = 50, FieldWidth = 72)]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUSLandscape, "Ship Date",
            "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldHeight = 50, FieldWidth = 120)]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUSPortrait, "Ship Date",
            "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldHeight = 50, FieldWidth = 72)]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUniversal8inchDebit,
            "Ship Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldHeight = 50,
            FieldWidth = 72)]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUniversal3inchCredit,
            "Ship Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldHeight = 20,
            FieldWidth = 90)]
        [FormField(FormTemplateType.ThermalReceiptWithoutEmailAddress_ClearDesignFormUniversalDebit, "Ship Date",
            "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 90)]
        [FormField(FormTemplateType.ThermalReceiptWithoutEmailAddress_ClearDesignFormUniversal3inchCredit,
            "Ship Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldHeight = 20,
            FieldWidth = 90)]
        [FormField(FormTemplateType.ThermalReceiptWithoutEmailAddress_ClearDesignFormUniversal8inchDebit,
            "Ship Date", "Purchase Order", BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldHeight = 20,
            FieldWidth = 90)]
        public DateTime? ShipDate
        {
            // Nullable, so a summary with no ship date passes null on to the binding rather than a
            // default DateTime value.
            get { return POsummary.ShipDate; }
        }

        /// <summary>
        /// The page layouts use a height of 20, with a width of 110 except LetterPortrait, which
        /// uses 100. The first four thermal templates with email use 50 by 120. The 3-inch credit
        /// template with email and all three templates without email give no height or width at
        /// all.
        /// </summary>
        [FormField(FormTemplateType.A4_ClearDesignFormUniversalDebit, "Suppl Inv No.", "Purchase Order",
            StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110)]
        [FormField(FormTemplateType.A5Landscape_ClearDesignFormUniversalDebit, "Suppl Inv No.", "Purchase Order",
            StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110)]
        [FormField(FormTemplateType.LetterPortrait_ClearDesignFormUniversalDebit, "Suppl Inv No.", "Purchase Order",
            StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 100)]
        [FormField(FormTemplateType.LetterPortraitStatement_ClearDesignFormUniversalDebit, "Suppl Inv No.",
            "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110)]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUniversalDebit, "Suppl Inv No.",
            "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 50, FieldWidth = 120)]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUSLandscape, "Suppl Inv No.",
            "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 50, FieldWidth = 120)]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUSPortrait, "Suppl Inv No.",
            "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 50, FieldWidth = 120)]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUniversal8inchDebit,
            "Suppl Inv No.", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 50, FieldWidth = 120)]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUniversal3inchCredit,
            "Suppl Inv No.", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithoutEmailAddress_ClearDesignFormUniversalDebit,
            "Suppl Inv No.", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithoutEmailAddress_ClearDesignFormUniversal3inchCredit,
            "Suppl Inv No.", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithoutEmailAddress_ClearDesignFormUniversal8inchDebit,
            "Suppl Inv No.", "Purchase Order", StyleKey = "DefaultStyle")]
        public string SupplyInvNumber
        {
            // Passed through unchanged from POsummary.SupplyInvNumber; the property name differs
            // from the "Suppl Inv No." caption.
            get { return POsummary.SupplyInvNumber; }
        }

        /// <summary>
        /// Terms gets the widest page-layout field, 168 on A4 and 163 on A5, LetterPortrait and
        /// LetterPortraitStatement, all with a height of 20. The first four thermal templates with
        /// email use 50 by 120, and the remaining four thermal templates use 20 by 164.
        /// </summary>
        [FormField(FormTemplateType.A4_ClearDesignFormUniversalDebit, "Terms", "Purchase Order", StyleKey = "DefaultStyle",
            FieldHeight = 20, FieldWidth = 168)]
        [FormField(FormTemplateType.A5Landscape_ClearDesignFormUniversalDebit, "Terms", "Purchase Order",
            StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 163)]
        [FormField(FormTemplateType.LetterPortrait_ClearDesignFormUniversalDebit, "Terms", "Purchase Order",
            StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 163)]
        [FormField(FormTemplateType.LetterPortraitStatement_ClearDesignFormUniversalDebit, "Terms", "Purchase Order",
            StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 163)]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUniversalDebit, "Terms",
            "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 50, FieldWidth = 120)]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUSLandscape, "Terms", "Purchase Order",
            StyleKey = "DefaultStyle", FieldHeight = 50, FieldWidth = 120)]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUSPortrait, "Terms", "Purchase Order",
            StyleKey = "DefaultStyle", FieldHeight = 50, FieldWidth = 120)]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUniversal8inchDebit, "Terms",
            "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 50, FieldWidth = 120)]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUniversal3inchCredit, "Terms",
            "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 164)]
        [FormField(FormTemplateType.ThermalReceiptWithoutEmailAddress_ClearDesignFormUniversalDebit, "Terms",
            "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 164)]
        [FormField(FormTemplateType.ThermalReceiptWithoutEmailAddress_ClearDesignFormUniversal3inchCredit,
            "Terms", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 164)]
        [FormField(FormTemplateType.ThermalReceiptWithoutEmailAddress_ClearDesignFormUniversal8inchDebit,
            "Terms", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 164)]
        public string Terms
        {
            // Returns null when there is no term model, which happens only when POsummary.Term is
            // null. Otherwise it returns the text built by the cached model's GetString, so the
            // model is created once and reused across reads.
            get { return TempTerm == null ? null : TempTerm.GetString(); }
        }

        /// <summary>
        /// Has no FormField attribute, so it is not one of the declared form fields. Terms uses it
        /// as the source of its display text.
        /// </summary>
        public RFTermDataModel TempTerm
        {
            // Builds the term model lazily from _context and POsummary.Term and keeps it in _term
            // for later reads.
            get
            {
                // Builds the model only while _term is still null. If POsummary.Term is null,
                // nothing is cached and the check runs again on the next read, so a term present
                // later is still picked up. Once _term is set, later changes to POsummary.Term are
                // not reflected, because the cached model is returned from then on.
                if (_term == null && POsummary.Term != null)
                    _term = new RFTermDataModel(_context, POsummary.Term);
                return _term;
            }
        }

        /// <summary>
        /// Caption "WWW" on every template, with no size overrides.
        /// </summary>
        [FormField(FormTemplateType.A4_ClearDesignFormUniversalDebit, "WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.A5Landscape_ClearDesignFormUniversalDebit, "WWW", "Purchase Order",
            StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.LetterPortrait_ClearDesignFormUniversalDebit, "WWW", "Purchase Order",
            StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.LetterPortraitStatement_ClearDesignFormUniversalDebit, "WWW", "Purchase Order",
            StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUniversalDebit, "WWW",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUSLandscape, "WWW",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUSPortrait, "WWW",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUniversal8inchDebit, "WWW",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithEmailAddress_ClearDesignFormUniversal3inchCredit,
            "WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithoutEmailAddress_ClearDesignFormUniversalDebit, "WWW",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithoutEmailAddress_ClearDesignFormUniversal3inchCredit,
            "WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ThermalReceiptWithoutEmailAddress_ClearDesignFormUniversal8inchDebit,
            "WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        public string WWW
        {
            // Like Salutation, this reads through CardAddress1 with the null-conditional operator,
            // so it returns null when the summary has no first card address.
            get { return POsummary.CardAddress1?.WebAddress; }
        }
        #endregion Public Properties
    }
}
