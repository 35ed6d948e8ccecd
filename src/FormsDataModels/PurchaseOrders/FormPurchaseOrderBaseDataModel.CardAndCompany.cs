/*
 * Exposes a purchase order's supplier and company details as read-only properties for form
 * templates. Each getter forwards to the matching member of POsummary on every read and keeps no
 * copy. FormField attributes bind most properties to the twelve purchase-order template types:
 * portrait or landscape, A4 or A5, each in plain, LetterHead and WithStandAndTerm variants. Each
 * attribute gives a style key and, for some fields, font, width and height per layout. Contact
 * name and country go one level deeper through POsummary.CardAddress1 and fall back to null when
 * it is null. With no setters, shown values change only when POsummary changes.
 */
namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders
{
    using API.FormTemplates.DataModels;
    using Base;
    using Presentation.API.Reporting.Forms.PurchaseOrders;
    using Huxley.RF.Resources.Localisation.BuildInFormTemplates;

    public partial class FormPurchaseOrderBaseDataModel : FormBaseModel
    {
        /// <summary>
        /// Supplier ID
        /// </summary>
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA4, Resources.Strings.CardID, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA5, Resources.Strings.CardID, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA4, Resources.Strings.CardID, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA5, Resources.Strings.CardID, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA4LetterHead, Resources.Strings.CardID, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA5LetterHead, Resources.Strings.CardID, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA4LetterHead, Resources.Strings.CardID, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA5LetterHead, Resources.Strings.CardID, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA4WithStandAndTerm, Resources.Strings.CardID, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA5WithStandAndTerm, Resources.Strings.CardID, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA4WithStandAndTerm, Resources.Strings.CardID, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA5WithStandAndTerm, Resources.Strings.CardID, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        public string CardID
        {
            // The twelve attributes above give CardID DefaultStyle on every layout and set no
            // width, height or font size. The getter reads POsummary again on each access, so it
            // reflects whatever POsummary holds at the moment of the read.
            get
            {
                // No trimming or formatting happens here, so an empty or null CardID is returned
                // unchanged.
                return POsummary.CardID;
            }
        }

        /// <summary>
        /// Column "Supplier Name"
        /// </summary>
        public string CardName
        {
            // Unlike CardID, this property carries no FormField attribute, so nothing in this file
            // ties the supplier name to any of the twelve template types.
            get
            {
                // The value is passed through as stored, including null or empty.
                return POsummary.CardName;
            }
        }

        /// <summary>
        /// Column "Supplier Is Individual"
        /// </summary>
        public bool CardIsIndividual
        {
            // Also unattributed. Because the property is a plain bool, a caller gets true or false
            // straight from POsummary and never null.
            get
            {
                // Nothing in this file reads this flag to change another property, so ContactName
                // and Country are the same for individuals and companies.
                return POsummary.CardIsIndividual;
            }
        }


        /// <summary>
        /// CompanyName uses CompanyNameStyle and a height of 29 on every layout. Font size is 20,
        /// except POLandscapeA4 and POLandscapeA4WithStandAndTerm, which use 29. Width is 290 on
        /// every A4 layout and on both A5 WithStandAndTerm layouts, and 234 on the four plain and
        /// LetterHead A5 layouts. For example, POPortraitA5LetterHead gets 234 by 29 at size 20,
        /// while POPortraitA5WithStandAndTerm gets 290 by 29 at size 20. Editing one line changes
        /// that single layout only.
        /// </summary>
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA4, Resources.Strings.CompanyName, Resources.Strings.PurchaseOrder, StyleKey = "CompanyNameStyle", FontSize = 20, FieldWidth = 290D, FieldHeight = 29D)]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA5, Resources.Strings.CompanyName, Resources.Strings.PurchaseOrder, StyleKey = "CompanyNameStyle", FontSize = 20, FieldWidth = 234D, FieldHeight = 29D)]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA4, Resources.Strings.CompanyName, Resources.Strings.PurchaseOrder, StyleKey = "CompanyNameStyle", FontSize = 29, FieldWidth = 290D, FieldHeight = 29D)]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA5, Resources.Strings.CompanyName, Resources.Strings.PurchaseOrder, StyleKey = "CompanyNameStyle", FontSize = 20, FieldWidth = 234D, FieldHeight = 29D)]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA4LetterHead, Resources.Strings.CompanyName, Resources.Strings.PurchaseOrder, StyleKey = "CompanyNameStyle", FontSize = 20, FieldWidth = 290D, FieldHeight = 29D)]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA5LetterHead, Resources.Strings.CompanyName, Resources.Strings.PurchaseOrder, StyleKey = "CompanyNameStyle", FontSize = 20, FieldWidth = 234D, FieldHeight = 29D)]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA4LetterHead, Resources.Strings.CompanyName, Resources.Strings.PurchaseOrder, StyleKey = "CompanyNameStyle", FontSize = 20, FieldWidth = 290D, FieldHeight = 29D)]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA5LetterHead, Resources.Strings.CompanyName, Resources.Strings.PurchaseOrder, StyleKey = "CompanyNameStyle", FontSize = 20, FieldWidth = 234D, FieldHeight = 29D)]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA4WithStandAndTerm, Resources.Strings.CompanyName, Resources.Strings.PurchaseOrder, StyleKey = "CompanyNameStyle", FontSize = 20, FieldWidth = 290D, FieldHeight = 29D)]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA5WithStandAndTerm, Resources.Strings.CompanyName, Resources.Strings.PurchaseOrder, StyleKey = "CompanyNameStyle", FontSize = 20, FieldWidth = 290D, FieldHeight = 29D)]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA4WithStandAndTerm, Resources.Strings.CompanyName, Resources.Strings.PurchaseOrder, StyleKey = "CompanyNameStyle", FontSize = 29, FieldWidth = 290D, FieldHeight = 29D)]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA5WithStandAndTerm, Resources.Strings.CompanyName, Resources.Strings.PurchaseOrder, StyleKey = "CompanyNameStyle", FontSize = 20, FieldWidth = 290D, FieldHeight = 29D)]
        public string CompanyName
        {
            // The attributes above decide size and style per layout. The getter returns the same
            // value whichever template is in use.
            get
            {
                // Null or empty passes through. The field box keeps the width and height set above
                // whatever the text length.
                return POsummary.CompanyName;
            }
        }

        /// <summary>
        /// CompanyAddress uses CompanyAddressStyle and a fixed height of 60 on every layout, and
        /// sets no font size. Widths follow the same split as CompanyName: 234 for the plain and
        /// LetterHead A5 layouts and 290 for all the others, including both A5 WithStandAndTerm
        /// ones. This keeps name and address the same width on any one layout. If a width is
        /// changed here, the matching CompanyName line needs the same change to keep them aligned.
        /// </summary>
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA4, Resources.Strings.CompanyAddress, Resources.Strings.PurchaseOrder, StyleKey = "CompanyAddressStyle", FieldWidth = 290D, FieldHeight = 60D)]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA5, Resources.Strings.CompanyAddress, Resources.Strings.PurchaseOrder, StyleKey = "CompanyAddressStyle", FieldWidth = 234D, FieldHeight = 60D)]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA4, Resources.Strings.CompanyAddress, Resources.Strings.PurchaseOrder, StyleKey = "CompanyAddressStyle", FieldWidth = 290D, FieldHeight = 60D)]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA5, Resources.Strings.CompanyAddress, Resources.Strings.PurchaseOrder, StyleKey = "CompanyAddressStyle", FieldWidth = 234D, FieldHeight = 60D)]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA4LetterHead, Resources.Strings.CompanyAddress, Resources.Strings.PurchaseOrder, StyleKey = "CompanyAddressStyle", FieldWidth = 290D, FieldHeight = 60D)]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA5LetterHead, Resources.Strings.CompanyAddress, Resources.Strings.PurchaseOrder, StyleKey = "CompanyAddressStyle", FieldWidth = 234D, FieldHeight = 60D)]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA4LetterHead, Resources.Strings.CompanyAddress, Resources.Strings.PurchaseOrder, StyleKey = "CompanyAddressStyle", FieldWidth = 290D, FieldHeight = 60D)]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA5LetterHead, Resources.Strings.CompanyAddress, Resources.Strings.PurchaseOrder, StyleKey = "CompanyAddressStyle", FieldWidth = 234D, FieldHeight = 60D)]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA4WithStandAndTerm, Resources.Strings.CompanyAddress, Resources.Strings.PurchaseOrder, StyleKey = "CompanyAddressStyle", FieldWidth = 290D, FieldHeight = 60D)]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA5WithStandAndTerm, Resources.Strings.CompanyAddress, Resources.Strings.PurchaseOrder, StyleKey = "CompanyAddressStyle", FieldWidth = 290D, FieldHeight = 60D)]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA4WithStandAndTerm, Resources.Strings.CompanyAddress, Resources.Strings.PurchaseOrder, StyleKey = "CompanyAddressStyle", FieldWidth = 290D, FieldHeight = 60D)]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA5WithStandAndTerm, Resources.Strings.CompanyAddress, Resources.Strings.PurchaseOrder, StyleKey = "CompanyAddressStyle", FieldWidth = 290D, FieldHeight = 60D)]
        public string CompanyAddress
        {
            // A single value serves all twelve layouts.
            get
            {
                // Nothing here joins or splits address parts, so any line breaks must already be
                // inside POsummary.CompanyAddress.
                return POsummary.CompanyAddress;
            }
        }

        /// <summary>
        /// Email, and the fax and phone properties below, use DefaultStyle on all twelve layouts
        /// with no size or font override. Their attribute blocks differ from one another only in
        /// the second argument.
        /// </summary>
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA4, Resources.Strings.CompanyEmail, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA5, Resources.Strings.CompanyEmail, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA4, Resources.Strings.CompanyEmail, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA5, Resources.Strings.CompanyEmail, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA4LetterHead, Resources.Strings.CompanyEmail, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA5LetterHead, Resources.Strings.CompanyEmail, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA4LetterHead, Resources.Strings.CompanyEmail, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA5LetterHead, Resources.Strings.CompanyEmail, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA4WithStandAndTerm, Resources.Strings.CompanyEmail, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA5WithStandAndTerm, Resources.Strings.CompanyEmail, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA4WithStandAndTerm, Resources.Strings.CompanyEmail, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA5WithStandAndTerm, Resources.Strings.CompanyEmail, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        public string CompanyEmail
        {
            // Reads POsummary on each access with no caching.
            get
            {
                // Returned as stored, with no format check. An empty string and null pass through
                // alike.
                return POsummary.CompanyEmail;
            }
        }


        /// <summary>
        /// Same settings as CompanyEmail: DefaultStyle on all twelve layouts, with the CompanyFax
        /// resource as the second argument.
        /// </summary>
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA4, Resources.Strings.CompanyFax, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA5, Resources.Strings.CompanyFax, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA4, Resources.Strings.CompanyFax, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA5, Resources.Strings.CompanyFax, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA4LetterHead, Resources.Strings.CompanyFax, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA5LetterHead, Resources.Strings.CompanyFax, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA4LetterHead, Resources.Strings.CompanyFax, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA5LetterHead, Resources.Strings.CompanyFax, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA4WithStandAndTerm, Resources.Strings.CompanyFax, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA5WithStandAndTerm, Resources.Strings.CompanyFax, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA4WithStandAndTerm, Resources.Strings.CompanyFax, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA5WithStandAndTerm, Resources.Strings.CompanyFax, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        public string CompanyFax
        {
            // Kept as a separate property from CompanyPhone, so each has its own attribute set and
            // can be changed per layout without touching the other.
            get
            {
                // Returned unchanged, including null when POsummary holds none.
                return POsummary.CompanyFax;
            }
        }

        /// <summary>
        /// Same settings as CompanyEmail and CompanyFax, with the CompanyPhone resource as the
        /// second argument.
        /// </summary>
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA4, Resources.Strings.CompanyPhone, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA5, Resources.Strings.CompanyPhone, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA4, Resources.Strings.CompanyPhone, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA5, Resources.Strings.CompanyPhone, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA4LetterHead, Resources.Strings.CompanyPhone, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA5LetterHead, Resources.Strings.CompanyPhone, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA4LetterHead, Resources.Strings.CompanyPhone, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA5LetterHead, Resources.Strings.CompanyPhone, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA4WithStandAndTerm, Resources.Strings.CompanyPhone, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA5WithStandAndTerm, Resources.Strings.CompanyPhone, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA4WithStandAndTerm, Resources.Strings.CompanyPhone, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA5WithStandAndTerm, Resources.Strings.CompanyPhone, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        public string CompanyPhone
        {
            // Reads POsummary on each access, like the other company getters.
            get
            {
                // No formatting or normalising of the number is done here.
                return POsummary.CompanyPhone;
            }
        }

        /// <summary>
        /// ContactName and Country use DefaultStyle on all twelve layouts. Unlike the company
        /// fields, they read a member of POsummary.CardAddress1 rather than a direct member of
        /// POsummary.
        /// </summary>
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA4, Resources.Strings.ContactName, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA5, Resources.Strings.ContactName, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA4, Resources.Strings.ContactName, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA5, Resources.Strings.ContactName, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA4LetterHead, Resources.Strings.ContactName, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA5LetterHead, Resources.Strings.ContactName, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA4LetterHead, Resources.Strings.ContactName, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA5LetterHead, Resources.Strings.ContactName, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA4WithStandAndTerm, Resources.Strings.ContactName, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA5WithStandAndTerm, Resources.Strings.ContactName, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA4WithStandAndTerm, Resources.Strings.ContactName, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA5WithStandAndTerm, Resources.Strings.ContactName, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        public string ContactName
        {
            // The value depends on CardAddress1 being present.
            get
            {
                // The ?. operator turns a null CardAddress1 into a null result instead of an
                // exception, so a card with no first address still lets this getter return.
                return POsummary.CardAddress1?.ContactName;
            }
        }

        /// <summary>
        /// DefaultStyle on every layout, with the Country resource as the second argument and no
        /// size or font settings.
        /// </summary>
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA4, Resources.Strings.Country, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA5, Resources.Strings.Country, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA4, Resources.Strings.Country, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA5, Resources.Strings.Country, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA4LetterHead, Resources.Strings.Country, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA5LetterHead, Resources.Strings.Country, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA4LetterHead, Resources.Strings.Country, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA5LetterHead, Resources.Strings.Country, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA4WithStandAndTerm, Resources.Strings.Country, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA5WithStandAndTerm, Resources.Strings.Country, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA4WithStandAndTerm, Resources.Strings.Country, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA5WithStandAndTerm, Resources.Strings.Country, Resources.Strings.PurchaseOrder, StyleKey = "DefaultStyle")]
        public string Country
        {
            // Shares its source object with ContactName, so the two are either both null because
            // of a missing CardAddress1 or both read from the same address.
            get
            {
                // Same null fallback as ContactName: a null CardAddress1 gives null, otherwise the
                // address's Country is returned as stored.
                return POsummary.CardAddress1?.Country;
            }
        }

        /// <summary>
        /// Comment uses the Comments style and the Georgia font on every layout, and is the only
        /// property here that names a font family. The second argument is
        /// Resources.Strings.Comments on POLandscapeA4 and POLandscapeA5, and
        /// Resources.Strings.Comment on the other ten. Height by width: 68 by 121 on plain A4, 77
        /// by 121 on plain A5, 76 by 150 on A4 LetterHead, 66 by 149 on A5 LetterHead, and 77 by
        /// 158 on all four WithStandAndTerm layouts.
        /// </summary>
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA4, Resources.Strings.Comment, Resources.Strings.PurchaseOrder, StyleKey = "Comments", FieldHeight = 68,FieldWidth =121, FontFamilyName = "Georgia")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA5, Resources.Strings.Comment, Resources.Strings.PurchaseOrder, StyleKey = "Comments", FieldHeight = 77, FieldWidth = 121, FontFamilyName = "Georgia")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA4, Resources.Strings.Comments, Resources.Strings.PurchaseOrder, StyleKey = "Comments", FieldHeight = 68, FieldWidth = 121, FontFamilyName = "Georgia")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA5, Resources.Strings.Comments, Resources.Strings.PurchaseOrder, StyleKey = "Comments", FieldHeight = 77, FieldWidth = 121, FontFamilyName = "Georgia"  )]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA4LetterHead, Resources.Strings.Comment, Resources.Strings.PurchaseOrder, StyleKey = "Comments", FieldHeight = 76, FieldWidth = 150, FontFamilyName = "Georgia")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA5LetterHead, Resources.Strings.Comment, Resources.Strings.PurchaseOrder, StyleKey = "Comments", FieldHeight = 66, FieldWidth = 149, FontFamilyName = "Georgia")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA4LetterHead, Resources.Strings.Comment, Resources.Strings.PurchaseOrder, StyleKey = "Comments", FieldHeight = 76, FieldWidth = 150, FontFamilyName = "Georgia")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA5LetterHead, Resources.Strings.Comment, Resources.Strings.PurchaseOrder, StyleKey = "Comments", FieldHeight = 66, FieldWidth = 149, FontFamilyName = "Georgia")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA4WithStandAndTerm, Resources.Strings.Comment, Resources.Strings.PurchaseOrder, StyleKey = "Comments", FieldHeight = 77, FieldWidth = 158, FontFamilyName = "Georgia")]
        [FormField(API.FormTemplates.FormTemplateType.POPortraitA5WithStandAndTerm, Resources.Strings.Comment, Resources.Strings.PurchaseOrder, StyleKey = "Comments", FieldHeight = 77, FieldWidth = 158, FontFamilyName = "Georgia")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA4WithStandAndTerm, Resources.Strings.Comment, Resources.Strings.PurchaseOrder, StyleKey = "Comments", FieldHeight = 77, FieldWidth = 158, FontFamilyName = "Georgia")]
        [FormField(API.FormTemplates.FormTemplateType.POLandscapeA5WithStandAndTerm, Resources.Strings.Comment, Resources.Strings.PurchaseOrder, StyleKey = "Comments", FieldHeight = 77, FieldWidth = 158, FontFamilyName = "Georgia")]
        public string Comment
        {
            // One value feeds every layout, whatever its box size.
            get
            {
                // Returned unchanged. Fitting long text into the box sized above is not handled by
                // this getter.
                return POsummary.Comment;
            }
        }
    }
}
