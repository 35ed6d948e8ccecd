using System;
using VALNEVIK.Huxley.API;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TransactionJournals;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.TransactionJournals
{
    /// <summary>
    /// Journals Data.
    /// </summary>
    public class RFJournalsSecurityAuditDataModel : RFDataModel
    {
        /// <summary>
        /// Holds the last code built by SourceJournal. It is reassigned only when the journal type
        /// matches one of the listed cases.
        /// </summary>
        private string source;

        /// <summary>
        /// Holds the last text built by OperationType. It is reassigned only when the operation
        /// type matches one of the listed cases.
        /// </summary>
        private string operationType;

        /// <summary>
        /// Initializes a new instance of the <see cref="RFJournalsSecurityAuditDataModel"/> class.
        /// </summary>
        public RFJournalsSecurityAuditDataModel()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RFJournalsSecurityAuditDataModel"/> class.
        /// </summary>
        /// <param name="transactionJournal">Data to hydrate the DataModel.</param>
        public RFJournalsSecurityAuditDataModel(IRptJournalsSecurityAudit transactionJournal)
        {
            // The header is stored without a null check. Id and every getter below read through
            // it, so it must be non-null.
            JournalHeader = transactionJournal;
            // IsP13FlagOn is set from the header here so it is correct even if Is13Period is never
            // read.
            IsP13FlagOn = JournalHeader.Is13Period;
        }

        private IRptJournalsSecurityAudit JournalHeader { get; set; }

        /// <summary>
        /// Returns the id for this RFDataModel.
        /// </summary>
        public override int Id
        {
            get => JournalHeader.Id;
        }

        /// <summary>
        /// GETS the P13 Period value.
        /// </summary>
        public string Is13Period
        {
            get
            {
                if (JournalHeader.Is13Period)
                {
                    // Reading this getter can only raise IsP13FlagOn to true. Nothing here ever
                    // lowers it again.
                    IsP13FlagOn = true;
                    return "*";
                }

                return "";
            }
        }

        /// <summary>
        /// GETS the Source Journal value.
        /// </summary>
        public string SourceJournal
        {
            get
            {
                // The code is prefixed with the Is13Period marker. For example, a General journal
                // in period 13 gives "*GJ", and otherwise "GJ".
                switch (JournalHeader.JournalType)
                {
                    case SourceJournalType.General:
                        source = $"{Is13Period}GJ";
                        break;
                    case SourceJournalType.Sales:
                        source = $"{Is13Period}SJ";
                        break;
                    case SourceJournalType.Purchase:
                        source = $"{Is13Period}PJ";
                        break;
                    case SourceJournalType.CashPayment:
                        source = $"{Is13Period}CD";
                        break;
                    case SourceJournalType.CashReceipt:
                        source = $"{Is13Period}CR";
                        break;
                    case SourceJournalType.Inventory:
                        source = $"{Is13Period}IJ";
                        break;
                }

                return source;
            }
        }

        /// <summary>
        /// GETS the Operation Type value.
        /// </summary>
        public string OperationType
        {
            get
            {
                // New and Save both map to "Added", so the two cannot be told apart in the
                // rendered text.
                switch (JournalHeader.OperationType)
                {
                    case SecurityAuditJournalTransactionOperationType.New:
                        operationType = "Added";
                        break;
                    case SecurityAuditJournalTransactionOperationType.Delete:
                        operationType = "Deleted";
                        break;
                    case SecurityAuditJournalTransactionOperationType.Edit:
                        operationType = "Edited";
                        break;
                    case SecurityAuditJournalTransactionOperationType.Save:
                        operationType = "Added";
                        break;
                    case SecurityAuditJournalTransactionOperationType.Reversed:
                        operationType = "Reversed";
                        break;
                    case SecurityAuditJournalTransactionOperationType.System:
                        operationType = "System";
                        break;
                }

                return operationType;
            }
        }

        /// <summary>
        /// Get the Date Occured.
        /// </summary>
        public DateTime DateOccurred
        {
            get => JournalHeader.DateOccured;
        }

        /// <summary>
        /// Get the Session Date.
        /// </summary>
        public DateTime SessionDate
        {
            get => JournalHeader.SessionDate;
        }

        /// <summary>
        /// Get the Session Date in local time.
        /// </summary>
        public DateTime SessionDateLocal
        {
            // This is a local-time view for display. SessionDate itself is returned as stored.
            get => DateUtility.ConvertUnspecifiedAsUtcToLocal(SessionDate);
        }

        /// <summary>
        /// Get the User Name.
        /// </summary>
        public string UserName
        {
            get => JournalHeader.UserName;
        }

        /// <summary>
        /// Get the Description.
        /// </summary>
        public string Description
        {
            get
            {
                // A null description gives an empty string rather than null.
                if (JournalHeader.Description != null)
                {
                    // Trim runs before line breaks become spaces, so leading and trailing breaks
                    // are dropped. For example, "Note\r\n" gives "Note", while "a\r\nb" gives "a
                    // b" with two spaces.
                    return JournalHeader.Description.Trim().Replace('\n', ' ').Replace('\r', ' ');
                }

                return string.Empty;
            }
        }
    }

    /// <summary>
    /// Journals Data.
    /// </summary>
    public class RFJournalsDataModel : RFDataModel
    {
        /// <summary>
        /// Holds the last code built by SourceJournal. It is reassigned only when the journal type
        /// matches one of the listed cases.
        /// </summary>
        private string source;

        /// <summary>
        /// Initializes a new instance of the <see cref="RFJournalsDataModel"/> class.
        /// </summary>
        public RFJournalsDataModel()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RFJournalsDataModel"/> class.
        /// </summary>
        /// <param name="transactionJournal">Data to hydrate the DataModel.</param>
        public RFJournalsDataModel(IRptJournals transactionJournal)
        {
            // The header is stored without a null check, and every getter reads through it.
            JournalHeader = transactionJournal;
            // IsP13FlagOn is set here so it does not depend on Is13Period being read.
            IsP13FlagOn = JournalHeader.Is13Period;
        }

        private IRptJournals JournalHeader { get; set; }

        /// <summary>
        /// Returns the id for this RFDataModel.
        /// </summary>
        public override int Id
        {
            get => JournalHeader.Id;
        }

        /// <summary>
        /// GETS the P13 Period value.
        /// </summary>
        public string Is13Period
        {
            get
            {
                if (JournalHeader.Is13Period)
                {
                    IsP13FlagOn = true;
                    return "*";
                }

                return "";
            }
        }

        /// <summary>
        /// GETS the Source Journal value.
        /// </summary>
        public string SourceJournal
        {
            get
            {
                // The code is prefixed with the Is13Period marker. For example, a Sales journal
                // gives "*SJ" in period 13 and "SJ" otherwise.
                switch (JournalHeader.JournalType)
                {
                    case SourceJournalType.General:
                        source = $"{Is13Period}GJ";
                        break;
                    case SourceJournalType.Sales:
                        source = $"{Is13Period}SJ";
                        break;
                    case SourceJournalType.Purchase:
                        source = $"{Is13Period}PJ";
                        break;
                    case SourceJournalType.CashPayment:
                        source = $"{Is13Period}CD";
                        break;
                    case SourceJournalType.CashReceipt:
                        source = $"{Is13Period}CR";
                        break;
                    case SourceJournalType.Inventory:
                        source = $"{Is13Period}IJ";
                        break;
                }

                return source;
            }
        }

        /// <summary>
        /// Get the Date Occured.
        /// </summary>
        public DateTime DateOccured
        {
            get => JournalHeader.DateOccured;
        }

        /// <summary>
        /// Get the Description.
        /// </summary>
        public string Description
        {
            get
            {
                if (JournalHeader.Description != null)
                {
                    // Trim runs first, so a trailing "\r\n" is removed rather than turned into
                    // spaces.
                    return JournalHeader.Description.Trim().Replace('\n', ' ').Replace('\r', ' ');
                }

                return string.Empty;
            }
        }
    }
}
