/*
 * Presents one card contact log row to reports: every value is read on demand from the wrapped
 * IRptCardContactLog, with some values reshaped for display. Elapsed time becomes minutes and
 * seconds, and the account header sort fields come from the linked card. The customer name card is
 * fetched once through the view model factory and cached.
 */
using System;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards
{
	public class RFCardContactLogDataModel : RFDataModel
	{
		/// <summary>
		/// Cache for CustName; it stays null until that getter first runs.
		/// </summary>
		private RFCardDataModel _custName = null;

		#region Constructors

		public RFCardContactLogDataModel()
			: base()
		{
		}

		/// <summary>
		/// Every getter reads through the record stored here. On an instance made with the
		/// parameterless constructor it stays null, so those getters cannot be used.
		/// </summary>
		public RFCardContactLogDataModel(IRptCardContactLog contactlogModel)
			: base(contactlogModel)
		{
			ContactLog = contactlogModel;
		}

		#endregion

		#region Private Properties

		private IRptCardContactLog ContactLog { get; set; }

		#endregion

		#region Public Properties

		public override int Id
		{
			get
			{ return ContactLog.Id; }
		}

		public DateTime ContactDate
		{
			get
			{ return ContactLog.ContactDate; }
		}

		/// <summary>
		/// Returns the same value as ContactDate under a second name.
		/// </summary>
		public DateTime SortContactDate
		{
			get { return ContactLog.ContactDate; }
		}

		public string Contact
		{
			get
			{ return ContactLog.ContactName; }
		}

		public string Time
		{
			get
			{
				//sample: "123:12" => "Results in "123:12" 
				int min = 0;
				int sec = 0;

				// DivRem splits ElapseTime by 60 into whole minutes and a remainder. For example,
				// 125 gives min 2 and sec 5, and the string becomes "2:05".
				min = Math.DivRem(ContactLog.ElapseTime, 60, out sec);

				// "#0" writes at least one minute digit with no cap, and "00" pads seconds to two
				// digits. So 3725 gives "62:05", not hours.
				return min.ToString("#0") + ":" + sec.ToString("00");
			}
		}

		public int Times
		{
			get
			{
				return ContactLog.ElapseTime;
			}
		}

		public DateTime? RecontactDate
		{
			get
			{ return ContactLog.NextContactDate; }
		}

		public string Notes
		{
			get
			{ return ContactLog.Notes; }
		}

		public string Phone1
		{
			get
			{ return ContactLog.Phone1; }
		}

		public string CustomList1
		{
			get
			{ return ContactLog.CustomList1; }
		}

		public string CustomList2
		{
			get
			{ return ContactLog.CustomList2; }
		}

		public string CustomList3
		{
			get
			{ return ContactLog.CustomList3; }
		}

		public string CustomField1
		{
			get
			{ return ContactLog.CustomField1; }
		}

		public string CustomField2
		{
			get
			{ return ContactLog.CustomField2; }
		}

		public string CustomField3
		{
			get
			{ return ContactLog.CustomField3; }
		}

		public Int32 CardRecID
		{
			get
			{ return ContactLog.CardRecID; }
		}

		public RFCardDataModel CustName
		{
			get
			{
				// The factory result is kept after the first read. If the factory returns null,
				// the lookup runs again on the next read.
				if (this._custName == null) //lazy instantiation
				{
					this._custName = RFDataViewModelFactory.GetCardListSummaryViewModel(this.CardRecID);
				}

				return _custName;
			}
		}

		public RFCardDataModel Card
		{
			// A new wrapper is built on every read, so each sort field below builds its own.
			get
			{ return new RFCardDataModel(ContactLog.Card); }
		}

		public string Identifier
		{
			get
			{ return ContactLog.Identifier; }
		}

		public string AccountHeaderPrimarySortField
		{
			// The company name is used only when it is non-empty and the card is not an
			// individual; otherwise the card's Name is used. A company card with an empty
			// CompanyName therefore sorts by Name.
			get
			{ return this.Card.CompanyName != null && this.Card.CompanyName != string.Empty && !this.Card.IsIndividual ? this.Card.CompanyName : this.Card.Name; }
		}

		public string AccountHeaderSecondarySortField
		{
			get
			{ return this.Card.Name2; }
		}

		public int AccountHeaderOtherSortField
		{
			// The final tie-break sorts by the linked card's Id.
			get { return this.Card.Id; }
		}

		#endregion
	}
}
