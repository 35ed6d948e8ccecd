/*
 * Presents one mailing-label record as read-only string properties, each tagged with a FormField
 * attribute that gives a caption, the "Mailing Labels" group and a style key.
 * FormMailingLabelDataModel keeps the IFrmMailingLabelSummary passed to its constructor, and every
 * getter reads straight through it. The unprefixed fields read CardAddress1, and the Addr2 to
 * Addr5 fields read CardAddress2 to CardAddress5. The custom fields, card ID, name, Id and
 * SortName read the summary itself. FormMailingLabelDummyDataModel and FrmCardAddressDummyData
 * implement the same interfaces with fixed literals, so the model can wrap them and every field
 * then has a known value. Nothing is cached, so each read goes back to the summary.
 */
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Card;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.MailingLabels;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.MailingLabels
{
    /// <summary>
    /// Passes the summary to FormBaseModel's constructor as well. In this class the summary is only
    /// ever read and never modified.
    /// </summary>
    public class FormMailingLabelDataModel : FormBaseModel
    {
        #region CTOR

        /// <summary>
        /// Chains to the one-argument constructor with null, so the summary property stays null
        /// here. Reading any form field, Id or SortName on such an instance then throws a
        /// NullReferenceException.
        /// </summary>
        public FormMailingLabelDataModel()
            : this(null)
        {      
        }  

        /// <summary>
        /// The same entity is handed to FormBaseModel first and then stored here. A null entity is
        /// forwarded to the base unchanged.
        /// </summary>
        public FormMailingLabelDataModel(IFrmMailingLabelSummary MailingLabelEntity)
            : base(MailingLabelEntity)
        {
            // The null check only skips the assignment and supplies no default. A null argument
            // therefore leaves every getter with nothing to read.
            if (MailingLabelEntity != null)
            {
                this.MailingLabelSummary = MailingLabelEntity;
            }
        }      
        #endregion

        #region Private Properties

        /// <summary>
        /// This is the single source for every property below. Only the constructor assigns it, so
        /// the model follows whatever object it was built with for its whole life, including any
        /// later changes in that object's values.
        /// </summary>
        private IFrmMailingLabelSummary MailingLabelSummary { get; set; }
        #endregion

        #region Form Fields
        /// <summary>
        /// The Addr2 fields pass through CardAddress2 with no null checks, so a summary whose
        /// CardAddress2 is null makes each of them throw. The Addr3, Addr4 and Addr5 groups below
        /// behave the same way with their own address slots.
        /// </summary>
        [FormField("Addr2 - Contact", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address2Contact
        {
            get
            {
                // Like every getter in this class, this one is evaluated on each read rather than
                // captured at construction.
                return this.MailingLabelSummary.CardAddress2.ContactName;
            }
        }

        [FormField("Addr2 - Country", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address2Country
        {
            get
            {
                return this.MailingLabelSummary.CardAddress2.Country;
            }
        }

        [FormField("Addr2 - Email", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address2Email
        {
            get
            {
                return this.MailingLabelSummary.CardAddress2.Email;
            }
        }

        [FormField("Addr2 - Fax", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address2Fax
        {
            get
            {
                return this.MailingLabelSummary.CardAddress2.Fax;
            }
        }

        [FormField("Addr2 - Phone1", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address2Phone1
        {
            get
            {
                return this.MailingLabelSummary.CardAddress2.Phone1;
            }
        }

        [FormField("Addr2 - Phone2", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address2Phone2
        {
            get
            {
                return this.MailingLabelSummary.CardAddress2.Phone2;
            }
        }

        [FormField("Addr2 - Phone3", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address2Phone3
        {
            get
            {
                return this.MailingLabelSummary.CardAddress2.Phone3;
            }
        }

        [FormField("Addr2 - Salutation", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address2Salutation
        {
            get
            {
                return this.MailingLabelSummary.CardAddress2.Salutation;
            }
        }

        [FormField("Addr2 - WWW", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address2WWW
        {
            get
            {
                return this.MailingLabelSummary.CardAddress2.WebAddress;
            }
        }

        /// <summary>
        /// The Addr3 group has the same nine members as Addr2, read from CardAddress3: contact,
        /// country, email, fax, three phones, salutation and web address.
        /// </summary>
        [FormField("Addr3 - Contact", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address3Contact
        {
            get
            {
                return this.MailingLabelSummary.CardAddress3.ContactName;
            }
        }

        [FormField("Addr3 - Country", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address3Country
        {
            get
            {
                return this.MailingLabelSummary.CardAddress3.Country;
            }
        }

        [FormField("Addr3 - Email", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address3Email
        {
            get
            {
                return this.MailingLabelSummary.CardAddress3.Email;
            }
        }

        [FormField("Addr3 - Fax", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address3Fax
        {
            get
            {
                return this.MailingLabelSummary.CardAddress3.Fax;
            }
        }

        [FormField("Addr3 - Phone1", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address3Phone1
        {
            get
            {
                return this.MailingLabelSummary.CardAddress3.Phone1;
            }
        }

        [FormField("Addr3 - Phone2", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address3Phone2
        {
            get
            {
                return this.MailingLabelSummary.CardAddress3.Phone2;
            }
        }

        [FormField("Addr3 - Phone3", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address3Phone3
        {
            get
            {
                return this.MailingLabelSummary.CardAddress3.Phone3;
            }
        }

        [FormField("Addr3 - Salutation", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address3Salutation
        {
            get
            {
                return this.MailingLabelSummary.CardAddress3.Salutation;
            }
        }

        [FormField("Addr3 - WWW", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address3WWW
        {
            get
            {
                return this.MailingLabelSummary.CardAddress3.WebAddress;
            }
        }

        /// <summary>
        /// The Addr4 group reads CardAddress4 in the same order and with the same DefaultStyle key.
        /// </summary>
        [FormField("Addr4 - Contact", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address4Contact
        {
            get
            {
                return this.MailingLabelSummary.CardAddress4.ContactName;
            }
        }

        [FormField("Addr4 - Country", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address4Country
        {
            get
            {
                return this.MailingLabelSummary.CardAddress4.Country;
            }
        }

        [FormField("Addr4 - Email", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address4Email
        {
            get
            {
                return this.MailingLabelSummary.CardAddress4.Email;
            }
        }

        [FormField("Addr4 - Fax", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address4Fax
        {
            get
            {
                return this.MailingLabelSummary.CardAddress4.Fax;
            }
        }

        [FormField("Addr4 - Phone1", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address4Phone1
        {
            get
            {
                return this.MailingLabelSummary.CardAddress4.Phone1;
            }
        }

        [FormField("Addr4 - Phone2", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address4Phone2
        {
            get
            {
                return this.MailingLabelSummary.CardAddress4.Phone2;
            }
        }

        [FormField("Addr4 - Phone3", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address4Phone3
        {
            get
            {
                return this.MailingLabelSummary.CardAddress4.Phone3;
            }
        }

        [FormField("Addr4 - Salutation", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address4Salutation
        {
            get
            {
                return this.MailingLabelSummary.CardAddress4.Salutation;
            }
        }

        [FormField("Addr4 - WWW", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address4WWW
        {
            get
            {
                return this.MailingLabelSummary.CardAddress4.WebAddress;
            }
        }

        /// <summary>
        /// The Addr5 group reads CardAddress5, the highest address slot this model reads.
        /// </summary>
        [FormField("Addr5 - Contact", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address5Contact
        {
            get
            {
                return this.MailingLabelSummary.CardAddress5.ContactName;
            }
        }

        [FormField("Addr5 - Country", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address5Country
        {
            get
            {
                return this.MailingLabelSummary.CardAddress5.Country;
            }
        }

        [FormField("Addr5 - Email", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address5Email
        {
            get
            {
                return this.MailingLabelSummary.CardAddress5.Email;
            }
        }

        [FormField("Addr5 - Fax", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address5Fax
        {
            get
            {
                return this.MailingLabelSummary.CardAddress5.Fax;
            }
        }

        [FormField("Addr5 - Phone1", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address5Phone1
        {
            get
            {
                return this.MailingLabelSummary.CardAddress5.Phone1;
            }
        }

        [FormField("Addr5 - Phone2", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address5Phone2
        {
            get
            {
                return this.MailingLabelSummary.CardAddress5.Phone2;
            }
        }

        [FormField("Addr5 - Phone3", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address5Phone3
        {
            get
            {
                return this.MailingLabelSummary.CardAddress5.Phone3;
            }
        }

        [FormField("Addr5 - Salutation", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address5Salutation
        {
            get
            {
                return this.MailingLabelSummary.CardAddress5.Salutation;
            }
        }

        [FormField("Addr5 - WWW", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Address5WWW
        {
            get
            {
                return this.MailingLabelSummary.CardAddress5.WebAddress;
            }
        }

        /// <summary>
        /// The four AddressN fields use AddressStyle rather than DefaultStyle. Each returns the
        /// whole Address string of its slot, which for FrmCardAddressDummyData spans four lines
        /// separated by newline characters.
        /// </summary>
        [FormField("Address2", "Mailing Labels", StyleKey = "AddressStyle")]
        public string Address2
        {
            get
            {
                return this.MailingLabelSummary.CardAddress2.Address;
            }
        }

        [FormField("Address3", "Mailing Labels", StyleKey = "AddressStyle")]
        public string Address3
        {
            get
            {
                return this.MailingLabelSummary.CardAddress3.Address;
            }
        }

        [FormField("Address4", "Mailing Labels", StyleKey = "AddressStyle")]
        public string Address4
        {
            get
            {
                return this.MailingLabelSummary.CardAddress4.Address;
            }
        }

        [FormField("Address5", "Mailing Labels", StyleKey = "AddressStyle")]
        public string Address5
        {
            get
            {
                return this.MailingLabelSummary.CardAddress5.Address;
            }
        }

        /// <summary>
        /// The custom fields and custom lists come from the summary itself, not from any address
        /// slot.
        /// </summary>
        [FormField("Card Custom Field 1", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string CardCustomField1
        {
            get
            {
                return this.MailingLabelSummary.CardCustomField1;
            }
        }

        [FormField("Card Custom Field 2", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string CardCustomField2
        {
            get
            {
                return this.MailingLabelSummary.CardCustomField2;
            }
        }

        [FormField("Card Custom Field 3", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string CardCustomField3
        {
            get
            {
                return this.MailingLabelSummary.CardCustomField3;
            }
        }

        [FormField("Card Custom List 1", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string CardCustomList1
        {
            get
            {
                return this.MailingLabelSummary.CardCustomList1;
            }
        }

        [FormField("Card Custom List 2", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string CardCustomList2
        {
            get
            {
                return this.MailingLabelSummary.CardCustomList2;
            }
        }

        [FormField("Card Custom List 3", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string CardCustomList3
        {
            get
            {
                return this.MailingLabelSummary.CardCustomList3;
            }
        }

        /// <summary>
        /// CardID is passed through as the summary's string, with no formatting applied.
        /// </summary>
        [FormField("Card ID", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string CardID
        {
            get
            {
                return this.MailingLabelSummary.CardID;
            }
        }

        /// <summary>
        /// ContactName, Country, Email, FaxNo, FirstAddress, the three PhoneNo fields, Salutation
        /// and WWW all read CardAddress1. No field carries an Addr1 prefix, so these are the only
        /// route to that slot.
        /// </summary>
        [FormField("Contact Name", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string ContactName
        {
            get
            {
                return this.MailingLabelSummary.CardAddress1.ContactName;
            }
        }

        [FormField("Country", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Country
        {
            get
            {
                return this.MailingLabelSummary.CardAddress1.Country;
            }
        }

        [FormField("Email", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Email
        {
            get
            {
                return this.MailingLabelSummary.CardAddress1.Email;
            }
        }

        [FormField("Fax No.", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string FaxNo
        {
            get
            {
                return this.MailingLabelSummary.CardAddress1.Fax;
            }
        }

        /// <summary>
        /// FirstAddress and Name are the only fields with an explicit FieldWidth and FieldHeight.
        /// Both are 269 wide, and FirstAddress is 142 high against Name's 40.
        /// </summary>
        [FormField("First Address", "Mailing Labels", FieldWidth = 269, FieldHeight = 142, StyleKey = "AddressStyle")]
        public string FirstAddress
        {
            get
            {
                return this.MailingLabelSummary.CardAddress1.Address;
            }
        }

        /// <summary>
        /// Name reads the summary's Name, not CardAddress1.ContactName, so the Name and Contact
        /// Name fields can differ.
        /// </summary>
        [FormField("Name", "Mailing Labels", FieldWidth = 269, FieldHeight = 40, StyleKey = "DefaultStyle")]
        public string Name
        {
            get
            {
                return this.MailingLabelSummary.Name;
            }
        }

        [FormField("Phone No.1", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string PhoneNo1
        {
            get
            {
                return this.MailingLabelSummary.CardAddress1.Phone1;
            }
        }

        [FormField("Phone No.2", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string PhoneNo2
        {
            get
            {
                return this.MailingLabelSummary.CardAddress1.Phone2;
            }
        }

        [FormField("Phone No.3", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string PhoneNo3
        {
            get
            {
                return this.MailingLabelSummary.CardAddress1.Phone3;
            }
        }

        [FormField("Salutation", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string Salutation
        {
            get
            {
                return this.MailingLabelSummary.CardAddress1.Salutation;
            }
        }

        /// <summary>
        /// Second Address returns exactly what Address2 returns, CardAddress2.Address, under a
        /// different caption. Changing one getter without the other makes the two fields disagree.
        /// </summary>
        [FormField("Second Address", "Mailing Labels", StyleKey = "AddressStyle")]
        public string SecondAddress
        {
            get
            {
                return this.MailingLabelSummary.CardAddress2.Address;
            }
        }

        [FormField("WWW", "Mailing Labels", StyleKey = "DefaultStyle")]
        public string WWW
        {
            get
            {
                return this.MailingLabelSummary.CardAddress1.WebAddress;
            }
        }
        #endregion

        #region FormBaseModel Overrides

        /// <summary>
        /// Replaces the base Id with the summary's Id, so a model wrapping
        /// FormMailingLabelDummyDataModel reports -1.
        /// </summary>
        public override int Id
        {
            get
            {
                return this.MailingLabelSummary.Id;
            }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// SortName has no FormField attribute, so it is a plain public property and not one of the
        /// tagged form fields.
        /// </summary>
        public string SortName
        {
            get
            {
                return this.MailingLabelSummary.SortName;
            }
        }
        #endregion

    }

    /// <summary>
    /// Implements IFrmMailingLabelSummary with constant values. Passing an instance to
    /// FormMailingLabelDataModel gives a model whose form-field getters all return fixed strings
    /// instead of throwing.
    /// </summary>
    public class FormMailingLabelDummyDataModel : IFrmMailingLabelSummary 
    {
        #region IFrmMailingLabelSummary Members

        /// <summary>
        /// Each custom field and list returns its own member name as its text; for example,
        /// CardCustomList2 yields "CardCustomList2".
        /// </summary>
        public string CardCustomField1
        {
            get { return "CardCustomField1"; }
        }

        public string CardCustomField2
        {
            get { return "CardCustomField2"; }
        }

        public string CardCustomField3
        {
            get { return "CardCustomField3"; }
        }

        public string CardCustomList1
        {
            get { return "CardCustomList1"; }
        }

        public string CardCustomList2
        {
            get { return "CardCustomList2"; }
        }

        public string CardCustomList3
        {
            get { return "CardCustomList3"; }
        }

        public string CardID
        {
            get { return "XXXXXXXXXXXXXXXX"; }
        }

        public string Name
        {
            get { return "Name from Card"; }
        }

        /// <summary>
        /// Nothing in this class calls the private setter, so SortName reads as null. The model's
        /// SortName therefore also returns null for this summary.
        /// </summary>
        public string SortName { get; private set; }
        #endregion

        #region ILookupKey Members

        /// <summary>
        /// Id is fixed at -1 for every instance.
        /// </summary>
        public int Id
        {
            get { return -1; }
        }
        #endregion

        #region Card Address Members

        /// <summary>
        /// Each CardAddressN getter builds a new FrmCardAddressDummyData on every read. All five
        /// slots return equal values but never the same object, so a reference comparison between
        /// two reads is false.
        /// </summary>
        public IFrmCardAddress CardAddress1
        {
            get { return new FrmCardAddressDummyData(); }
        }

        public IFrmCardAddress CardAddress2
        {
            get { return new FrmCardAddressDummyData(); }
        }

        public IFrmCardAddress CardAddress3
        {
            get { return new FrmCardAddressDummyData(); }
        }

        public IFrmCardAddress CardAddress4
        {
            get { return new FrmCardAddressDummyData(); }
        }

        public IFrmCardAddress CardAddress5
        {
            get { return new FrmCardAddressDummyData(); }
        }
        #endregion
    }

    /// <summary>
    /// Implements IFrmCardAddress with constants. Street, City, State and PostalCode belong to the
    /// interface, but FormMailingLabelDataModel reads none of them and uses the combined Address
    /// string instead.
    /// </summary>
    public class FrmCardAddressDummyData : IFrmCardAddress
    {
        #region IFrmCardAddress Members

        public string Address
        {
            // Four lines are joined by newline characters with a space on each side of each break,
            // so the second to fourth lines begin with a space.
            get { return "1st Line Billing Address \n 2nd Line Billing Address \n 3rd Line Billing Address \n 4th Line Billing Address"; }
        }

        public string Street
        {
            get { return "Street"; }
        }
        public string City
        {
            get { return "City"; }
        }
        public string State
        {
            get { return "State"; }
        }
        public string PostalCode
        {
            get { return ""; }
        }

        public string Country
        {
            get { return "Country"; }
        }

        /// <summary>
        /// Phone1, Phone2, Phone3 and Fax all return the same literal, so their values alone cannot
        /// tell them apart.
        /// </summary>
        public string Phone1
        {
            get { return "(999)999-9999"; }
        }

        public string Phone2
        {
            get { return "(999)999-9999"; }
        }

        public string Phone3
        {
            get { return "(999)999-9999"; }
        }

        public string Fax
        {
            get { return "(999)999-9999"; }
        }

        public string Email
        {
            get { return "XXXXXXXX@XXXX.COM"; }
        }

        public string WebAddress
        {
            get { return "HTTP:WWW.XXXXX.COM"; }
        }

        public string ContactName
        {
            get { return "Contact Name"; }
        }

        public string Salutation
        {
            get { return "Salutation"; }
        }
        #endregion
    }

}
