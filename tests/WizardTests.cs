/*
 * Walks FrmWizard by pressing its buttons by caption, then loads the saved file to see what the
 * wizard wrote. Button searches a control tree for a button with a given text. Press clicks that
 * button on the wizard control, and Page tells which page is showing. Finish names the policy on
 * the general page, moves to the summary, presses Finish and loads the policy from the path the
 * wizard's own policy holds. Where the wizard would open a directory dialog or a list choice, the
 * test sets the wizard's policy fields directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GUILibrary;
using Lib;
using Xunit;
using static Tests.Reflect;

namespace Tests {
    /// <summary>
    /// FrmWizard walked with its Next / Back / Finish buttons as a user would, down to the saved
    /// policy file; each test deletes the file it made.
    /// </summary>
    public class WizardTests {
        /// <summary>
        /// Eight GUID characters make the policy name, and so its file, unique for each test
        /// instance.
        /// </summary>
        readonly string name = "WizLab" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// The root OU configured in a fresh Config is the single object both policies work on.
        /// </summary>
        static readonly ADObject root = new ADObject("organizationalUnit", new Config().RootOu, "root", null, null, null, null, null, false, null);

        static Button Button(Control c, string text) =>
            c.Controls.OfType<Button>().FirstOrDefault(b => b.Text == text) ?? c.Controls.Cast<Control>().Select(x => Button(x, text)).FirstOrDefault(b => b != null);
        static void Press(FrmWizard w, string text) => Button(Get<Wizard>(w, "wizardNewPolicy"), text).PerformClick();
        static WizardPage Page(FrmWizard w) => Get<Wizard>(w, "wizardNewPolicy").SelectedPage;

        /// <summary>Names the policy on the general page (Next only then), goes on to the summary and finishes; returns the saved policy.</summary>
        Policy Finish(FrmWizard w) {
            Assert.Same(Get<WizardPage>(w, "wpGeneral"), Page(w));
            // Next stays disabled until the policy has a name.
            Assert.False(Button(Get<Wizard>(w, "wizardNewPolicy"), "Next >").Enabled);
            Get<TextBox>(w, "txtGeneralPolicyName").Text = name;
            Press(w, "Next >");
            Assert.Same(Get<WizardPage>(w, "wpFinish"), Page(w));
            Press(w, "Finish");
            Assert.Equal(DialogResult.OK, w.DialogResult);
            // Loaded from disk, so the assertions check the file rather than the wizard's object.
            return new Policy().load(Get<Policy>(w, "policy").FullFileName);
        }

        [Fact]
        public void CreatePolicyWalksOnlyTheChosenKindsPagesAndIsSavedWithTheirCounts() {
            var w = new FrmWizard();
            try {
                w.Show();
                // Without an argument, the first Next leads to the root directory page of a create
                // policy.
                Press(w, "Next >");
                Assert.Same(Get<WizardPage>(w, "wpRootDirectory"), Page(w));
                Get<Policy>(w, "policy").SelectedObjects = new List<ADObject> { root };   // as btnADChooseRoot_Click leaves it
                // All three kinds are ticked, so the wizard shows their pages in turn: OUs, users,
                // then groups.
                foreach (var kind in new[] { "chkCreateOus", "chkCreateUSer", "chkCreateGroups" }) Get<CheckBox>(w, kind).Checked = true;
                Press(w, "Next >");
                Get<NumericUpDown>(w, "iinputOuNumber").Value = 2;
                Press(w, "Next >");
                Get<usrCtrCreateUser>(w, "usrCtrCreateUser1").UserNumber = 5;
                Press(w, "Next >");
                Assert.Same(Get<WizardPage>(w, "wpCreateGroups"), Page(w));   // no mailboxes, no contacts
                Get<NumericUpDown>(w, "iInputGroupsNumberGlobal").Value = 2;
                Press(w, "Next >");
                // Next followed by Back must return to the groups page.
                Press(w, "< Back");
                Assert.Same(Get<WizardPage>(w, "wpCreateGroups"), Page(w));
                Press(w, "Next >");
                // Finish expects the wizard to be on the general page at this point.
                Policy saved = Finish(w);

                Assert.Equal(Policy.PolicyTypes.Create, saved.PolicyType);
                Assert.Equal(root.distinguishedName, saved.SelectedObjects.Single().distinguishedName);
                // Contacts were never ticked, so they stay off.
                Assert.True(saved.CreateOUs && saved.CreateUser && saved.CreateGroups && !saved.CreateContacts);
                // The OU, user and global group counts, in the order they were entered.
                Assert.Equal(new[] { 2, 5, 2 }, new[] { saved.OUNumber, saved.UserNumber, saved.GroupGlobalNumber });
            } finally {
                // The path comes from the wizard's policy, and File.Exists covers a run that
                // failed before the file was written.
                if (File.Exists(Get<Policy>(w, "policy").FullFileName)) File.Delete(Get<Policy>(w, "policy").FullFileName);
                w.Dispose();
            }
        }

        [Fact]
        public void DeletePolicyGoesThroughObjectsSecurityValueAndDeleteCounts() {
            // Started with "Delete" and with the delete type ticked, the first Next leads to the
            // object page.
            var w = new FrmWizard("Delete");
            try {
                w.Show();
                Get<CheckBox>(w, "chkPolicyTypeDelete").Checked = true;
                Press(w, "Next >");
                Assert.Same(Get<WizardPage>(w, "wpChangeObjects"), Page(w));
                Get<Policy>(w, "policy").SelectedObjects = new List<ADObject> { root };   // as btnADChoose_Click leaves it
                Press(w, "Next >");
                Get<Policy>(w, "policy").ChangeSecPropertyValue = "Lab1";   // as lvChangePolicyNames_SelectedIndexChanged leaves it
                Press(w, "Next >");
                Assert.Same(Get<WizardPage>(w, "wpDeleteObjects"), Page(w));
                // 40 users to delete, counted as an absolute number.
                Get<NumericUpDown>(w, "iInputDeleteUsers").Value = 40;
                Get<CheckBox>(w, "chkDeleteUsersAbsolute").Checked = true;
                Press(w, "Next >");
                Policy saved = Finish(w);

                Assert.Equal(Policy.PolicyTypes.Delete, saved.PolicyType);
                Assert.Equal("Lab1", saved.DeleteSecPropertyValue);
                // The property name is not entered in the wizard; it is taken from the config's
                // SecurityProperty.
                Assert.Equal(new Config().load().SecurityProperty, saved.DeleteSecPropertyName);
                Assert.Equal(40, saved.DeleteUsersNumber);
                Assert.True(saved.DeleteUsersAbsolute);
            } finally {
                if (File.Exists(Get<Policy>(w, "policy").FullFileName)) File.Delete(Get<Policy>(w, "policy").FullFileName);
                w.Dispose();
            }
        }
    }
}
