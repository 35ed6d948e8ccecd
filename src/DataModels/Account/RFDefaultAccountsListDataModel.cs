/*
 * Presents one default account setting row: its setting type, group, needed flag, sort order and
 * optional linked account. Display text comes from Helper lookups for the setting type, group,
 * sub-type and credit flag. Each property that reads the linked account checks it for null and
 * falls back to an empty string. The setting type and group texts do not depend on the linked
 * account at all.
 */
using VALNEVIK.Huxley.Client.Resources;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.Utilities;
using VALNEVIK.Huxley.RF.Resources.Languages;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;
using System.ServiceModel.Configuration;
using VALNEVIK.Huxley.Utilities;
using VALNEVIK.Huxley.API.Configuration;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account
{
	public class RFDefaultAccountsListDataModel : RFDataModel
	{
		/// <summary>
		/// Stays null when the parameterless constructor is used, and every property then throws on
		/// access.
		/// </summary>
		protected IDefaultAccountSummary DefaultAccountsList{ get; set; }

		public RFDefaultAccountsListDataModel ()
		{
		}

		public RFDefaultAccountsListDataModel (IDefaultAccountSummary defaultAccountsList) : base(defaultAccountsList)
		{
			DefaultAccountsList = defaultAccountsList;
		}

		public override int Id
		{
			get { return DefaultAccountsList.Id; }
		}

		public VALNEVIK.Huxley.API.Core.DefaultAccountSettingType SetttingType 
		{ 
			get { return DefaultAccountsList.SetttingType; }
		}

		public VALNEVIK.Huxley.API.Core.DefaultAccountSetttingTypeGroup SetttingTypeGroup
		{
			get { return DefaultAccountsList.SetttingTypeGroup; }
		}

		public bool IsNeeded
		{
			get { return DefaultAccountsList.IsNeeded; }
		}

		public int? LinkedAccountId
		{
			get { return DefaultAccountsList.LinkedAccountId; }
		}

		/// <summary>
		/// Null when no account is linked, which the display properties below test for before
		/// reading it.
		/// </summary>
		public IAccountSummary LinkedAccount
		{
			get { return DefaultAccountsList.LinkedAccount; }
		}

		public int DefaultSorting
		{
			get { return DefaultAccountsList.DefaultSorting; }
		}

		public string DisplayAccountNumber
		{
			// With no linked account the number column is blank instead of throwing; otherwise it
			// shows the linked account's identifier.
			get { return DefaultAccountsList.LinkedAccount == null ? string.Empty : DefaultAccountsList.LinkedAccount.Identifier; }
		}

		public string SubAccountTypeText
		{
			// Same null guard as DisplayAccountNumber; a linked account's sub-type is turned into
			// text by Helper.
			get { return DefaultAccountsList.LinkedAccount == null ? string.Empty : Helper.SubAccountTypeText(DefaultAccountsList.LinkedAccount.SubType); }
		}

		public string AccountSettingText
		{
			get { return Helper.AccountSettingTypeText(DefaultAccountsList.SetttingType); }
		}

		public string IsCreditText
		{
			// Same null guard again; the linked account's credit flag is turned into text by
			// Helper.
			get { return DefaultAccountsList.LinkedAccount == null ? string.Empty : Helper.IsCreditText(DefaultAccountsList.LinkedAccount.IsCredit); }
		}

		public string AccountSettingGroupText
		{
			get { return Helper.AccountSettingGroupText(DefaultAccountsList.SetttingTypeGroup); }
		}

	}
}
