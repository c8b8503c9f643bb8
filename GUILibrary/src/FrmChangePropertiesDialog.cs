/*
 * Shows a dialog where the user sets the change rule for one property: random value, clear value,
 * or an advanced value built from a prefix, an optional original value and a suffix. Both
 * constructors build the controls, center the form and attach tooltips. One constructor creates a
 * new ChangePropertyAction; the other restores the controls from an existing one. After that,
 * CheckedChanged on the three radio boxes runs ModeChange, and edits to the prefix, suffix and
 * keep-value controls run txtupdatePreview. Both handlers write into PropertyChangeSettings while
 * the user edits, so callers read BApply to tell Apply from Cancel.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.Metro;
using Lib;

namespace GUILibrary
{
    /// <summary>
    /// Konfigurationsdialog für Änderungsregel eines ausgewählten Attributs
    /// </summary>
    public partial class FrmChangePropertiesDialog : Office2007Form
    {

        #region public

        /// <summary>
        /// boolsche Eigenschaft BApply
        /// </summary>
        public bool BApply
        {
            // Inside this class only btnApply_Click sets it to true; Cancel or closing the window
            // by its frame leaves it as it was.
            get { return bApply; }
            set { bApply = value; }
        }

        /// <summary>
        /// Eigenschaft Aktionseinstellungen bei der Veränderung einer Eigenschaft
        /// </summary>
        public ChangePropertyAction PropertyChangeSettings
        {
            // This is the object that ModeChange and txtupdatePreview write into. With the second
            // constructor it is the caller's own instance, so changes reach the caller even before
            // Apply.
            get { return propertyChangeSettings; }
            set { propertyChangeSettings = value; }
        }
        #endregion

        #region private
        private ChangePropertyAction propertyChangeSettings;
        private bool bApply;
        /// <summary>
        /// Lets setTooltips load the same images that InitializeComponent puts on the small info
        /// labels.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChangePropertiesDialog));
        #endregion

        /// <summary>
        /// Konstruktor, bei welchem die Einstellungen für die Änderungsregel einer Eigenschaft gesetzt werden können
        /// </summary>
        /// <param name="PropertyName">Eigenschaftsname des anzuzeigenden Attributs</param>
        public FrmChangePropertiesDialog(string PropertyName)
        {
            // Must run first, because it creates every control that the following steps read or
            // set.
            InitializeComponent();

            this.CenterToParent();
            setTooltips();

            try
            {

                lbChangePropDialogHeaderPropName.Text = PropertyName;
                // The settings object has to exist before ModeChange and txtupdatePreview run,
                // because both write into it; without it each would only log the error.
                this.PropertyChangeSettings = new ChangePropertyAction(PropertyName);
                // Marks the new rule as active; the second constructor leaves this flag as the
                // caller set it.
                this.PropertyChangeSettings.BChangeActionActive = true;
                // Random Value is checked in the designer, so the mode starts as RandomValue with
                // the advanced panel disabled. The next call then stores ";[original Value];",
                // taken from the empty text boxes and the checked keep box.
                this.ModeChange();
                txtupdatePreview();
                   
            }
            catch(Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Konstruktor, bei welchem die Einstellungen für die Änderungsregel einer Eigenschaft gesetzt werden können
        /// </summary>
        /// <param name="PropertySettings">Einstellungsobjekt für die Änderungsregel der Eigenschaft</param>
        public FrmChangePropertiesDialog(ChangePropertyAction PropertySettings)
        {
            InitializeComponent();

            this.CenterToParent();
            setTooltips();

            // The caller's object is kept by reference, so everything the handlers write lands in
            // that object.
            this.PropertyChangeSettings = PropertySettings;
            try
            {

                lbChangePropDialogHeaderPropName.Text = PropertySettings.PropertyName;
                // Setting Checked raises CheckedChanged, and so ModeChange, only when the value
                // really changes. A mode outside these three cases leaves the designer's Random
                // Value selection in place.
                switch (PropertySettings.PropertyActionMode)
                {
                    case ChangePropertyAction.ChangePropertyActionMode.AdvancedValue: chkChangePropDialogAdv.Checked = true;                        
                        break;
                    case ChangePropertyAction.ChangePropertyActionMode.RandomValue: chkChangePropDialogRandom.Checked = true;
                        break;
                    case ChangePropertyAction.ChangePropertyActionMode.ClearValue: chkChangePropDialogClear.Checked = true;
                        break;
                }

                // The fields are split into a local array first because setting the prefix text
                // below fires txtupdatePreview, which rewrites AdvancedValue before the keep box
                // and suffix are restored. An empty string splits to a single empty field.
                string[] advancedValueFields = PropertySettings.AdvancedValue.Split(';');
                txtChangePropertiesDialogAdvNewPefix.Text = advancedValueFields[0];
                
                // Three fields mean "prefix;[original Value];suffix", or "prefix;;suffix" without
                // the original value, as txtupdatePreview writes them; two mean "prefix;suffix".
                // For example, "ab;[original Value];x" restores prefix "ab", a checked keep box
                // and suffix "x".
                if (advancedValueFields.Length > 2)
                {
                    if(advancedValueFields[1] != "")
                    {
                        chkChangePropertiesDialogAdvKeepValue.Checked = true; 
                    }
                    else
                    {
                        chkChangePropertiesDialogAdvKeepValue.Checked = false; 
                    }
                    txtChangePropertiesDialogAdvNewSuffix.Text = advancedValueFields[2];
                }
                else
                {
                    chkChangePropertiesDialogAdvKeepValue.Checked = false;
                    // With one field, as from an empty stored value, the suffix stays empty; with
                    // two, the second field is the suffix.
                    txtChangePropertiesDialogAdvNewSuffix.Text = advancedValueFields.Length > 1 ? advancedValueFields[1] : "";
                }

                // Rewrites AdvancedValue in the three-field form, so a two-field value read in as
                // "a;b" is stored back as "a;;b".
                txtupdatePreview();
                // Called again here because the Checked assignments above raise no event when the
                // value is already set. This makes sure the mode and the advanced panel's Enabled
                // state match the restored selection.
                this.ModeChange();

            }
            catch (Exception)
            {
                throw;    
            }
        }

        /// <summary>
        /// Gives each small info label a gray tooltip with a title and text, using that label's own
        /// resource image.
        /// </summary>
        private void setTooltips()
        {
            this.superTooltip1.SetSuperTooltip(this.lblChangePropDialogRandomSTT, new DevComponents.DotNetBar.SuperTooltipInfo("Set Property to new random Values", "", "This modifying method will set the value of the property to a random value according to the generation of values on generating new objects." , (System.Drawing.Image)resources.GetObject("lblChangePropDialogRandomSTT.Image"), null, DevComponents.DotNetBar.eTooltipColor.Gray, true, false, new System.Drawing.Size(0, 0)));
            this.superTooltip1.SetSuperTooltip(this.lblChangePropDialogClearSTT, new DevComponents.DotNetBar.SuperTooltipInfo("Clear Value", "", "This modifying method will clear the value of the property.", (System.Drawing.Image)resources.GetObject("lblChangePropDialogClearSTT.Image"), null, DevComponents.DotNetBar.eTooltipColor.Gray, true, false, new System.Drawing.Size(0, 0)));
            this.superTooltip1.SetSuperTooltip(this.lblChangePropDialogAdvSTT, new DevComponents.DotNetBar.SuperTooltipInfo("Advanced Value", "", "This modifying method will change the value of the property to a new advanced value according to the syntax in the advanced textfields. \n\r\n\rYou need to make sure, that new values of properties can be validated by AD.", (System.Drawing.Image)resources.GetObject("lblChangePropDialogAdvSTT.Image"), null, DevComponents.DotNetBar.eTooltipColor.Gray, true, false, new System.Drawing.Size(0, 0)));

            this.superTooltip1.SetSuperTooltip(this.lblChangePropertiesDialogAdvKeepValueSTT, new DevComponents.DotNetBar.SuperTooltipInfo("keep original Value", "", "You can keep the original value of the property and simply add a prefix and suffix to it.", (System.Drawing.Image)resources.GetObject("lblChangePropertiesDialogAdvKeepValueSTT.Image"), null, DevComponents.DotNetBar.eTooltipColor.Gray, true, false, new System.Drawing.Size(0, 0)));
            this.superTooltip1.SetSuperTooltip(this.lbChangePropDialogAdvSuffixSTT, new DevComponents.DotNetBar.SuperTooltipInfo("Add suffix to Value", "", "Here you may insert a suffix for a new value.", (System.Drawing.Image)resources.GetObject("lbChangePropDialogAdvSuffixSTT.Image"), null, DevComponents.DotNetBar.eTooltipColor.Gray, true, false, new System.Drawing.Size(0, 0)));
            this.superTooltip1.SetSuperTooltip(this.lbChangePropDialogAdvPrefixSTT, new DevComponents.DotNetBar.SuperTooltipInfo("Add prefix to Value", "", "Here you may insert a prefix for a new value.", (System.Drawing.Image)resources.GetObject("lbChangePropDialogAdvPrefixSTT.Image"), null, DevComponents.DotNetBar.eTooltipColor.Gray, true, false, new System.Drawing.Size(0, 0)));
        }

        /// <summary>
        /// Methode zur Aktualisierung der Vorschau des Namens
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtupdatePreview(object sender = null, EventArgs e = null)
        {
            try
            {
                // Each ';' and '|' in the user's text becomes ',', so a prefix or suffix cannot
                // add extra separators to the stored value. For example, prefix "a;b" is shown and
                // stored as "a,b".
                this.txtChangePropertiesDialogAdvPreview.Text = txtChangePropertiesDialogAdvNewPefix.Text.Replace(';', ',').Replace('|', ',');
                
                if(this.chkChangePropertiesDialogAdvKeepValue.Checked)
                {
                    this.txtChangePropertiesDialogAdvPreview.Text += "[original Value]";
                }

                this.txtChangePropertiesDialogAdvPreview.Text += this.txtChangePropertiesDialogAdvNewSuffix.Text.Replace(';', ',').Replace('|', ',');

                // The stored form uses ';' between its three fields, unlike the preview. For
                // example, prefix "pre", keep checked and suffix "suf" give
                // "pre;[original Value];suf", and with keep unchecked they give "pre;;suf": an
                // empty middle field means the original value is not kept.
                PropertyChangeSettings.AdvancedValue = this.txtChangePropertiesDialogAdvNewPefix.Text.Replace(';', ',').Replace('|', ',') + ";";
                if (this.chkChangePropertiesDialogAdvKeepValue.Checked)
                {
                    PropertyChangeSettings.AdvancedValue += "[original Value]";
                }
                PropertyChangeSettings.AdvancedValue += ";" + this.txtChangePropertiesDialogAdvNewSuffix.Text.Replace(';', ',').Replace('|', ',');
            }
            catch (Exception ex)
            {
                // Errors are logged under their own event number and not rethrown, so the dialog
                // stays open.
                Logger.Log(LogEintragTyp.Error, 20449, "Error: Change PropertyRule Dialogue - Updating Preview", ex, new CallingMethod(), Logger.iThreadID);
            }
        }
        
        /// <summary>
        /// Setzt den Änderungsmodus entsprechend der gewählten Option
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ModeChange(object sender = null, EventArgs e  = null)
        {
            try
            {

                // The panel is disabled first and enabled again only in the last branch, so it can
                // be used in advanced mode only. Clear takes priority over Random if both read
                // checked, and Advanced is the fallback when neither is.
                gpChangePropDialogAdv.Enabled = false;
                if (this.chkChangePropDialogClear.Checked)
                {
                    PropertyChangeSettings.PropertyActionMode = ChangePropertyAction.ChangePropertyActionMode.ClearValue;
                }
                else if (this.chkChangePropDialogRandom.Checked)
                {
                    PropertyChangeSettings.PropertyActionMode = ChangePropertyAction.ChangePropertyActionMode.RandomValue;
                }
                else
                {
                    PropertyChangeSettings.PropertyActionMode = ChangePropertyAction.ChangePropertyActionMode.AdvancedValue;
                    gpChangePropDialogAdv.Enabled = true;
                }

            }
            catch (Exception ex)
            {
                // Logged and swallowed like preview errors, so a failure here leaves the previous
                // mode and panel state in place.
                Logger.Log(LogEintragTyp.Error, 20450, "Error: Change PropertyRule Dialogue - Change Property Action Mode", ex, new CallingMethod(), Logger.iThreadID);
            }
        }




        /// <summary>
        /// Eventhandler, der eine Aktuallisierung des Parent-Steuerelementes veranlasst und den Dialog schließt
        /// </summary>
        /// <param name="sender">Sender des Events</param>
        /// <param name="e">EventArgs dazu</param>
        private void btnApply_Click(object sender, EventArgs e)
        {
            // Set before Close, so a caller that reads BApply after the dialog returns sees that
            // Apply was chosen.
            bApply = true;
            this.Close();
        }                

        /// <summary>
        /// Schliesst den Dialog, ohne dass das Parent-Control aktualisiert wird
        /// </summary>
        /// <param name="sender">Sender des Events</param>
        /// <param name="e">EventArgs dazu</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Leaves bApply untouched, but changes already written into PropertyChangeSettings
            // remain.
            this.Close();
        }
    }
}
