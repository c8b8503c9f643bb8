/*
 * Drives the directory picker dialogs as the wizard and the user control open them. Each test gets
 * an OU from NewOu, and the OU's name becomes the tag. The constructor adds two users named after
 * the tag, with A and B, so a search for the tag finds exactly those two users and the OU itself.
 * WhenShown arms a timer that runs an action on the next visible form of a type, which is how a
 * modal dialog opened by a click gets filled in and closed. The action may arm another timer for a
 * dialog that opens further in. Search fills the name box, ticks only users and OUs, and starts
 * the search.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GUILibrary;
using Lib;
using Xunit;
using static Tests.Ldap;
using static Tests.Reflect;

namespace Tests {
    /// <summary>
    /// FrmADPicker, FrmADOU and FrmADProperties as the wizard opens them, against the Samba DC. The
    /// modal dialogs are worked by a timer, as a user would; each test has an OU of its own.
    /// </summary>
    public class PickerTests : IDisposable {
        readonly string ou = NewOu("Pick"), tag;

        public PickerTests() {
            // Takes the text between "OU=" (three characters) and the first comma: for
            // OU=Pick1,DC=x the tag is Pick1.
            tag = ou.Substring(3, ou.IndexOf(',') - 3);
            // Builds one LDIF add record per letter and joins them into a single input, with a
            // blank line ending each record.
            Run("ldapmodify", "", string.Concat("AB".Select(c => "dn: CN=" + tag + c + "," + ou + "\nchangetype: add\nobjectClass: user\nsAMAccountName: " + tag + c + "\n\n")));
        }

        public void Dispose() => DeleteOu(ou);

        /// <summary>Runs act on the next shown form of type T, from within its modal loop.</summary>
        static void WhenShown<T>(Action<T> act) where T : Form {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => {
                // Only a visible form counts, so a form of the type that is created but not yet
                // shown is skipped.
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                // Disposed before act runs, so the action fires only once, even if act opens
                // another dialog.
                if (form != null) { timer.Dispose(); act(form); }
            };
            timer.Start();
        }

        static void Search(FrmADPicker picker, string text) {
            Get<TextBox>(picker, "txtName").Text = text;
            foreach (var box in new[] { "chkUser", "chkOU", "chkGroup", "chkQueryBasedGroup" })
                Get<CheckBox>(picker, box).Checked = box == "chkUser" || box == "chkOU";
            Click(picker, "btnCheckName_Click");
        }

        [Fact]
        public void WizardSearchPutsPickedObjectsWithTheirOptionOnThePolicyAndRemoveTakesOneOff() {
            using (var wizard = new FrmWizard("Change")) {
                wizard.Show();   // a list selects only once it is shown, on the page of the change objects
                Get<DevComponents.DotNetBar.Wizard>(wizard, "wizardNewPolicy").SelectedPage = Get<DevComponents.DotNetBar.WizardPage>(wizard, "wpChangeObjects");
                int listed = 0;
                WhenShown<FrmADPicker>(picker => {
                    Search(picker, tag);
                    // Read inside the timer, while the picker's modal loop is still running.
                    var items = Get<ListView>(picker, "lvResult").Items.Cast<ListViewItem>().ToList();
                    listed = items.Count;
                    items.ForEach(i => i.Checked = true);
                    // Armed before Apply, which opens the OU dialog; pressing OK there keeps the
                    // default option, OUSubOU, checked below.
                    WhenShown<FrmADOU>(frmADOU => Click(frmADOU, "btnOK_Click"));
                    Click(picker, "btnApply_Click");
                });
                // Returns only after the picker has closed.
                Click(wizard, "btnADSearch_Click");

                var policy = Get<Policy>(wizard, "policy");
                // The two users plus the OU itself.
                Assert.Equal(3, listed);
                Assert.Equal(new[] { "CN=" + tag + "A," + ou, "CN=" + tag + "B," + ou, ou }, policy.SelectedObjects.Select(o => o.distinguishedName).OrderBy(d => d));
                Assert.Equal(ADObjectClass.OUSubOU, policy.SelectedObjects.Single(o => o.objectClass == "organizationalUnit").groupOption);

                var list = Get<ListView>(wizard, "lvADObjects");
                // The eighth column holds the distinguished name.
                list.Items.Cast<ListViewItem>().First(i => i.SubItems[7].Text == ou).Selected = true;
                Click(wizard, "btnADRemove_Click");
                Assert.Equal(2, policy.SelectedObjects.Count);
                Assert.Equal(2, list.Items.Count);
                Assert.DoesNotContain(policy.SelectedObjects, o => o.distinguishedName == ou);
            }
        }

        [Fact]
        public void EmptySearchListsNothingAndASingleHitComesChecked() {
            using (var picker = new FrmADPicker()) {
                var list = Get<ListView>(picker, "lvResult");
                // An empty name lists nothing.
                Search(picker, "");
                Assert.Empty(list.Items);
                Search(picker, tag + "A");
                // A search with a single hit checks that hit at once.
                Assert.True(list.Items.Cast<ListViewItem>().Single().Checked);
                Click(picker, "btnApply_Click");
                // Apply fills listCheckedObjects with the checked results.
                Assert.Equal("CN=" + tag + "A," + ou, picker.listCheckedObjects.Single().distinguishedName);
            }
        }

        [Fact]
        public void UserPropertiesButtonReturnsTheTickedAttributesAsTheRunReadsThem() {
            // AdProperties is a semicolon-separated list, and the dialog shows its entries ticked.
            using (var control = new usrCtrCreateUser { AdProperties = "title;mobile" }) {
                WhenShown<FrmADProperties>(frm => {
                    var items = Get<ListView>(frm, "lvProperties").Items.Cast<ListViewItem>().ToList();
                    // The ticked items come back in list order: "title;mobile" shows as mobile,
                    // title.
                    Assert.Equal(new[] { "mobile", "title" }, items.Where(i => i.Checked).Select(i => i.Text));
                    items.ForEach(i => i.Checked = i.Text == "department" || i.Text == "title");
                    Click(frm, "btnOK_Click");
                });
                Click(control, "btnUSerProperties_Click");
                // The new ticks are joined with semicolons in list order, department before title.
                Assert.Equal("department;title", control.AdProperties);
            }
        }
    }
}
