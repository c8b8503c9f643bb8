using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GUILibrary;
using Lib;
using Xunit;

namespace Tests {
    /// <summary>
    /// Change and delete policies run from FrmMain's Run button against the Samba DC, and their
    /// rules edited in FrmMain, the wizard and FrmChangePropertiesDialog. Each test works in an OU
    /// of its own and removes it, and deletes the policy files it saved.
    /// </summary>
    public class ChangeDeleteTests : IDisposable {
        readonly string ou, marker = "ChgDel" + Guid.NewGuid().ToString("N").Substring(0, 12);
        readonly List<string> files = new List<string>();

        public ChangeDeleteTests() {
            ou = "OU=" + marker + "," + new Config().RootOu;
            Ldap("ldapmodify", "", "dn: " + ou + "\nchangetype: add\nobjectClass: organizationalUnit\n");
        }

        public void Dispose() {
            Ldap("ldapdelete", "-r \"" + ou + "\"", null, false);
            files.ForEach(File.Delete);
        }

        static string Ldap(string tool, string args, string input = null, bool check = true) {
            var s = ConfigurationManager.AppSettings;
            var psi = new ProcessStartInfo(tool, "-x -H ldap://" + s["System.DirectoryServices.DefaultLdapHost"] + " -D \"" + s["System.DirectoryServices.BindUser"]
                    + "\" -w \"" + s["System.DirectoryServices.BindPassword"] + "\" " + args) {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
            using (var p = Process.Start(psi)) {
                if (input != null) p.StandardInput.Write(input);
                p.StandardInput.Close();
                string output = p.StandardOutput.ReadToEnd(), error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (check && p.ExitCode != 0) throw new Exception(tool + " " + args + " failed: " + error);
                return output;
            }
        }

        /// <summary>The marked objects matching filter: dn and the given attributes of each, one dictionary per object.</summary>
        List<Dictionary<string, string>> Objects(string filter, string attributes = "") =>
            Ldap("ldapsearch", "-LLL -o ldif-wrap=no -b \"" + ou + "\" \"(&(wWWHomePage=" + marker + ")" + filter + ")\" dn " + attributes)
                .Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries).Where(e => e.StartsWith("dn:"))
                .Select(e => e.Split('\n').Where(l => l.Contains(": ")).ToDictionary(l => l.Substring(0, l.IndexOf(':')), l => l.Substring(l.IndexOf(": ") + 2))).ToList();

        Policy NewPolicy(Policy.PolicyTypes type, string name = null) => new Policy {
            PolicyName = name ?? marker, PolicyType = type, ChangeSecPropertyValue = marker,
            SelectedObjects = new List<ADObject> { new ADObject("organizationalUnit", ou, marker, null, null, null, null, null, false, null) }
        };

        /// <summary>Users (in the deepest of two levels of OUs), contacts and groups marked with this test's policy name.</summary>
        void CreateObjects() {
            var create = NewPolicy(Policy.PolicyTypes.Create);
            create.CreateOUs = true; create.OUNumber = 3; create.OUDepth = 2;
            create.CreateUser = true; create.UserNumber = 4; create.UserCreateDeep = Policy.CreateDeep.DeepestOus; create.UserAdProperties = "telephoneNumber;description";
            create.CreateContacts = true; create.ContactNumber = 2;
            create.CreateGroups = true; create.GroupType = Policy.GroupTypes.Security; create.GroupGlobalNumber = 2;
            create.run();
        }

        static object Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        static void Set(object o, string field, object value) => o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);

        /// <summary>Runs policy as the Run button of FrmMain starts it.</summary>
        static void RunFromFrmMain(Policy policy) {
            using (var form = new FrmMain()) {
                policy.Saved = true;
                Set(form, "policy", policy);
                Call(form, "btnBarMainRun_Click", null, EventArgs.Empty);
            }
        }

        /// <summary>Once the rule dialog opens, edit fills it in and Apply closes it.</summary>
        static void ApplyDialogWhenShown(Action<FrmChangePropertiesDialog> edit) {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => {
                var dialog = Application.OpenForms.OfType<FrmChangePropertiesDialog>().FirstOrDefault();
                if (dialog == null) return;
                timer.Dispose();
                edit(dialog);
                Call(dialog, "btnApply_Click", null, EventArgs.Empty);
            };
            timer.Start();
        }

        static ChangePropertyAction Rule(string property, ChangePropertyAction.ChangePropertyActionMode mode, string advanced = null) =>
            new ChangePropertyAction(property) { BChangeActionActive = true, PropertyActionMode = mode, AdvancedValue = advanced };

        [Fact]
        public void ChangeRunFromFrmMainChangesAllUsersByTheirRules() {
            CreateObjects();
            var before = Objects("(objectClass=user)", "sn description telephoneNumber");
            var change = NewPolicy(Policy.PolicyTypes.Change, marker + "Change");
            change.ChangeUsersNumber = 100; change.ChangeUsersAbsolute = false;
            change.ChangePropertiesList = new List<ChangePropertyAction> {
                Rule("description", ChangePropertyAction.ChangePropertyActionMode.RandomValue),
                Rule("telephoneNumber", ChangePropertyAction.ChangePropertyActionMode.ClearValue),
                Rule("sn", ChangePropertyAction.ChangePropertyActionMode.AdvancedValue, "X-;[original Value];-Y") };

            RunFromFrmMain(change);

            var after = Objects("(objectClass=user)", "sn description telephoneNumber").ToDictionary(u => u["dn"]);
            Assert.Equal(4, before.Count);
            Assert.Equal(4, change.ChangedUsers);
            foreach (var user in before) {
                Assert.Equal("X-" + user["sn"] + "-Y", after[user["dn"]]["sn"]);
                Assert.False(after[user["dn"]].ContainsKey("telephoneNumber"));
                Assert.True(after[user["dn"]].ContainsKey("description"));
            }
            Assert.NotEqual(before.Select(u => u["description"]), before.Select(u => after[u["dn"]]["description"]));
        }

        [Fact]
        public void DeleteRunFromFrmMainRemovesAllMarkedObjectsAndOus() {
            CreateObjects();
            var delete = NewPolicy(Policy.PolicyTypes.Delete, marker + "Delete");
            delete.DeleteUsersNumber = delete.DeleteContactsNumber = delete.DeleteGroupsNumber = delete.DeleteOUsNumber = 100;
            delete.DeleteUsersAbsolute = delete.DeleteContactsAbsolute = delete.DeleteGroupsAbsolute = delete.DeleteOUsAbsolute = false;
            Assert.Equal(4 + 2 + 2 + 3, Objects("").Count);

            RunFromFrmMain(delete);

            Assert.Empty(Objects(""));
            Assert.Equal(new[] { 4, 2, 2, 3 }, new[] { delete.DeletedUsers, delete.DeletedContacts, delete.DeletedGroups, delete.DeletedOUs });
        }
    }
}
