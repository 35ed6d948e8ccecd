/*
 * Tests that RFDataViewModelFactory opens detail screens, windows and dialogs through the host,
 * and recognises when a record no longer exists. The in-memory host records each call in Opened,
 * with its member name and arguments, and returns canned results from Answers. The nested Alerts
 * listener captures the text the host's message box writes to Trace, so the tests can check which
 * warnings were raised when a window was refused.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Host.InMemory;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.API.Enums;
using Xunit;

namespace VALNEVIK.Huxley.RF.Data.Models.Tests
{
    public class HostScreensTests
    {
        /// <summary>Keeps the messages that the host's message box was asked to show.</summary>
        private sealed class Alerts : TraceListener
        {
            public readonly List<string> Messages = new List<string>();

            /// <summary>
            /// The listener adds itself to the global Trace listeners as soon as it is created, and
            /// only Dispose takes it off again, so each test wraps it in a using block.
            /// </summary>
            public Alerts() { Trace.Listeners.Add(this); }

            /// <summary>
            /// Text passed to Write is dropped, so Messages holds only lines passed to WriteLine,
            /// one entry per message.
            /// </summary>
            public override void Write(string message) { }

            public override void WriteLine(string message) { Messages.Add(message); }

            protected override void Dispose(bool disposing) { Trace.Listeners.Remove(this); base.Dispose(disposing); }
        }

        [Fact]
        public void DetailScreensAndDialogsOpenInTheHost()
        {
            var company = new SmallCompany();
            // The dialog returns whatever the host's Answers entry for ShowUIViewDialog holds.
            company.Host.Answers["ShowUIViewDialog"] = "OK";
            company.Start();
            var info = new EntityInfo();

            // The account, card and inventory helpers open their screens through LaunchUIView.
            // Accounts open in Edit mode and inventory items in View mode, and each passes its
            // detail type values as an object array in the fifth argument.
            RFDataViewModelFactory.ShowAccountDetailUIView(12, (AccountDetailType)1);
            RFDataViewModelFactory.ShowCardDetailUIView(5, CardType.Employee, (CardDetailType)2);
            RFDataViewModelFactory.ShowCardDetailUIView(5, CardType.Employee, (CardDetailType)2, (CardDetailPayrollSubType)3);
            RFDataViewModelFactory.ShowInventoryItemDetailUIView(7, (InventoryItemDetailType)1);
            RFDataViewModelFactory.ShowUIWindow(UIViewType.Main, typeof(ICard), 9, EditMode.View);
            var result = RFDataViewModelFactory.ShowUIViewDialog(UIViewType.CardDetail, info);

            // Launches are read back in call order, so launched[0] to launched[4] match the five
            // Show calls above. The dialog call is checked separately through the last entry in
            // Opened.
            var launched = company.Host.Opened.Where(o => o.Member == "LaunchUIView").Select(o => o.Arguments).ToList();
            Assert.Equal(new object[] { UIViewType.AccountDetail, typeof(IAccount), 12, EditMode.Edit }, launched[0].Take(4));
            Assert.Equal(new object[] { (AccountDetailType)1 }, (object[])launched[0][4]);
            Assert.Equal(new object[] { CardType.Employee, (CardDetailType)2 }, (object[])launched[1][4]);
            Assert.Equal(new object[] { CardType.Employee, (CardDetailType)2, (CardDetailPayrollSubType)3 }, (object[])launched[2][4]);
            Assert.Equal(new object[] { UIViewType.InventoryItemDetailView, typeof(IItem), 7, EditMode.View }, launched[3].Take(4));
            Assert.Equal(new object[] { UIViewType.Main, typeof(ICard), 9, EditMode.View }, launched[4].Take(4));
            Assert.Equal("OK", result);
            Assert.Same(info, company.Host.Opened.Last().Arguments[1]);
        }

        [Theory]
        [InlineData(typeof(ISaleOrder), "IsValidSaleOrder", true)]
        [InlineData(typeof(ISaleOrder), "IsValidSaleOrder", false)]
        [InlineData(typeof(ISaleQuote), "IsValidSaleQuote", false)]
        [InlineData(typeof(IPurchaseOrder), "IsValidPurchaseOrder", true)]
        [InlineData(typeof(IPurchaseOrder), "IsValidPurchaseOrder", false)]
        [InlineData(typeof(IPurchaseQuote), "IsValidPurchaseQuote", false)]
        public void ATransactionOpensOnlyWhileItStillExists(Type entityType, string check, bool exists)
        {
            var company = new SmallCompany();
            // The named validity check answers for the record. When it answers false, no launch
            // happens and one warning line is written.
            company.Host.Answers[check] = exists;
            company.Start();

            using (var alerts = new Alerts())
            {
                RFDataViewModelFactory.ShowUIWindow(UIViewType.Main, entityType, 4, EditMode.Edit);

                Assert.Equal(exists, company.Host.Opened.Any(o => o.Member == "LaunchUIView"));
                Assert.Equal(exists ? new string[0] : new[] { "Warning: The data is no longer valid." }, alerts.Messages);
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ASaleOrPurchaseOpensOnlyWhileItsBusinessEventExists(bool exists)
        {
            var company = new SmallCompany();
            if (exists)
            {
                // The business event summary row is the only thing that lets the sale and the
                // purchase open. Without it, both windows are refused, each with its own warning,
                // and CheckAvailableBusinessEvent returns null.
                company.Host.Put(InMemoryHost.Row<IBaseBusinessEventSummary>());
            }
            company.Start();

            using (var alerts = new Alerts())
            {
                RFDataViewModelFactory.ShowUIWindow(UIViewType.Main, typeof(ISaleEvent), 4, EditMode.Edit);
                RFDataViewModelFactory.ShowUIWindow(UIViewType.Main, typeof(IPurchaseEvent), 5, EditMode.Edit);

                Assert.Equal(exists ? 2 : 0, company.Host.Opened.Count(o => o.Member == "LaunchUIView"));
                Assert.Equal(exists ? 0 : 2, alerts.Messages.Count(m => m == "Warning: The data is no longer valid."));
                Assert.Equal(exists, RFDataViewModelFactory.CheckAvailableBusinessEvent(4) != null);
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ATimesheetEntryIsCheckedWithItsOwnMessage(bool exists)
        {
            var company = new SmallCompany();
            company.Host.Answers["IsValidTimesheetEntry"] = exists;
            company.Start();

            using (var alerts = new Alerts())
            {
                // The host answer is passed straight back as the result, and a missing entry
                // raises an Information message instead of the usual warning.
                Assert.Equal(exists, RFDataViewModelFactory.IsValidTimesheetEntry(3, true));
                Assert.Equal(exists ? new string[0] : new[] { "Information: The timesheet entry is not available." }, alerts.Messages);
            }
        }

        [Fact]
        public void AWindowWithoutARecordWarnsInsteadOfOpening()
        {
            var company = new SmallCompany().Start();

            using (var alerts = new Alerts())
            {
                // A record id of 0 or null opens nothing, and each of the two calls writes one
                // message.
                RFDataViewModelFactory.ShowUIWindow(UIViewType.Main, typeof(ICard), 0, EditMode.Edit);
                RFDataViewModelFactory.ShowUIWindow(UIViewType.Main, typeof(ICard), null, EditMode.Edit);

                Assert.Empty(company.Host.Opened);
                Assert.Equal(2, alerts.Messages.Count);
            }
        }
    }
}
