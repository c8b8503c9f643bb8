/*
 * xUnit tests that build Create policies giving new users mailboxes and check the outcome through
 * the main form, the Exchange settings control, or a direct run. Each test gets its own OU from
 * the constructor-time field, and Dispose deletes it afterwards. The form test filters Exchange's
 * mailbox list by DNs ending in that OU, so mailboxes outside it do not affect the count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using GUILibrary;
using Lib;
using Xunit;
using static Tests.Ldap;
using static Tests.Reflect;

namespace Tests {
    /// <summary>
    /// Users with mailboxes: create policies whose users get mailboxes in the in-memory Exchange of
    /// the System.Management.Automation stand-in (databases DB01 and DB02 from App.config).
    /// </summary>
    public class MailboxTests : IDisposable {
        // a typographic apostrophe, which PowerShell reads as a quote, in the users' canonical names
        readonly string ou = NewOu("Mbx\u2019Test");

        /// <summary>
        /// xUnit calls this after each test, so the next test starts from a fresh, empty OU.
        /// </summary>
        public void Dispose() => DeleteOu(ou);

        /// <summary>
        /// Builds a Create policy in the test OU for three mailbox-enabled users on exactly one
        /// database; callers change UserNumber or other fields afterwards.
        /// </summary>
        Policy MailboxPolicy(string name, string database) {
            var policy = NewPolicy(name, Policy.PolicyTypes.Create, ou);
            policy.CreateUser = true; policy.UserNumber = 3; policy.CreateUserMailSettings = MailSettings.MailBoxEnabled;
            policy.ExchangeDataBases = new List<string> { database }; policy.ConnectViaManagementShell = true;
            return policy;
        }

        static List<string> MailboxDns(string database) {
            var ps = PowerShell.Create();
            // The snap-in is added in the same script before Get-Mailbox, which needs it.
            ps.Commands.AddScript("Add-PSSnapin Microsoft.Exchange.Management.PowerShell.E2010\nGet-Mailbox -Database '" + database + "'");
            // Returns each mailbox's distinguished name as a string so callers can match it by OU
            // suffix.
            return ps.Invoke().Select(o => o.Properties["DistinguishedName"].Value.ToString()).ToList();
        }

        [Fact]
        public void RunButtonGivesTheUsersMailboxesOnTheDatabase() {
            string[] labels = { "lblCreatedUserCounter", "lblCreatedmailboxesCounter", "lblErrorCounter", "lblMessage" };
            using (var form = CreateRunTests.RunFromFrmMain(MailboxPolicy("MbxTestCreate", "DB01"))) {
                Assert.Equal(new[] { "3/3", "3/3", "0", "Finished" }, CreateRunTests.Texts(form, labels));

                // a second run in the same window, on a database Exchange lacks, counts only its own events;
                // the first run's closed session no longer forwards completions
                Click(form, "btnBarMainClose_Click");
                var second = MailboxPolicy("MbxTestBadDb", "DB99");
                second.UserNumber = 2; second.Saved = true;
                // Replaces the form's private policy field, so the next Run click uses the second
                // policy.
                Set(form, "policy", second);
                int completions = 0;
                // The event is static, so the handler is attached only for this run and removed in
                // finally, even if the click throws.
                EventHandler<EventArgs> count = (s, e) => completions++;
                WelleNix.ExchangeCommunications.ExchangeCommunication.PerformPSCommandDone += count;
                try { Click(form, "btnBarMainRun_Click"); }
                finally { WelleNix.ExchangeCommunications.ExchangeCommunication.PerformPSCommandDone -= count; }
                Assert.Equal(new[] { "2/2", "0/2", "3", "Finished" }, CreateRunTests.Texts(form, labels));
                Assert.Equal(1, completions);
            }
            // Checked after the form is disposed: the three DB01 mailboxes from the first run
            // remain in this OU.
            Assert.Equal(3, MailboxDns("DB01").Count(dn => dn.EndsWith(ou)));
        }

        [Fact]
        public void ExchangeSettingsReadTheDatabasesThatExchangeReports() {
            // The list starts as "Old", so the assertion proves it is replaced rather than
            // extended.
            using (var settings = new usrCtrExchangeSettings { ConnectViaManagementShell = true, ExchangeDataBases = new List<string> { "Old" } }) {
                bool changed = false;
                settings.valueChanged += (s, e) => changed = true;
                Click(settings, "btnReadDataBases_Click");

                Assert.Equal(new[] { "DB01", "DB02" }, settings.ExchangeDataBases);
                Assert.True(changed);
            }
        }

        [Fact]
        public void UnknownDatabaseEndsTheRunWithTheExchangeErrors() {
            var policy = MailboxPolicy("MbxTestBadDb", "NoSuchDb");
            var errors = new List<string>();
            // Keeps only failure events (State false), each as its message followed by its count.
            policy.GuiEvent += (s, e) => { if (!e.State) errors.Add(e.Message + " " + e.count); };

            policy.run();

            // The three users are still created, but none of them gets a mailbox.
            Assert.Equal(new[] { 3, 0 }, new[] { policy.CreatedUser, policy.CreatedMailboxes });
            Assert.Contains("error creating mailbox 4", errors);
        }
    }
}
