/*
 * Presents overdue to-do contact rows for reports. The main model reads the wrapped
 * IRptToDoListOverdueContacts on demand and flattens the five optional addresses into separate
 * phone, fax and email columns. A footer model built from the same record at construction carries
 * the notes. Both classes share that one record, so the footer always matches its row.
 */
using System;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.API.Entities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards
{
	public class RFToDoListOverdueContactsDataModel : RFDataModel
	{
		/// <summary>
		/// Built once by the record constructor; it stays null for the parameterless one.
		/// </summary>
		private RFToDoListNotesFooter _Notes;

		#region Constructors

		public RFToDoListOverdueContactsDataModel()
			: base()
		{
		}

		public RFToDoListOverdueContactsDataModel(IRptToDoListOverdueContacts contactlogModel)
			: base(contactlogModel)
		{
			ContactLog = contactlogModel;
			// The footer wraps the same record object, giving it the same Id and CardRecID as this
			// row.
			_Notes = new RFToDoListNotesFooter(contactlogModel);
		}

		#endregion

		#region Private Properties

		private IRptToDoListOverdueContacts ContactLog { get; set; }

		#endregion

		#region Public Properties

		public override int Id
		{
			get
			{ return ContactLog.Id; }
		}

		public int CardRecID
		{
			get
			{ return ContactLog.CardRecID; }
		}

		public string CardName
		{
			get
			{ return ContactLog.CardName; }
		}

		public string CardType
		{
			// Gives the CardType member name for the numeric Type, or null when the value matches
			// no member.
			get
			{ return Enum.GetName(typeof(VALNEVIK.Huxley.API.Entities.CardType), ContactLog.Type); }
		}

		public DateTime ContactDate
		{
			get
			{ return ContactLog.ContactDate; }
		}

		public DateTime? RecontactDate
		{
			get
			{ return ContactLog.NextContactDate; }
		}

		public string Contact
		{
			get
			{ return ContactLog.ContactName; }
		}

		/// <summary>
		/// Returns the footer built at construction rather than a new one on each read.
		/// </summary>
		public RFToDoListNotesFooter NotesFooter
		{
			get
			{ return _Notes; }
		}

		public string Address1Phone1
		{
			// Each address-derived column returns an empty string when that address slot is null.
			// When the address exists, its value is returned as is, which may itself be null or
			// empty.
			get
			{ return ContactLog.Address1 != null ? ContactLog.Address1.Phone1 : string.Empty; }
		}

		public string Address1Phone2
		{
			get
			{ return ContactLog.Address1 != null ? ContactLog.Address1.Phone2 : string.Empty; }
		}

		public string Address1Phone3
		{
			get
			{ return ContactLog.Address1 != null ? ContactLog.Address1.Phone3 : string.Empty; }
		}

		public string Address2Phone1
		{
			get
			{ return ContactLog.Address2 != null ? ContactLog.Address2.Phone1 : string.Empty; }
		}

		public string Address2Phone2
		{
			get
			{ return ContactLog.Address2 != null ? ContactLog.Address2.Phone2 : string.Empty; }
		}

		public string Address2Phone3
		{
			get
			{ return ContactLog.Address2 != null ? ContactLog.Address2.Phone3 : string.Empty; }
		}

		public string Address3Phone1
		{
			get
			{ return ContactLog.Address3 != null ? ContactLog.Address3.Phone1 : string.Empty; }
		}

		public string Address3Phone2
		{
			get
			{ return ContactLog.Address3 != null ? ContactLog.Address3.Phone2 : string.Empty; }
		}

		public string Address3Phone3
		{
			get
			{ return ContactLog.Address3 != null ? ContactLog.Address3.Phone3 : string.Empty; }
		}

		public string Address4Phone1
		{
			get
			{ return ContactLog.Address4 != null ? ContactLog.Address4.Phone1 : string.Empty; }
		}

		public string Address4Phone2
		{
			get
			{ return ContactLog.Address4 != null ? ContactLog.Address4.Phone2 : string.Empty; }
		}

		public string Address4Phone3
		{
			get
			{ return ContactLog.Address4 != null ? ContactLog.Address4.Phone3 : string.Empty; }
		}

		public string Address5Phone1
		{
			get
			{ return ContactLog.Address5 != null ? ContactLog.Address5.Phone1 : string.Empty; }
		}

		public string Address5Phone2
		{
			get
			{ return ContactLog.Address5 != null ? ContactLog.Address5.Phone2 : string.Empty; }
		}

		public string Address5Phone3
		{
			get
			{ return ContactLog.Address5 != null ? ContactLog.Address5.Phone3 : string.Empty; }
		}

		/// <summary>
		/// Fax columns follow the same null-address rule for slots 1 to 5.
		/// </summary>
		public string Address1Fax
		{
			get
			{ return ContactLog.Address1 != null ? ContactLog.Address1.Fax : string.Empty; }
		}

		public string Address2Fax
		{
			get
			{ return ContactLog.Address2 != null ? ContactLog.Address2.Fax : string.Empty; }
		}

		public string Address3Fax
		{
			get
			{ return ContactLog.Address3 != null ? ContactLog.Address3.Fax : string.Empty; }
		}

		public string Address4Fax
		{
			get
			{ return ContactLog.Address4 != null ? ContactLog.Address4.Fax : string.Empty; }
		}

		public string Address5Fax
		{
			get
			{ return ContactLog.Address5 != null ? ContactLog.Address5.Fax : string.Empty; }
		}

		/// <summary>
		/// Email columns follow the same null-address rule for slots 1 to 5.
		/// </summary>
		public string Address1Email
		{
			get
			{ return ContactLog.Address1 != null ? ContactLog.Address1.Email : string.Empty; }
		}

		public string Address2Email
		{
			get
			{ return ContactLog.Address2 != null ? ContactLog.Address2.Email : string.Empty; }
		}

		public string Address3Email
		{
			get
			{ return ContactLog.Address3 != null ? ContactLog.Address3.Email : string.Empty; }
		}

		public string Address4Email
		{
			get
			{ return ContactLog.Address4 != null ? ContactLog.Address4.Email : string.Empty; }
		}

		public string Address5Email
		{
			get
			{ return ContactLog.Address5 != null ? ContactLog.Address5.Email : string.Empty; }
		}
		#endregion
	}

	/// <summary>
	/// Footer row that exposes only the notes of an overdue contact, keyed by the same Id and
	/// CardRecID as the row it belongs to.
	/// </summary>
	public class RFToDoListNotesFooter : RFDataModel
	{
		#region Constructors

		public RFToDoListNotesFooter()
			: base()
		{
		}

		/// <summary>
		/// Stores the shared record; every getter below reads from it.
		/// </summary>
		public RFToDoListNotesFooter(IRptToDoListOverdueContacts contactlogModel)
			: base(contactlogModel)
		{
			ContactLog = contactlogModel;
		}

		#endregion

		#region Private Properties

		private IRptToDoListOverdueContacts ContactLog { get; set; }

		#endregion

		#region Public Properties

		public override int Id
		{
			get
			{ return ContactLog.Id; }
		}

		public int CardRecID
		{
			get
			{ return ContactLog.CardRecID; }
		}

		/// <summary>
		/// Returned as stored, with no trimming or empty-string substitution.
		/// </summary>
		public string Notes
		{
			get
			{ return ContactLog.Notes; }
		}
		#endregion
	}
}
