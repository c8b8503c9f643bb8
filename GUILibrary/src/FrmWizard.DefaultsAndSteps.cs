/*
 * Sets up the wizard's directory-object list view, resets integer inputs, copies one title onto
 * several wizard pages, and colours the ten step indicator labels. setDefault empties lvADObjects,
 * then rebuilds its nine columns and seven groups in a fixed order. setStep greys every step
 * label, then marks each earlier step green or red by its bpStepNN flag and the current step
 * yellow. setDefault, setPageTitle and setStep each catch their own exceptions and log them with
 * their own codes (30007 to 30010) instead of passing them to the caller. resetIinputs walks the
 * whole control tree from the form down.
 */
using System;
using System.Windows.Forms;

namespace GUILibrary
{
    public partial class FrmWizard : DevComponents.DotNetBar.Office2007Form
    {
        #region Set Default

        /// <summary>
        /// Rebuilds lvADObjects from scratch in two guarded phases, clearing it and then filling
        /// it, so calling it again replaces rather than appends columns and groups. Because the
        /// phases have separate try blocks, a failure while clearing is logged and the filling
        /// phase still runs.
        /// </summary>
        private void setDefault()
        {
            try
            {
                // Items, columns and groups are cleared in this order; if one Clear throws, the
                // later ones in this block are skipped, which is one reason groups are cleared
                // again before they are re-added below.
                lvADObjects.Items.Clear();
                lvADObjects.Columns.Clear();
                lvADObjects.Groups.Clear();
            }
            catch (Exception ex)
            {
                // Logs with code 30007 and does not rethrow, so the method carries on to add
                // columns even if clearing failed.
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 30007, "FrmWizard -> setDefault -> Error: Clear lvADObjects...", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }

            try
            {
                // Column positions 0 to 8 come only from the order of these Add calls, so
                // inserting or reordering a column shifts every later index used here. The string
                // passed to Add becomes the header text; most columns then get a readable Text
                // that replaces it.
                lvADObjects.Columns.Add("");
                lvADObjects.Columns[0].Width = 25;
                lvADObjects.Columns.Add("Name");
                lvADObjects.Columns[1].Text = "Name";
                // Widths are fractions of (Width - 50), and the multiplication happens before the
                // integer division so rounding happens only once. For Width 850 the base is 800,
                // so this column gets 800*2/8 = 200 px. Logon Name and Option get 100 px each, and
                // DistinguishedName gets 500 px.
                lvADObjects.Columns[1].Width = (lvADObjects.Width - 50) * 2 / 8;
                lvADObjects.Columns.Add("objectClass");
                // A width of 0 keeps the objectClass column in the list but hides it from view;
                // objectGuid at index 8 is hidden the same way.
                lvADObjects.Columns[2].Width = 0;
                lvADObjects.Columns.Add("displayName");
                lvADObjects.Columns[3].Text = "Display Name";
                lvADObjects.Columns[3].Width = (lvADObjects.Width - 50) * 2 / 8;
                lvADObjects.Columns.Add("mail");
                lvADObjects.Columns[4].Text = "Mail";
                lvADObjects.Columns[4].Width = (lvADObjects.Width - 50) * 2 / 8;
                lvADObjects.Columns.Add("sAMAcountName");
                lvADObjects.Columns[5].Text = "Logon Name";
                lvADObjects.Columns[5].Width = (lvADObjects.Width - 50) / 8;
                lvADObjects.Columns.Add("groupOption");
                lvADObjects.Columns[6].Text = "Option";
                lvADObjects.Columns[6].Width = (lvADObjects.Width - 50) / 8;
                lvADObjects.Columns.Add("distinguishedName");
                lvADObjects.Columns[7].Text = "DistinguishedName";
                // DistinguishedName takes 5/8 of the base width, the largest share. With Width 855
                // the base is 805, and 805*5/8 = 4025/8 = 503 after integer truncation.
                lvADObjects.Columns[7].Width = (lvADObjects.Width - 50) * 5 / 8;
                lvADObjects.Columns.Add("objectGuid");
                lvADObjects.Columns[8].Text = "ObjectGuid";
                lvADObjects.Columns[8].Width = 0;

            

                // The seven grp* objects are given a Name, a Header and left alignment here.
                // Header is the text shown above each group, while Name and Header differ for the
                // query-based and public-folder groups.
                grpUser.Name = "User";
                grpUser.Header = "User";
                grpUser.HeaderAlignment = HorizontalAlignment.Left;

                grpContact.Name = "Contact";
                grpContact.Header = "Contact";
                grpContact.HeaderAlignment = HorizontalAlignment.Left;
                
                grpGroup.Name = "Group";
                grpGroup.Header = "Group";
                grpGroup.HeaderAlignment = HorizontalAlignment.Left;

                grpQueryBasedGroup.Name = "QueryBasedGroup";
                grpQueryBasedGroup.Header = "Query Based Group";
                grpQueryBasedGroup.HeaderAlignment = HorizontalAlignment.Left;

                grpContainer.Name = "Container";
                grpContainer.Header = "Container";
                grpContainer.HeaderAlignment = HorizontalAlignment.Left;

                grpOU.Name = "OU";
                grpOU.Header = "OU";
                grpOU.HeaderAlignment = HorizontalAlignment.Left;

                grpPublicFolder.Name = "PublicFolder";
                grpPublicFolder.Header = "Public Folder";
                grpPublicFolder.HeaderAlignment = HorizontalAlignment.Left;

                // Clearing again guarantees the group collection starts empty before the adds,
                // even when the first Clear at the top was skipped by an earlier exception.
                lvADObjects.Groups.Clear();
                // Groups are displayed in the order they are added: user, contact, group,
                // query-based group, container, OU, then public folder.
                lvADObjects.Groups.Add(grpUser);
                lvADObjects.Groups.Add(grpContact);
                lvADObjects.Groups.Add(grpGroup);
                lvADObjects.Groups.Add(grpQueryBasedGroup);
                lvADObjects.Groups.Add(grpContainer);
                lvADObjects.Groups.Add(grpOU);
                lvADObjects.Groups.Add(grpPublicFolder);
            }
            catch (Exception ex)
            {
                // Logs with code 30008. Any columns or groups added before the failing line stay
                // in place, so the list can be left partly built.
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 30008, "FrmWizard -> setDefault -> Error: Fill lvADObjects...", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        #endregion Set Default

        #region Reset Inputs

        /// <summary>
        /// Recursively visits every control under cControls and sets each IntegerInput whose value
        /// is zero or negative to its MinValue. Called with no argument, it starts from the form's
        /// own Controls. Children are handled before the control itself. For example, with MinValue
        /// 1, a value of 0 becomes 1 and a value of 5 is left alone. If MinValue is negative, any
        /// negative value is still replaced by MinValue.
        /// </summary>
        public void resetIinputs(Control.ControlCollection cControls = null)
        {
            if (cControls == null) cControls = this.Controls;
            foreach (Control c in cControls)
            {
                // Recurses into any control that has children, so inputs nested in panels, tab
                // pages or wizard pages are reached at any depth.
                if (c.HasChildren) resetIinputs(c.Controls);
                // The type is matched by its exact full name string, so a subclass of IntegerInput
                // has a different FullName and is not reset.
                if (c.GetType().FullName == "DevComponents.Editors.IntegerInput")
                {
                    if ((((DevComponents.Editors.IntegerInput)c).Value == 0) || (((DevComponents.Editors.IntegerInput)c).Value < 0) || (((DevComponents.Editors.IntegerInput)c).Value.ToString() == ""))
                    {
                        ((DevComponents.Editors.IntegerInput)c).Value = ((DevComponents.Editors.IntegerInput)c).MinValue;
                    }
                }
            }
        }

        #endregion Reset Inputs

        #region setPageTitle

        /// <summary>
        /// Writes the same title to five wizard pages in a fixed order; a page not listed here
        /// keeps its previous title.
        /// </summary>
        private void setPageTitle(string PageTitle)
        {
            try
            {
                wpChangeObjects.PageTitle = PageTitle;
                wpRootDirectory.PageTitle = PageTitle;
                wpGeneral.PageTitle = PageTitle;
                wpCreateOUs.PageTitle = PageTitle;
                wpPolicyType.PageTitle = PageTitle;
            }
            catch (Exception ex)
            {
                // Logs with code 30009; pages assigned before the failing one keep the new title,
                // and later ones keep their old title.
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 30009, "FrmWizard -> setPageTitle -> Error: Set Titles...", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        #endregion setPageTitle

        #region setStep

        /// <summary>
        /// Paints the step indicator for the given current step. Labels for steps before it turn
        /// green if their bpStepNN flag is true and red if not, the current step turns yellow, and
        /// all later steps stay grey. For example, setStep(3) with bpStep01 true and bpStep02 false
        /// gives label 1 green, label 2 red, label 3 yellow, and labels 4 to 10 grey.
        /// </summary>
        private void setStep(int number)
        {
            try
            {
                // Every label is reset to grey first, so colours left by an earlier call are
                // cleared. A number outside 1 to 10 matches no case and leaves all ten labels
                // grey.
                lblStep01.Image = GUILibrary.Properties.Resources.bullet_square_glass_grey_16x16;
                lblStep02.Image = GUILibrary.Properties.Resources.bullet_square_glass_grey_16x16;
                lblStep03.Image = GUILibrary.Properties.Resources.bullet_square_glass_grey_16x16;
                lblStep04.Image = GUILibrary.Properties.Resources.bullet_square_glass_grey_16x16;
                lblStep05.Image = GUILibrary.Properties.Resources.bullet_square_glass_grey_16x16;
                lblStep06.Image = GUILibrary.Properties.Resources.bullet_square_glass_grey_16x16;
                lblStep07.Image = GUILibrary.Properties.Resources.bullet_square_glass_grey_16x16;
                lblStep08.Image = GUILibrary.Properties.Resources.bullet_square_glass_grey_16x16;
                lblStep09.Image = GUILibrary.Properties.Resources.bullet_square_glass_grey_16x16;
                lblStep10.Image = GUILibrary.Properties.Resources.bullet_square_glass_grey_16x16;
                switch (number)
                {
                    // At the first step there are no earlier steps to judge, so only label 1 turns
                    // yellow.
                    case 1:
                        lblStep01.Image = GUILibrary.Properties.Resources.bullet_square_glass_yellow_16x16;
                        break;
                    case 2:
                        // setTexte runs before any label is painted, so if it throws, the catch
                        // below skips all colouring for step 2 and every label stays grey.
                        setTexte();
                        if (bpStep01) lblStep01.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep01.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        lblStep02.Image = GUILibrary.Properties.Resources.bullet_square_glass_yellow_16x16;
                        break;
                    case 3:
                        if (bpStep01) lblStep01.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep01.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep02) lblStep02.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep02.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        lblStep03.Image = GUILibrary.Properties.Resources.bullet_square_glass_yellow_16x16;
                        break;
                    case 4:
                        if (bpStep01) lblStep01.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep01.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep02) lblStep02.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep02.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep03) lblStep03.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep03.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        lblStep04.Image = GUILibrary.Properties.Resources.bullet_square_glass_yellow_16x16;
                        // After the labels are painted, the encryption checkbox handler is called
                        // directly with null for both sender and event args.
                        chkEncryption_CheckedChanged(null, null);
                        break;
                    case 5:
                        if (bpStep01) lblStep01.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep01.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep02) lblStep02.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep02.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep03) lblStep03.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep03.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep04) lblStep04.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep04.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        lblStep05.Image = GUILibrary.Properties.Resources.bullet_square_glass_yellow_16x16;
                        break;
                    case 6:
                        if (bpStep01) lblStep01.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep01.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep02) lblStep02.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep02.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep03) lblStep03.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep03.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep04) lblStep04.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep04.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep05) lblStep05.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep05.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        // Label 6 is enabled only when step 6 is reached; earlier cases do not
                        // change its Enabled state.
                        lblStep06.Enabled = true;
                        lblStep06.Image = GUILibrary.Properties.Resources.bullet_square_glass_yellow_16x16;
                        break;
                    case 7:
                        if (bpStep01) lblStep01.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep01.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep02) lblStep02.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep02.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep03) lblStep03.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep03.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep04) lblStep04.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep04.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep05) lblStep05.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep05.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep06) lblStep06.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep06.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        // Label 7 is enabled on reaching step 7, and step 8 below disables it
                        // again.
                        lblStep07.Enabled = true;
                        lblStep07.Image = GUILibrary.Properties.Resources.bullet_square_glass_yellow_16x16;
                        break;
                    case 8:
                        if (bpStep01) lblStep01.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep01.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep02) lblStep02.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep02.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep03) lblStep03.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep03.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep04) lblStep04.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep04.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep05) lblStep05.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep05.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep06) lblStep06.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep06.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        // At step 8, label 7 is not judged by bpStep07 but is set back to grey and
                        // disabled. The greying at the top of the method has already done the
                        // colour part, so this line sets it again without changing the result.
                        lblStep07.Image = GUILibrary.Properties.Resources.bullet_square_glass_grey_16x16;
                        lblStep07.Enabled = false;
                        lblStep08.Image = GUILibrary.Properties.Resources.bullet_square_glass_yellow_16x16;
                        break;
                    case 9:
                        if (bpStep01) lblStep01.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep01.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep02) lblStep02.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep02.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep03) lblStep03.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep03.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep04) lblStep04.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep04.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep05) lblStep05.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep05.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep06) lblStep06.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep06.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        // Steps 9 and 10 colour label 7 by bpStep07 again, but they do not
                        // re-enable it. A label disabled at step 8 therefore stays disabled until
                        // step 7 runs again.
                        if (bpStep07) lblStep07.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep07.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep08) lblStep08.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep08.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        lblStep09.Image = GUILibrary.Properties.Resources.bullet_square_glass_yellow_16x16;
                        break;
                    case 10:
                        if (bpStep01) lblStep01.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep01.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep02) lblStep02.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep02.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep03) lblStep03.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep03.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep04) lblStep04.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep04.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep05) lblStep05.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep05.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep06) lblStep06.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep06.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep07) lblStep07.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep07.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep08) lblStep08.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep08.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        if (bpStep09) lblStep09.Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                        else lblStep09.Image = GUILibrary.Properties.Resources.bullet_square_glass_red_16x16;
                        // At the last step, labels 1 to 9 show pass or fail and only label 10 is
                        // yellow.
                        lblStep10.Image = GUILibrary.Properties.Resources.bullet_square_glass_yellow_16x16;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Logs with code 30010; labels already repainted before the failure keep their new
                // images, and the rest stay grey from the reset.
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 30010, "FrmWizard -> setStep -> Error: Set Images...", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        #endregion setStep
    }
}
