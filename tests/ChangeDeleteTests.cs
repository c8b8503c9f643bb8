/*
 * Tests change and delete policies end to end. CreateObjects runs a create policy that marks 3
 * OUs, 4 users, 2 contacts and 2 groups with the test's marker. A change or delete policy that
 * selects that marker is then run through FrmMain's Run handler. Objects reads the marked objects
 * back from the directory so the state before and after can be compared. Other tests drive
 * FrmMain, FrmWizard and FrmChangePropertiesDialog through Get, Set, Click and Call, which take a
 * private member's name, and check the rules those forms build.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GUILibrary;
using Lib;
using Xunit;
using static Tests.Ldap;
using static Tests.Reflect;

namespace Tests {
    /// <summary>
    /// Change and delete policies run from FrmMain's Run button against the Samba DC, and their
    /// rules edited in FrmMain, the wizard and FrmChangePropertiesDialog. Each test works in an OU
    /// of its own and removes it, and deletes the policy files it saved.
    /// </summary>
    public class ChangeDeleteTests : IDisposable {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own OU and a marker of
        /// "ChgDel" plus 12 hex digits of a fresh Guid. The create policy is named after this
        /// marker, and the change and delete policies find their objects through
        /// ChangeSecPropertyValue set to it.
        /// </summary>
        readonly string ou = NewOu("ChgDel"), marker = "ChgDel" + Guid.NewGuid().ToString("N").Substring(0, 12);
        /// <summary>
        /// Only Save adds to this list, so Dispose deletes just the policy files that a test saved.
        /// </summary>
        readonly List<string> files = new List<string>();

        /// <summary>
        /// xUnit calls this after each test, including a failed one, so the OU and the saved policy
        /// files do not outlive the test.
        /// </summary>
        public void Dispose() {
            DeleteOu(ou);
            files.ForEach(File.Delete);
        }

        /// <summary>The marked objects matching filter: dn and the given attributes of each, one dictionary per object.</summary>
        List<Dictionary<string, string>> Objects(string filter, string attributes = "") =>
            Run("ldapsearch", "-LLL -o ldif-wrap=no -b \"" + ou + "\" \"(&(wWWHomePage=" + marker + ")" + filter + ")\" dn " + attributes)
                .Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries).Where(e => e.StartsWith("dn:"))
                .Select(e => e.Split('\n').Where(l => l.Contains(": ")).ToDictionary(l => l.Substring(0, l.IndexOf(':')), l => l.Substring(l.IndexOf(": ") + 2))).ToList();

        /// <summary>Users (in the deepest of two levels of OUs), contacts and groups marked with this test's policy name.</summary>
        void CreateObjects() {
            // Objects finds the created objects through the policy name used here, because its
            // filter matches wWWHomePage against the marker.
            var create = NewPolicy(marker, Policy.PolicyTypes.Create, ou);
            // Three OUs two levels deep. Together with the users, contacts and groups below, this
            // gives the 4 + 2 + 2 + 3 marked objects that the delete test counts.
            create.CreateOUs = true; create.OUNumber = 3; create.OUDepth = 2;
            create.CreateUser = true; create.UserNumber = 4; create.UserCreateDeep = Policy.CreateDeep.DeepestOus; create.UserAdProperties = "telephoneNumber;description";
            create.CreateContacts = true; create.ContactNumber = 2; create.ContactAdProperties = "description";
            create.CreateGroups = true; create.GroupType = Policy.GroupTypes.Security; create.GroupGlobalNumber = 2;
            create.run();
        }

        /// <summary>Runs policy as the Run button of FrmMain starts it; returns the run tab's error count.</summary>
        static string RunFromFrmMain(Policy policy) {
            using (var form = new FrmMain()) {
                // Saved is set to true before the click. The caller reads lblErrorCounter right
                // after the handler returns, so it relies on the run having ended by then.
                policy.Saved = true;
                Set(form, "policy", policy);
                Click(form, "btnBarMainRun_Click");
                return Get<Control>(form, "lblErrorCounter").Text;
            }
        }

        /// <summary>Once the rule dialog opens, edit fills it in and Apply closes it; dispose after the call that opens it.</summary>
        static Timer ApplyDialogWhenShown(Action<FrmChangePropertiesDialog> edit) {
            // This is a WinForms timer, so its Tick runs on the UI thread. It keeps ticking while
            // the modal dialog's message loop runs inside the click handler.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => {
                var dialog = Application.OpenForms.OfType<FrmChangePropertiesDialog>().FirstOrDefault();
                // The dialog may not be open yet. The timer then keeps polling every 50 ms.
                if (dialog == null) return;
                // The timer is disposed before edit and Apply run, so no later tick handles the
                // same dialog a second time.
                timer.Dispose();
                edit(dialog);
                Click(dialog, "btnApply_Click");
            };
            timer.Start();
            // The caller's using disposes the timer again after the click returns. This also stops
            // it if the dialog never opened.
            return timer;
        }

        /// <summary>
        /// Builds an active rule. For AdvancedValue mode the text has three fields split by ';':
        /// prefix, then either "[original Value]" or nothing, then suffix.
        /// </summary>
        static ChangePropertyAction Rule(string property, ChangePropertyAction.ChangePropertyActionMode mode, string advanced = null) =>
            new ChangePropertyAction(property) { BChangeActionActive = true, PropertyActionMode = mode, AdvancedValue = advanced };

        [Fact]
        public void ChangeRunFromFrmMainChangesAllUsersByTheirRules() {
            CreateObjects();
            // This snapshot is taken before the change run. Each requested attribute must have at
            // most one value per object, because Objects builds each entry with ToDictionary,
            // which throws on a repeated key.
            var before = Objects("(objectClass=user)", "sn givenName description telephoneNumber");
            var change = NewPolicy(marker + "Change", Policy.PolicyTypes.Change, ou);
            change.ChangeSecPropertyValue = marker; change.ChangeUsersNumber = 100; change.ChangeUsersAbsolute = false;
            change.ChangePropertiesList = new List<ChangePropertyAction> {
                Rule("description", ChangePropertyAction.ChangePropertyActionMode.RandomValue),
                Rule("telephoneNumber", ChangePropertyAction.ChangePropertyActionMode.ClearValue),
                Rule("sn", ChangePropertyAction.ChangePropertyActionMode.AdvancedValue, "X-;[original Value];-Y"),
                Rule("givenName", ChangePropertyAction.ChangePropertyActionMode.AdvancedValue, ";[original Value];") };

            // The run tab's error counter reads "0" when no object failed.
            Assert.Equal("0", RunFromFrmMain(change));

            // Keyed by dn so that each user's values before the run can be matched to its values
            // after.
            var after = Objects("(objectClass=user)", "sn givenName description telephoneNumber").ToDictionary(u => u["dn"]);
            Assert.Equal(4, before.Count);
            Assert.Equal(4, change.ChangedUsers);
            foreach (var user in before) {
                // "X-;[original Value];-Y" wraps the old value: an sn of "Smith" becomes
                // "X-Smith-Y".
                Assert.Equal("X-" + user["sn"] + "-Y", after[user["dn"]]["sn"]);
                // An empty prefix and suffix around the original value leave givenName as it was.
                Assert.Equal(user["givenName"], after[user["dn"]]["givenName"]);
                // A cleared attribute is no longer output for the object, so the key is missing.
                Assert.False(after[user["dn"]].ContainsKey("telephoneNumber"));
                Assert.True(after[user["dn"]].ContainsKey("description"));
            }
            // The descriptions after the run are random, so the list as a whole must differ from
            // the old one, while any single value could still match.
            Assert.NotEqual(before.Select(u => u["description"]), before.Select(u => after[u["dn"]]["description"]));
        }

        /// <summary>An Advanced rule as FrmChangePropertiesDialog writes it.</summary>
        static ChangePropertyAction DialogRule(string property, string prefix, bool keep, string suffix) {
            // The dialog writes PropertyChangeSettings as its controls change. The rule is read
            // before the using disposes the dialog.
            using (var dialog = new FrmChangePropertiesDialog(property)) {
                Get<CheckBox>(dialog, "chkChangePropDialogAdv").Checked = true;
                Get<TextBox>(dialog, "txtChangePropertiesDialogAdvNewPefix").Text = prefix;
                Get<CheckBox>(dialog, "chkChangePropertiesDialogAdvKeepValue").Checked = keep;
                Get<TextBox>(dialog, "txtChangePropertiesDialogAdvNewSuffix").Text = suffix;
                // For example, ("description", "PRE-", true, "-SUF") gives "PRE-;[original
                // Value];-SUF", and keep = false gives "PRE-;;-SUF".
                return dialog.PropertyChangeSettings;
            }
        }

        [Fact]
        public void AdvancedRulesSetAMultiValuedAttributeAndOneWithoutTheOriginalValue() {
            CreateObjects();
            const string filter = "(|(objectClass=user)(objectClass=contact))";
            var before = Objects(filter, "description");
            var change = NewPolicy(marker + "Change", Policy.PolicyTypes.Change, ou);
            change.ChangeSecPropertyValue = marker; change.ChangeUsersNumber = change.ChangeContactsNumber = 100;
            change.ChangeUsersAbsolute = change.ChangeContactsAbsolute = false;
            change.ChangePropertiesList = new List<ChangePropertyAction> {
                DialogRule("description", "PRE-", true, "-SUF"), DialogRule("extensionAttribute1", "C-FIX", false, ""), DialogRule("countryCode", "4", false, "9") };

            Assert.Equal("0", RunFromFrmMain(change));

            var after = Objects(filter, "description extensionAttribute1 countryCode").ToDictionary(o => o["dn"]);
            // The 4 users and 2 contacts that CreateObjects made.
            Assert.Equal(4 + 2, before.Count);
            foreach (var o in before) {
                Assert.Equal("PRE-" + o["description"] + "-SUF", after[o["dn"]]["description"]);
                // Without the original value the prefix alone remains: "C-FIX;;" sets "C-FIX".
                Assert.Equal("C-FIX", after[o["dn"]]["extensionAttribute1"]);
                // "4;;9" joins to "49", and the integer attribute accepts it.
                Assert.Equal("49", after[o["dn"]]["countryCode"]);   // an integer attribute
            }
        }

        [Fact]
        public void DeleteRunFromFrmMainRemovesAllMarkedObjectsAndOus() {
            CreateObjects();
            var delete = NewPolicy(marker + "Delete", Policy.PolicyTypes.Delete, ou);
            delete.ChangeSecPropertyValue = marker;
            delete.DeleteUsersNumber = delete.DeleteContactsNumber = delete.DeleteGroupsNumber = delete.DeleteOUsNumber = 100;
            delete.DeleteUsersAbsolute = delete.DeleteContactsAbsolute = delete.DeleteGroupsAbsolute = delete.DeleteOUsAbsolute = false;
            // An empty extra filter counts every marked object: 4 users, 2 contacts, 2 groups and
            // 3 OUs.
            Assert.Equal(4 + 2 + 2 + 3, Objects("").Count);

            // 10% of 4 users, 2 contacts, 2 groups and 3 OUs rounds to 0 each: nothing goes
            var none = NewPolicy(marker + "Delete", Policy.PolicyTypes.Delete, ou);
            none.ChangeSecPropertyValue = marker;
            none.DeleteUsersNumber = none.DeleteContactsNumber = none.DeleteGroupsNumber = none.DeleteOUsNumber = 10;
            none.DeleteUsersAbsolute = none.DeleteContactsAbsolute = none.DeleteGroupsAbsolute = none.DeleteOUsAbsolute = false;
            Assert.Equal("0", RunFromFrmMain(none));
            Assert.Equal(4 + 2 + 2 + 3, Objects("").Count);

            // At 100 percent every marked object goes, the OUs included, once their contents are
            // gone.
            Assert.Equal("0", RunFromFrmMain(delete));

            Assert.Empty(Objects(""));
            // The policy's own counters match the numbers created.
            Assert.Equal(new[] { 4, 2, 2, 3 }, new[] { delete.DeletedUsers, delete.DeletedContacts, delete.DeletedGroups, delete.DeletedOUs });
        }

        [Fact]
        public void ChangeAndDeleteRunsWithoutUsersReachGroupsAndContacts() {
            CreateObjects();
            const string filter = "(|(objectClass=group)(objectClass=contact))";
            var change = NewPolicy(marker + "Change", Policy.PolicyTypes.Change, ou);
            // No user counts are set, so this run reaches only groups and contacts.
            change.ChangeSecPropertyValue = marker; change.ChangeGroupsNumber = change.ChangeContactsNumber = 100;
            change.ChangePropertiesList = new List<ChangePropertyAction> { DialogRule("description", "G-FIX", false, "") };

            Assert.Equal("0", RunFromFrmMain(change));
            // 2 groups plus 2 contacts all carry "G-FIX". Every value is the same, so the order
            // Objects returns them in does not matter.
            Assert.Equal(Enumerable.Repeat("G-FIX", 2 + 2), Objects(filter, "description").Select(o => o["description"]));

            var delete = NewPolicy(marker + "Delete", Policy.PolicyTypes.Delete, ou);
            delete.ChangeSecPropertyValue = marker; delete.DeleteGroupsNumber = delete.DeleteContactsNumber = 100;

            Assert.Equal("0", RunFromFrmMain(delete));
            Assert.Empty(Objects(filter));
            // The users stay, which shows the delete run took only the groups and contacts.
            Assert.Equal(4, Objects("(objectClass=user)").Count);
        }

        string Save(Policy policy) {
            // checkFolders runs before save, which must return true. The file name is recorded for
            // Dispose.
            policy.checkFolders();
            Assert.True(policy.save());
            files.Add(policy.FullFileName);
            return policy.FullFileName;
        }

        /// <summary>
        /// Reads one column of every item. Column 0 is the item text, higher columns are subitems.
        /// </summary>
        static List<string> Texts(ListView list, int column = 0) => list.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToList();

        static void Select(ListView list, string text) {
            IntPtr handle = list.Handle;   // Mono's ListView keeps a selection only once it has a handle
            // Lists with more than two columns are matched on their second column. For
            // lvChangeProperties that is the property name. First throws when no item matches.
            list.Items.Cast<ListViewItem>().First(i => i.SubItems[list.Columns.Count > 2 ? 1 : 0].Text == text).Selected = true;
        }

        [Fact]
        public void FrmMainEditsTheRulesOfALoadedChangePolicyAndSaveKeepsThem() {
            // A saved create policy named after the marker is what lvChangePolicyNames lists.
            Save(NewPolicy(marker, Policy.PolicyTypes.Create, ou));
            var change = NewPolicy(marker + "Change", Policy.PolicyTypes.Change, ou);
            change.ChangeSecPropertyValue = marker; change.ChangePropertiesList.Add(Rule("telephoneNumber", ChangePropertyAction.ChangePropertyActionMode.ClearValue));
            string file = Save(change);
            using (var form = new FrmMain()) {
                Call(form, "loadPolicy", file);
                var names = Get<ListView>(form, "lvChangePolicyNames");
                var properties = Get<ListView>(form, "lvChangePropertyList");
                var rules = Get<ListView>(form, "lvChangeProperties");
                Assert.Contains(marker, Texts(names));
                // The list shows create policies, so the loaded change policy itself is not among
                // them.
                Assert.DoesNotContain(marker + "Change", Texts(names));
                Assert.Contains("sn", Texts(properties));
                // The attribute that Config names as the security property is not offered as a
                // rule target.
                Assert.DoesNotContain(new Config().load().SecurityProperty, Texts(properties));
                Assert.Equal(new[] { "telephoneNumber" }, Texts(rules, 1));

                Select(properties, "sn");
                using (ApplyDialogWhenShown(d => {
                    Get<CheckBox>(d, "chkChangePropDialogAdv").Checked = true;
                    Get<TextBox>(d, "txtChangePropertiesDialogAdvNewPefix").Text = "X-";
                }))
                    Click(form, "butChangePropAddProperty_Click");
                // The new rule lands before telephoneNumber, the order a sort by property name
                // gives.
                Assert.Equal(new[] { "sn", "telephoneNumber" }, Texts(rules, 1));
                Assert.Equal("Adv: X-;[original Value];", rules.Items[0].SubItems[2].Text);

                rules.Items[1].Checked = false;
                // The handler is called directly with the unchecked item, so the rule's active
                // flag is updated from it.
                Call(form, "lvChangeProperties_ItemChecked", null, new ItemCheckedEventArgs(rules.Items[1]));
                Select(rules, "sn");
                Click(form, "butChangePropDelProperty_Click");
                Assert.Equal(new[] { "telephoneNumber" }, Texts(rules, 1));
                // Saves to the loaded file, which the reload below reads.
                Click(form, "btnHeaderSave_Click");
            }
            var saved = new Policy().load(file).ChangePropertiesList.Single();
            Assert.Equal("telephoneNumber", saved.PropertyName);
            // The unchecked state reaches the saved file as an inactive rule.
            Assert.False(saved.BChangeActionActive);
        }

        [Fact]
        public void WizardListsCreatePoliciesAndAddsAndDeletesRules() {
            Save(NewPolicy(marker, Policy.PolicyTypes.Create, ou));
            using (var wizard = new FrmWizard()) {
                // The page handlers are called directly with null sender and arguments to fill the
                // lists as showing the page would.
                Call(wizard, "wpChangePropertiesSecAttrib_BeforePageDisplayed", null, null);
                var names = Get<ListView>(wizard, "lvChangePolicyNames");
                Select(names, marker);
                Click(wizard, "lvChangePolicyNames_SelectedIndexChanged");
                // Picking a create policy makes its name the value that selects the objects to
                // change.
                Assert.Equal(marker, Get<Policy>(wizard, "policy").ChangeSecPropertyValue);

                Call(wizard, "wpChangePropertiesProperties_BeforePageDisplayed", null, null);
                Select(Get<ListView>(wizard, "lvChangePropertyList"), "sn");
                using (ApplyDialogWhenShown(d => Get<CheckBox>(d, "chkChangePropDialogClear").Checked = true))
                    Click(wizard, "butChangePropAddProperty_Click");
                Assert.Equal(ChangePropertyAction.ChangePropertyActionMode.ClearValue, wizard.ChangePropertiesList.Single().PropertyActionMode);

                var rules = Get<ListView>(wizard, "lvChangeProperties");
                Select(rules, "sn");
                Click(wizard, "lvChangeProperties_SelectedIndexChanged");
                // The delete button is enabled only once a rule is selected.
                Assert.True(Get<Control>(wizard, "butChangePropDelProperty").Enabled);
                Click(wizard, "butChangePropDelProperty_Click");
                // Deleting removes the rule from both the wizard's list and the ListView.
                Assert.Empty(wizard.ChangePropertiesList);
                Assert.Empty(rules.Items);
            }
        }

        [Fact]
        public void DialogWritesAdvancedRulesAndReadsThemBack() {
            using (var dialog = new FrmChangePropertiesDialog("sn")) {
                // The rule is read once, before any edit, yet it reflects the later edits. The
                // dialog updates this same object.
                var rule = dialog.PropertyChangeSettings;
                Get<CheckBox>(dialog, "chkChangePropDialogAdv").Checked = true;
                // prefix and suffix empty, the original value kept: the value stays as it is
                Assert.Equal(ChangePropertyAction.ChangePropertyActionMode.AdvancedValue, rule.PropertyActionMode);
                Assert.Equal(";[original Value];", rule.AdvancedValue);
                Get<TextBox>(dialog, "txtChangePropertiesDialogAdvNewPefix").Text = "X-";
                Get<TextBox>(dialog, "txtChangePropertiesDialogAdvNewSuffix").Text = "-Y;";
                // A ';' typed in the suffix is written as ',', because ';' separates the three
                // fields.
                Assert.Equal("X-;[original Value];-Y,", rule.AdvancedValue);
                Get<CheckBox>(dialog, "chkChangePropertiesDialogAdvKeepValue").Checked = false;
                // Unchecking keep-value empties the middle field.
                Assert.Equal("X-;;-Y,", rule.AdvancedValue);
            }
            // two fields, both empty: prefix and suffix empty without the original value
            using (var dialog = new FrmChangePropertiesDialog(Rule("sn", ChangePropertyAction.ChangePropertyActionMode.AdvancedValue, ";"))) {
                // Read back from ";": the Advanced box is checked and keep-value unchecked, since
                // "[original Value]" is absent.
                Assert.True(Get<CheckBox>(dialog, "chkChangePropDialogAdv").Checked);
                Assert.False(Get<CheckBox>(dialog, "chkChangePropertiesDialogAdvKeepValue").Checked);
                Assert.Equal("", Get<TextBox>(dialog, "txtChangePropertiesDialogAdvNewPefix").Text + Get<TextBox>(dialog, "txtChangePropertiesDialogAdvNewSuffix").Text);
                // Written again, the two-field text becomes the three-field form ";;".
                Assert.Equal(";;", dialog.PropertyChangeSettings.AdvancedValue);
            }
        }
    }
}
