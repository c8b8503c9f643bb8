using System;
using System.Linq;
using DevComponents.DotNetBar;
using GUILibrary;
using Lib;
using Xunit;
using static Tests.Ldap;
using static Tests.Reflect;

namespace Tests {
    /// <summary>
    /// Create policies run from FrmMain's Run button against the Samba DC; the run tab's labels
    /// and the directory (read with ldapsearch) are checked. Each test works in an OU of its own.
    /// </summary>
    public class CreateRunTests : IDisposable {
        readonly string ou = NewOu("CrtTest");

        public void Dispose() => DeleteOu(ou);

        /// <summary>
        /// Runs policy as FrmMain's Run button starts it; the form is left open for its labels. It has a
        /// window handle, so events from other threads (mailbox tasks) reach the labels through BeginInvoke.
        /// </summary>
        internal static FrmMain RunFromFrmMain(Policy policy) {
            var form = new FrmMain();
            Assert.NotEqual(IntPtr.Zero, form.Handle);
            policy.Saved = true;
            Set(form, "policy", policy);
            Click(form, "btnBarMainRun_Click");
            return form;
        }

        /// <summary>The labels' texts once the updates that other threads posted (BeginInvoke) have run.</summary>
        internal static string[] Texts(FrmMain form, params string[] labels) {
            System.Windows.Forms.Application.DoEvents();
            return labels.Select(l => Get<LabelX>(form, l).Text).ToArray();
        }

        [Fact]
        public void RunButtonCreatesOusUsersWithManagersContactsAndFilledGroupsAndShowsTheCounts() {
            var policy = NewPolicy("CrtTestRun", Policy.PolicyTypes.Create, ou);
            policy.CreateOUs = true; policy.OUNumber = 3; policy.OUDepth = 2;
            policy.CreateUser = true; policy.UserNumber = 5; policy.UserManagerNumber = 1; policy.UserManagedNumber = 4;
            policy.UserCreateDeep = Policy.CreateDeep.ThisOuAndSubOus;
            policy.CreateContacts = true; policy.ContactNumber = 3;
            policy.CreateGroups = true; policy.GroupType = Policy.GroupTypes.Security; policy.GroupGlobalNumber = 2; policy.GroupUserMemberNumber = 3;

            using (var form = RunFromFrmMain(policy)) {
                Assert.Equal(new[] { "3/3", "5/5", "3/3", "2/2", "2/2", "0", "Finished" }, Texts(form, "lblCreatedOusCounter", "lblCreatedUserCounter",
                    "lblCreatedContactsCounter", "lblCreatedGroupCounter", "lblFilledGroupCounter", "lblErrorCounter", "lblMessage"));
                Assert.True(Get<ButtonItem>(form, "btnBarMainClose").Visible);
                Assert.False(Get<ButtonItem>(form, "btnBarMainStop").Visible);
            }

            const string mine = "(wWWHomePage=CrtTestRun)";
            Assert.Equal(3 + 5 + 3 + 2, Values(ou, mine, "dn").Count);
            var users = Values(ou, "(&(objectClass=user)" + mine + ")", "dn");
            var managers = Values(ou, "(&(objectClass=user)" + mine + ")", "manager");
            Assert.Equal(4, managers.Count);
            Assert.Contains(managers.Distinct().Single(), users);
            var members = Values(ou, "(&(objectClass=group)" + mine + ")", "member");
            Assert.Equal(6, members.Count);
            Assert.All(members, m => Assert.Contains(m, users));
        }

        [Fact]
        public void ADeepOuTreeIsCreatedAsCounted() {
            // levels where a parent OU gets no new OUs while deeper levels are still to come
            var policy = NewPolicy("CrtTestDeep", Policy.PolicyTypes.Create, ou);
            policy.CreateOUs = true; policy.OUNumber = 40; policy.OUDepth = 8;

            using (var form = RunFromFrmMain(policy))
                Assert.Equal(new[] { "40/40", "0" }, Texts(form, "lblCreatedOusCounter", "lblErrorCounter"));
            Assert.Equal(40, Values(ou, "(wWWHomePage=CrtTestDeep)", "dn").Count);
        }

        [Fact]
        public void RunUnderARootOuThatDoesNotExistEndsWithAnErrorMessage() {
            var policy = NewPolicy("CrtTestNoRoot", Policy.PolicyTypes.Create, "OU=Missing," + ou);
            policy.CreateOUs = true; policy.OUNumber = 2; policy.OUDepth = 1;
            policy.CreateUser = true; policy.UserNumber = 2;
            policy.CreateContacts = true; policy.ContactNumber = 1;

            using (var form = RunFromFrmMain(policy)) {
                var texts = Texts(form, "lblCreatedUserCounter", "lblCreatedContactsCounter", "lblErrorCounter", "lblMessage", "lblSubMessage");
                Assert.Equal(new[] { "0/2", "0/1", "3", "Finished" }, texts.Take(4));
                Assert.Contains("No Such Object", texts[4]);
                Assert.True(Get<ButtonItem>(form, "btnBarMainClose").Visible);
            }
        }
    }
}
