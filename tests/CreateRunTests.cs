using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using DevComponents.DotNetBar;
using GUILibrary;
using Lib;
using Xunit;

namespace Tests {
    /// <summary>
    /// Create policies run from FrmMain's Run button against the Samba DC; the run tab's labels
    /// and the directory (read with ldapsearch) are checked. Each test works in an OU of its own.
    /// </summary>
    public class CreateRunTests : IDisposable {
        readonly string ou = NewOu("CrtTest");

        public void Dispose() { Ldap("ldapdelete", "-r \"" + ou + "\"", null, false); }

        static string Setting(string key) => ConfigurationManager.AppSettings["System.DirectoryServices." + key];

        internal static string Ldap(string tool, string args, string input = null, bool check = true) {
            var psi = new ProcessStartInfo(tool, "-x -H ldap://" + Setting("DefaultLdapHost") + ":" + Setting("DefaultLdapPort")
                    + " -D \"" + Setting("BindUser") + "\" -w \"" + Setting("BindPassword") + "\" " + args) {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true
            };
            using (var p = Process.Start(psi)) {
                if (input != null) p.StandardInput.Write(input);
                p.StandardInput.Close();
                string output = p.StandardOutput.ReadToEnd();
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (check && p.ExitCode != 0) throw new Exception(tool + " " + args + " failed: " + error);
                return output;
            }
        }

        internal static string NewOu(string prefix) {
            string dn = "OU=" + prefix + Guid.NewGuid().ToString("N").Substring(0, 12) + "," + new Config().RootOu;
            Ldap("ldapmodify", "", "dn: " + dn + "\nchangetype: add\nobjectClass: organizationalUnit\n");
            return dn;
        }

        internal static Policy NewPolicy(string name, string root) => new Policy {
            PolicyName = name, PolicyType = Policy.PolicyTypes.Create,
            SelectedObjects = new List<ADObject> { new ADObject("organizationalUnit", root, "Root", null, null, null, null, null, false, null) }
        };

        internal static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Runs policy as FrmMain's Run button starts it; the form is left open for its labels. It has a
        /// window handle, so events from other threads (mailbox tasks) reach the labels through BeginInvoke.
        /// </summary>
        internal static FrmMain RunFromFrmMain(Policy policy) {
            var form = new FrmMain();
            Assert.NotEqual(IntPtr.Zero, form.Handle);
            policy.Saved = true;
            form.GetType().GetField("policy", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, policy);
            form.GetType().GetMethod("btnBarMainRun_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            return form;
        }

        internal static string[] Texts(FrmMain form, params string[] labels) => labels.Select(l => Get<LabelX>(form, l).Text).ToArray();

        List<string> Values(string filter, string attribute) =>
            Ldap("ldapsearch", "-LLL -o ldif-wrap=no -b \"" + ou + "\" \"" + filter + "\" " + attribute).Split('\n')
                .Where(l => l.StartsWith(attribute + ":")).Select(l => l.Substring(attribute.Length + 1).Trim()).ToList();

        [Fact]
        public void RunButtonCreatesOusUsersWithManagersContactsAndFilledGroupsAndShowsTheCounts() {
            var policy = NewPolicy("CrtTestRun", ou);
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
            Assert.Equal(3 + 5 + 3 + 2, Values(mine, "dn").Count);
            var users = Values("(&(objectClass=user)" + mine + ")", "dn");
            var managers = Values("(&(objectClass=user)" + mine + ")", "manager");
            Assert.Equal(4, managers.Count);
            Assert.Contains(managers.Distinct().Single(), users);
            var members = Values("(&(objectClass=group)" + mine + ")", "member");
            Assert.Equal(6, members.Count);
            Assert.All(members, m => Assert.Contains(m, users));
        }

        [Fact]
        public void RunUnderARootOuThatDoesNotExistEndsWithAnErrorMessage() {
            var policy = NewPolicy("CrtTestNoRoot", "OU=Missing," + ou);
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
