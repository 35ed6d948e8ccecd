/*
 * Wraps one cash-basis account-transaction record, passing its fields through and resolving the
 * account lazily. Account lookups go to RFDataViewModelFactory by id, except for a reserved
 * raw-material id, for which a local account object is built instead. Either result is cached for
 * later reads.
 */
using System;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.PresentationDomain.Reporting.Entities.Accounts;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Resources.Languages;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account
{
    public class RFAccountTransactionsCash : RFDataModel
    {
        /// <summary>
        /// Reserved id and identifier pair for the raw-material account. The id is compared against
        /// AccountId, and both are stamped onto the built account.
        /// </summary>
        private const int RawMaterialAccountId = -99999;
        private const string RawMaterialAccountIdentifier = "9-99999";

        private IRptAccountTransactionCash _Data;
        private IRptAccountCustom _Account;

        public RFAccountTransactionsCash(IRptAccountTransactionCash data)
        {
            _Data = data;
            // Copies the record's IsP13 into the inherited flag at construction; IsP13 below reads
            // the record live.
            IsP13FlagOn = data.IsP13;
        }

        public override int Id
        {
            get { return _Data.Id; }
        }

        public bool IsP13
        {
            get { return _Data.IsP13; }
        }

        public int AccountId 
        {
            get { return _Data.AccountId; }
        }

        public IRptAccountCustom Account 
        {
            get 
            {
                // Only the first read resolves the account. A null result from the factory is
                // retried on the next read because this check stays true.
                if (_Account == null)
                {
                    if (AccountId == RawMaterialAccountId) 
                    {
                        _Account = CreateRawMaterialAccount();
                    }
                    else 
                    {
                        _Account = RFDataViewModelFactory.GetSimpleAccount(AccountId);
                    }
                }

                return _Account;
            }
        }

        public int EventId 
        {
            get { return _Data.EventId; }
        }

        public string IDNumber 
        {
            get { return _Data.IDNumber; }
        }

        public int JournalType 
        {
            // The record's JournalType is cast to int for display.
            get { return (int)_Data.JournalType; }
        }

        public string Source 
        {
            get { return _Data.Source; }
        }

        public DateTime Date 
        {
            get { return _Data.Date; }
        }

        public string MemoPayee
        {
            // Returns the record's Memo; this model reads no separate payee field.
            get { return _Data.Memo; }
        }

        public decimal? Debit 
        {
            get { return _Data.Debit; }
        }

        public decimal? Credit 
        {
            get { return _Data.Credit; }
        }

        public bool IsRawMaterialAccount 
        {
            get { return AccountId == RawMaterialAccountId; }
        }

        /// <summary>
        /// Builds the raw-material account: Level 2, not a header, of the IncomeForJobs type and
        /// RawMaterial subtype, named from the localized RFStrings resource.
        /// </summary>
        private IRptAccountCustom CreateRawMaterialAccount()
        {
            var account = new RptRawMaterialAccount()
            {
                Id = RawMaterialAccountId,
                Identifier = RawMaterialAccountIdentifier,
                AccountName = RFStrings.Raw_Material_Account_Name,
                AccountType = AccountType.IncomeForJobs,
                SubType = SubAccountType.RawMaterial,
                Level = 2
            };

            account.IsHeader = false;

            return account;
        }
    }
}
