/*
 * Checks how FrmMain starts: saved policies show in the list view with their description and under
 * the tree node of their type, and selecting one loads it into the window. The constructor
 * prepares the folders and shows a main window. Dispose closes it and deletes every file starting
 * with the test's random name. Save writes a five-user policy and returns its file path;
 * ManageTests uses it as well.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.AdvTree;
using GUILibrary;
using Lib;
using Xunit;
using static Tests.Reflect;

namespace Tests {
    /// <summary>
    /// The program's start: FrmMain lists the saved policies under their type and shows the one
    /// chosen. Each test saves policies of its own and deletes their files.
    /// </summary>
    public class StartTests : IDisposable {
        readonly string name = "Start" + Guid.NewGuid().ToString("N").Substring(0, 10);
        readonly FrmMain form;

        public StartTests() {
            new Policy().checkFolders();
            form = new FrmMain();
            form.Show();
        }

        public void Dispose() {
            form.Dispose();
            foreach (string file in Directory.GetFiles(Policy.policiesfolder, name + "*.xml")) File.Delete(file);
        }

        internal static string Save(string name, Policy.PolicyTypes type, string description) {
            // CreateUser with five users gives the user control a value to show.
            var policy = new Policy { PolicyName = name, PolicyType = type, Description = description, CreateUser = true, UserNumber = 5 };
            Assert.True(policy.save());
            return policy.FullFileName;
        }

        [Fact]
        public void SavedPoliciesAreListedUnderTheirTypeAndClickingOneShowsIt() {
            Save(name + "C", Policy.PolicyTypes.Create, "creates five users");
            Save(name + "D", Policy.PolicyTypes.Delete, "deletes them");
            // getPolicies reads the folder again, because these policies were saved after the
            // window opened.
            Call(form, "getPolicies");

            var list = Get<ListView>(form, "lvPolicies");
            var create = list.Items.Cast<ListViewItem>().Single(i => i.Text == name + "C");
            // The second column holds the description.
            Assert.Equal("creates five users", create.SubItems[1].Text);
            Assert.Contains(Get<Node>(form, "nodeCreatePolicies").Nodes, n => n.Text == name + "C");
            Assert.Contains(Get<Node>(form, "nodeDeletePolicies").Nodes, n => n.Text == name + "D");

            // Selecting the entry loads the policy into the window and the tree and leaves it
            // marked saved.
            create.Selected = true;
            Assert.Equal(name + "C", Get<Policy>(form, "policy").PolicyName);
            Assert.Equal("creates five users", Get<TextBox>(form, "txtGeneralDescription").Text);
            Assert.Equal(5, Get<usrCtrCreateUser>(form, "usrCtrCreateUser1").UserNumber);
            Assert.Equal(name + "C", Get<AdvTree>(form, "advTreeMain").SelectedNode.Text);
            Assert.True(Get<Policy>(form, "policy").Saved);
        }

        [Fact]
        public void ShowingAPolicyLeavesItUnchangedWhereAControlCannotHoldItsValue() {
            // OUNumber 0 is below the OU count input's minimum of 1, so the input shows 1.
            var other = new Policy { PolicyName = name + "3", PolicyType = Policy.PolicyTypes.Create, OUNumber = 3 };
            other.save();
            string file = Save(name, Policy.PolicyTypes.Create, "");
            // Loading the OUNumber 3 policy first leaves 3 in the input, so the next load must
            // change it, and the value the input shows could leak back.
            Call(form, "loadPolicy", other.FullFileName);
            Call(form, "loadPolicy", file);
            // The policy keeps 0 and stays saved, so showing it did not count as an edit.
            Assert.Equal(0, Get<Policy>(form, "policy").OUNumber);
            Assert.True(Get<Policy>(form, "policy").Saved);
        }
    }
}
