/*
 * Fixed card address for previews. Each getter returns a literal placeholder. Phone and fax
 * numbers share one masked pattern, and Address spans four lines.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Card;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices
{
	public class FrmCardAddressDummyData : IFrmCardAddress
	{
		/// <summary>
		/// The four lines are separated by "\n" with padding spaces. A template that renders this
		/// string shows it across four lines.
		/// </summary>
		public string Address { get { return "1st Line Billing Address \n 2nd Line Billing Address \n 3rd Line Billing Address \n 4th Line Billing Address"; } }
		public string Street { get { return "Street"; } }
		public string City { get { return "City"; } }
		public string State { get { return "State"; } }
		public string PostalCode { get { return ""; } }
		public string Country { get { return "Country"; } }
		public string Phone1 { get { return "(999)999-9999";} }
		public string Phone2 { get { return "(999)999-9999";} }
		public string Phone3 { get { return "(999)999-9999";} }
		public string Fax { get { return "(999)999-9999";} }
		public string Email { get { return "XXXXXXXX@XXXX.COM";} }
		public string WebAddress { get { return "HTTP:WWW.XXXXX.COM"; } }
		public string ContactName { get { return "Contact Name";} }
		public string Salutation { get { return "Salutation";} }
	}
}
