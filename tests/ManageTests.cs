/*
 * Checks save, cancel, delete and switching of a loaded policy in FrmMain. The constructor saves a
 * five-user policy through StartTests.Save, opens the main window, selects that policy's list
 * entry by name and keeps the file path from the entry. Dispose closes the window and deletes
 * every file whose name starts with the test's name. Edit types new values into the window, and
 * Entries finds list entries by file path. Answer arms a timer that answers the message box the
 * next click opens.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GUILibrary;
using Lib;
using Xunit;
using static Tests.Reflect;
using static Tests.StartTests;

namespace Tests {
    /// <summary>
    /// Save, cancel and delete of the loaded policy from FrmMain. Each test saves a policy of its
    /// own and deletes the files it leaves.
    /// </summary>
    public class ManageTests : IDisposable {
        /// <summary>
        /// Ten characters of a GUID keep each test's policy name apart; the name is also the prefix
        /// Dispose deletes by.
        /// </summary>
        readonly string name = "Manage" + Guid.NewGuid().ToString("N").Substring(0, 10);
        readonly FrmMain form;
        readonly string file;

        public ManageTests() {
            new Policy().checkFolders();
            Save(name, Policy.PolicyTypes.Create, "five users");
            form = new FrmMain();
            form.Show();
            var entry = Get<ListView>(form, "lvPolicies").Items.Cast<ListViewItem>().Single(i => i.Text == name);
            // The third column holds the policy's file path.
            file = entry.SubItems[2].Text;
            entry.Selected = true;
        }

        public void Dispose() {
            form.Dispose();
            // The pattern also catches the second policy, whose name adds a B.
            foreach (string f in Directory.GetFiles(Policy.policiesfolder, name + "*.xml")) File.Delete(f);
        }

        /// <summary>Answers the next message box with answer.</summary>
        static void Answer(DialogResult answer) {
            // Polled every 50 ms because the message box is modal: the click that opens it blocks
            // until the box is answered, and the timer ticks inside the box's loop.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                // Ticks before the box appears do nothing.
                if (box == null) return;
                // Disposed before answering, so one Answer call answers only one box.
                timer.Dispose();
                box.DialogResult = answer;
            };
            timer.Start();
        }

        void Edit(int users, string description) {
            // typed into the field's text box, as a user types it
            Get<Control>(Get<usrCtrCreateUser>(form, "usrCtrCreateUser1"), "iinputUserNumber").Controls.OfType<TextBox>().Single().Text = users.ToString();
            Get<TextBox>(form, "txtGeneralDescription").Text = description;
        }

        /// <summary>
        /// Matched by file path rather than name, because the entry's text gains a trailing star
        /// while edits are unsaved.
        /// </summary>
        ListViewItem[] Entries() => Get<ListView>(form, "lvPolicies").Items.Cast<ListViewItem>().Where(i => i.SubItems[2].Text == file).ToArray();

        [Fact]
        public void FileSaveWritesTheEditedDetails() {
            Edit(7, "seven users");
            // An unsaved edit marks the entry with a star after the name.
            Assert.Equal(name + "*", Entries().Single().Text);
            Click(form, "btnHBFileSave_Click");
            var saved = new Policy().load(file);
            Assert.Equal(7, saved.UserNumber);
            Assert.Equal("seven users", saved.Description);
            // Saving removes the star.
            Assert.Equal(name, Entries().Single().Text);
        }

        [Fact]
        public void CancelRestoresTheSavedDetails() {
            Edit(9, "nine users");
            Click(form, "btnHeaderCancel_Click");
            Assert.Equal("five users", Get<TextBox>(form, "txtGeneralDescription").Text);
            Assert.Equal(5, Get<Policy>(form, "policy").UserNumber);
            // The file still holds 5, so cancel wrote nothing.
            Assert.Equal(5, new Policy().load(file).UserNumber);
        }

        [Fact]
        public void DeleteRemovesTheFileAndItsEntry() {
            // Armed before the click, because the delete question blocks the click until it is
            // answered.
            Answer(DialogResult.Yes);
            Click(form, "btnBarMainDelete_Click");
            Assert.False(File.Exists(file));
            Assert.Empty(Entries());
        }

        [Fact]
        public void ChoosingAnotherPolicyOffersToSaveTheEdits() {
            Save(name + "B", Policy.PolicyTypes.Create, "");
            // The list is read again so the B policy, saved after the window opened, appears in
            // it.
            Call(form, "getPolicies");
            Edit(8, "eight users");
            Answer(DialogResult.Yes);
            // Selecting the B entry raises the save question, which is answered Yes, so the edits
            // go to the first file before B loads.
            Get<ListView>(form, "lvPolicies").Items.Cast<ListViewItem>().Single(i => i.Text == name + "B").Selected = true;
            Assert.Equal(8, new Policy().load(file).UserNumber);
            Assert.Equal(name + "B", Get<Policy>(form, "policy").PolicyName);
        }
    }
}
