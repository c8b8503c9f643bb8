/*
 * Collects the settings for creating user objects in bulk: counts of users, managers and managed
 * objects, how new objects spread across OUs, a mail option, and a property string picked in a
 * separate dialog. The public properties read and write the child controls directly, so the
 * property string is the only value the control keeps itself. Every input change, every option
 * change and every OK from the properties dialog goes to onValueChanged, which raises valueChanged
 * carrying only a flag. Subscribers then read the properties to get the new values. The
 * constructor must build the controls before Settexte replaces the tooltip texts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GUILibrary
{
    /// <summary>
    /// Zeigt die Parameter zum Anlegen von Usern an
    /// und ermoeglicht ein einfaches editieren dieser Parameter.
    /// </summary>
    public class usrCtrCreateUser : UserControl
    {
        #region Member
        /// <summary>
        /// Starts empty and is handed to the properties dialog as its initial selection. It only
        /// changes through the setter or a confirmed dialog.
        /// </summary>
        private string adProperties = string.Empty;
        #endregion

        #region Properties
        /// <summary>
        /// Gibt oder Setzt die Anzahl von anzulegenden User.
        /// </summary>
        public int UserNumber
        {
            // Bounded by the designer to 1..50000, starting at 1.
            get { return this.iinputUserNumber.Value; }
            // The count is kept only in the input, not in a field. Any ValueChanged the input
            // raises reaches valueChanged through iinputUserNumber_ValueChanged.
            set { this.iinputUserNumber.Value = value; }
        }

        /// <summary>
        /// Gibt oder Setzt die Anzahl von anzulegenden Managern.
        /// </summary>
        public int ManagerNumber
        {
            // The designer sets only a minimum of 0 here, no maximum. The tooltip says this must
            // not exceed the user count, but nothing in this control enforces that.
            get { return this.iinputManagerNumber.Value; }
            // Neither count setter reads the other, so ManagerNumber and UserNumber can be set in
            // either order.
            set { this.iinputManagerNumber.Value = value; }
        }

        /// <summary>
        /// Gibt oder Setzt die Anzahl von anzulegenden verwaltet Objekten (managed).
        /// </summary>
        public int ManagedNumber
        {
            // The designer sets only a minimum of 0 here.
            get { return this.iinputUserManagedNumber.Value; }
            // This count doesn't depend on the other two here, and the getter returns the raw
            // input value.
            set { this.iinputUserManagedNumber.Value = value; }
        }

        /// <summary>
        /// Gibt oder setzt ein Wert ob im DEEP der angegebenen OU oder in der angegebenen OU, und
        /// ihren Subordinates die Objekte angelegt werden sollen.
        /// </summary>
        public Lib.Policy.CreateDeep UserCreateDeep
        {
            // Worked case: if both chkUserOUAndSubOus and chkUserthisOU were checked at once, the
            // first test wins and ThisOuAndSubOus is returned.
            get 
            {
                // One of the three spread options is expected to be checked. The checks run in
                // this order, and DeepestOU is returned when neither of the first two is checked,
                // so it is the fallback. The designer starts with "Only this OU" checked.
                if (this.chkUserOUAndSubOus.Checked == true)
                    return Lib.Policy.CreateDeep.ThisOuAndSubOus;
                else if (this.chkUserthisOU.Checked == true)
                    return Lib.Policy.CreateDeep.ThisOU;
                else
                    return Lib.Policy.CreateDeep.DeepestOus;
            }
            // Round trip: setting DeepestOus checks chkUserdeepestOUs. Reading back gives
            // DeepestOus only if the group has cleared the other two options, because the getter
            // has no test of its own for it.
            set 
            {
                // Each choice only sets its own option to checked. The others are expected to
                // clear because the three share the RadioButton style and the same group panel.
                // Each change in checked state raises valueChanged through its handler.
                switch (value)
                {
                    case Lib.Policy.CreateDeep.ThisOuAndSubOus:
                        this.chkUserOUAndSubOus.Checked = true;
                        break;
                    case Lib.Policy.CreateDeep.ThisOU:
                        this.chkUserthisOU.Checked = true;
                        break;
                    // DeepestOus comes back from the getter only through its else branch, so this
                    // case depends on the other two options being cleared.
                    case Lib.Policy.CreateDeep.DeepestOus:
                        this.chkUserdeepestOUs.Checked = true;
                        break;
                    // Catches values that are not named members of the enum, such as an integer
                    // cast to CreateDeep. The panel then shows thisOU, but the getter reports
                    // whichever option ends up checked.
                    default:
                        //Default auf thisOU setzen
                        this.chkUserthisOU.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Gibt oder setzt den Mailsetting.
        /// </summary>
        public Lib.MailSettings MailSettings
        {
            // Worked case: with chkUserMailEnabled checked and chkUserNoMail cleared, the first
            // test fails, the second passes, and MailEnabled is returned.
            get
            {
                // Same rule as the spread options. The three mail options share the RadioButton
                // style inside pnUserMailSettings, and MailBoxEnabled is returned when neither
                // NoMail nor MailEnabled is checked. The designer starts with "None" checked.
                if (this.chkUserNoMail.Checked == true)
                    return Lib.MailSettings.None;
                else if (this.chkUserMailEnabled.Checked == true)
                    return Lib.MailSettings.MailEnabled;
                else
                    return Lib.MailSettings.MailBoxEnabled;
            }
            set
            {
                // Only the chosen option is set to checked. It relies on the shared panel to clear
                // the other two, and each change raises valueChanged through its handler.
                switch (value)
                {
                    case Lib.MailSettings.None:
                        this.chkUserNoMail.Checked = true;
                        break;
                    case Lib.MailSettings.MailEnabled:
                        this.chkUserMailEnabled.Checked = true;
                        break;
                    case Lib.MailSettings.MailBoxEnabled:
                        // MailBoxEnabled is read back only as the getter's fallback, in the same
                        // way as DeepestOus.
                        this.chUserMailBoxEnabled.Checked = true;
                        break;
                    // Catches values that are not named members of MailSettings and falls back to
                    // NoMail.
                    default:
                        //Default auf NoMail setzen
                        this.chkUserNoMail.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Die vom AD vordefinierten Propertiesie werden bei der Erstellung gesetzt. 
        /// </summary>
        public string AdProperties
        {
            get { return this.adProperties; }
            // Unlike a confirmed dialog, this setter raises no valueChanged. It also stores null
            // as given, and the next properties dialog receives that value.
            set { this.adProperties = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initialisiert eine neue Instanz der usrCtrCreateUser-Klasse.
        /// </summary>
        public usrCtrCreateUser()
        {
            // Must run first, because Settexte uses superTooltip1 and the tip labels, which are
            // created here.
            this.InitializeComponent();

            //Texte der ToolTips aendern
            this.Settexte();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Aendert die Texte der ToolTips.
        /// </summary>
        private void Settexte()
        {
            // Overrides the empty tooltip texts that the designer attached to some labels.
            ToolTipSetter ttShow = new ToolTipSetter(this.superTooltip1);

            // Each call passes a label plus a short and a long text to the helper built on
            // superTooltip1.
            ttShow.SetToolTip(this.lblTipUserNumber, "User number", "Set the amount of user objects, you want to create.");

            // InitializeComponent gives lblTipProperties, lblTipOuDeep and lblTipMailEnabledOption
            // no tooltip info, so their tips come only from these calls.
            ttShow.SetToolTip(this.lblTipProperties, "Properties",
               "Choose properties that will be filled during creation");

            ttShow.SetToolTip(this.lblTipManagedNumber, "Managed number", 
               "Set the amount of managed objects. This will fill in the manager property of the object");

            ttShow.SetToolTip(this.lblTipManagerNumber, "Manager number",
               "Set the amount of new managers. This value must not be higher than the amount of users!");

            // The "\n" breaks put each spread option on its own line in the body text. They follow
            // the order root OU, root and sub OUs, deepest level.
            ttShow.SetToolTip(this.lblTipOuDeep, "Spread new objects", "Decide how new objects will be created: in " + 
               "\nthe root OU of this policy, " + "\nthe root OU of this policy and its sub OUs or " + "\nonly the deepest level of sub OUs of the root OU.");

            // The mailbox remark is only text. This control does no check of where it runs when
            // MailBoxEnabled is chosen.
            ttShow.SetToolTip(this.lblTipMailEnabledOption, "Mail enabled option", "Decide if new objects will be mail enabled or not mail enabled or get a new mailbox. " +
                "(If you choose the mailbox option, then the Test Data Tool should be executed at Exchange server machine or  " + 
                "machine with installed and configured exchange management tools)");
        }

        #region Eventhandling
        /// <summary>
        /// Eventhandler für den Clickevent des btnUSerProperties Steuerelements.
        /// Ruft einen Dialog auf, der die Eigenschaften verwaltet, die beim Erstellen eines Objekts angeheangt werden sollen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUSerProperties_Click(object sender, EventArgs e)
        {
            // Any exception from the dialog or the logger's caller is logged under code 30113 and
            // swallowed, so the panel keeps its previous properties.
            try
            {
                //Aufrufen des ADPorperties-Forms
                FrmADProperties frmAddproperties = new FrmADProperties(this.AdProperties);

                // Properties are taken over and valueChanged is raised only when the dialog ends
                // with OK. Cancel leaves AdProperties unchanged and raises nothing.
                if(frmAddproperties.ShowDialog() == DialogResult.OK)
                {
                    //Properties uebernehmen
                    this.AdProperties = frmAddproperties.strProperties;
                    //Event ausloesen das Aenderund festehet
                    this.onValueChanged();
                }
                // Only reached when no exception occurred above.
                frmAddproperties.Dispose();                
            }
            catch (Exception ex)
            {
                // Logs at error level with the exception, a new CallingMethod and the logger's
                // thread id. The message text starts with FrmWizard -> btnUSerProperties_Click,
                // which is the text to search for in the log.
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 30113, "FrmWizard -> btnUSerProperties_Click -> Error: Setting UserProperties...", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Wird ausgelöst wenn sich der Wert im Steuerelement geändert hat.
        /// </summary>
        [Category("Action"),
        Description("Wird ausgelöst wenn sich der Inhalt eines Child Controls ändert"),
        Browsable(true)]
        public event EventHandler<usrCtrEventArgs> valueChanged = null;

        /// <summary>
        /// Löst das valueChanged-Ereignis aus.
        /// </summary>
        private void onValueChanged()
        {
            // With no subscriber, nothing happens. The argument is always true, so receivers learn
            // only that something changed, not what.
            if (valueChanged != null)
                valueChanged(this, new usrCtrEventArgs(true));
        }

        /// <summary>
        /// Eventhandler für den ValueChanged-Event der Anzahl der anzulegeneden Obkekten(User) handled.
        /// </summary>
        /// <param name="sender">Das auslösende Element.</param>
        /// <param name="e">EventParameter.</param>
        private void iinputUserNumber_ValueChanged(object sender, EventArgs e)
        {
            // All input and option handlers funnel into onValueChanged, so the wizard sees every
            // edit and must read the properties itself to learn the new values.
            this.onValueChanged();
        }

        /// <summary>
        /// Eventhandler für den ValueChanged-Event der Anzahl der verwalteten(Manages) Obkekten handled.
        /// </summary>
        /// <param name="sender">Das auslösende Element.</param>
        /// <param name="e">EventParameter.</param>
        private void iinputUserManagedNumber_ValueChanged(object sender, EventArgs e)
        {
            // Same forwarding as the user count, so a change to the managed count gives
            // subscribers no hint of which field moved.
            this.onValueChanged();
        }

        /// <summary>
        /// Eventhandler für den ValueChanged-Event der Anzahl der Managern-Obkekten handled.
        /// </summary>
        /// <param name="sender">Das auslösende Element.</param>
        /// <param name="e">EventParameter.</param>
        private void iinputManagerNumber_ValueChanged(object sender, EventArgs e)
        {
            // Forwards manager count changes. Subscribers that need to compare this count with
            // UserNumber must read both properties after the event.
            this.onValueChanged();
        }

        /// <summary>
        /// If the group clears the previous option, one click changes two options, and valueChanged
        /// is raised once for each.
        /// </summary>
        private void chkUserthisOU_CheckedChanged(object sender, EventArgs e)
        {
            this.onValueChanged();
        }

        /// <summary>
        /// Fires both when this option is checked and when another spread option clears it.
        /// </summary>
        private void chkUserOUAndSubOus_CheckedChanged(object sender, EventArgs e)
        {
            this.onValueChanged();
        }

        /// <summary>
        /// Forwards the change like the other two spread options, including the change caused by
        /// clearing.
        /// </summary>
        private void chkUserdeepestOUs_CheckedChanged(object sender, EventArgs e)
        {
            this.onValueChanged();
        }

        /// <summary>
        /// The mail options behave the same way: switching from None to MailEnabled changes two
        /// options and raises valueChanged twice.
        /// </summary>
        private void chkUserNoMail_CheckedChanged(object sender, EventArgs e)
        {
            this.onValueChanged();
        }

        /// <summary>
        /// Forwards the MailEnabled option's change to onValueChanged.
        /// </summary>
        private void chkUserMailEnabled_CheckedChanged(object sender, EventArgs e)
        {
            this.onValueChanged();
        }

        /// <summary>
        /// The handler keeps the chUser prefix of its control, so both names must stay matched with
        /// the wiring in InitializeComponent.
        /// </summary>
        private void chUserMailBoxEnabled_CheckedChanged(object sender, EventArgs e)
        {
            this.onValueChanged();
        }
        #endregion
        #endregion

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer creates a container, so the check guards
            // against disposing nothing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case, so the child controls and the tooltip are released by the base
            // class.
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrCtrCreateUser));
            this.gpCreateUser = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblTipMailEnabledOption = new DevComponents.DotNetBar.LabelX();
            this.pnUserMailSettings = new DevComponents.DotNetBar.PanelEx();
            this.chUserMailBoxEnabled = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkUserMailEnabled = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkUserNoMail = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblTipManagerNumber = new DevComponents.DotNetBar.LabelX();
            this.lblTipManagedNumber = new DevComponents.DotNetBar.LabelX();
            this.lblManagedNumber = new DevComponents.DotNetBar.LabelX();
            this.iinputManagerNumber = new DevComponents.Editors.IntegerInput();
            this.lblTipProperties = new DevComponents.DotNetBar.LabelX();
            this.btnUSerProperties = new DevComponents.DotNetBar.ButtonX();
            this.chkUserdeepestOUs = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkUserOUAndSubOus = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblTipOuDeep = new DevComponents.DotNetBar.LabelX();
            this.chkUserthisOU = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblManagerByNumber = new DevComponents.DotNetBar.LabelX();
            this.iinputUserManagedNumber = new DevComponents.Editors.IntegerInput();
            this.lblTipUserNumber = new DevComponents.DotNetBar.LabelX();
            this.lbUserNumber = new DevComponents.DotNetBar.LabelX();
            this.iinputUserNumber = new DevComponents.Editors.IntegerInput();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.gpCreateUser.SuspendLayout();
            this.pnUserMailSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iinputManagerNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iinputUserManagedNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iinputUserNumber)).BeginInit();
            this.SuspendLayout();
            // gpCreateUser
            this.gpCreateUser.BackColor = System.Drawing.Color.White;
            this.gpCreateUser.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpCreateUser.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.gpCreateUser.Controls.Add(this.lblTipMailEnabledOption);
            this.gpCreateUser.Controls.Add(this.pnUserMailSettings);
            this.gpCreateUser.Controls.Add(this.lblTipManagerNumber);
            this.gpCreateUser.Controls.Add(this.lblTipManagedNumber);
            this.gpCreateUser.Controls.Add(this.lblManagedNumber);
            this.gpCreateUser.Controls.Add(this.iinputManagerNumber);
            this.gpCreateUser.Controls.Add(this.lblTipProperties);
            this.gpCreateUser.Controls.Add(this.btnUSerProperties);
            this.gpCreateUser.Controls.Add(this.chkUserdeepestOUs);
            this.gpCreateUser.Controls.Add(this.chkUserOUAndSubOus);
            this.gpCreateUser.Controls.Add(this.lblTipOuDeep);
            this.gpCreateUser.Controls.Add(this.chkUserthisOU);
            this.gpCreateUser.Controls.Add(this.lblManagerByNumber);
            this.gpCreateUser.Controls.Add(this.iinputUserManagedNumber);
            this.gpCreateUser.Controls.Add(this.lblTipUserNumber);
            this.gpCreateUser.Controls.Add(this.lbUserNumber);
            this.gpCreateUser.Controls.Add(this.iinputUserNumber);
            this.gpCreateUser.DisabledBackColor = System.Drawing.Color.Empty;
            this.gpCreateUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpCreateUser.Location = new System.Drawing.Point(0, 0);
            this.gpCreateUser.Name = "gpCreateUser";
            this.gpCreateUser.Size = new System.Drawing.Size(481, 357);
            this.gpCreateUser.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpCreateUser.Style.BackColorGradientAngle = 90;
            this.gpCreateUser.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpCreateUser.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCreateUser.Style.BorderBottomWidth = 1;
            this.gpCreateUser.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpCreateUser.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCreateUser.Style.BorderLeftWidth = 1;
            this.gpCreateUser.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCreateUser.Style.BorderRightWidth = 1;
            this.gpCreateUser.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCreateUser.Style.BorderTopWidth = 1;
            this.gpCreateUser.Style.CornerDiameter = 4;
            this.gpCreateUser.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpCreateUser.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpCreateUser.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpCreateUser.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpCreateUser.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpCreateUser.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpCreateUser.TabIndex = 46;
            this.gpCreateUser.Text = "Create User";
            // lblTipMailEnabledOption
            this.lblTipMailEnabledOption.BackColor = System.Drawing.Color.Transparent;
            this.lblTipMailEnabledOption.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTipMailEnabledOption.Image = ((System.Drawing.Image)(resources.GetObject("lblTipMailEnabledOption.Image")));
            this.lblTipMailEnabledOption.Location = new System.Drawing.Point(415, 176);
            this.lblTipMailEnabledOption.Name = "lblTipMailEnabledOption";
            this.lblTipMailEnabledOption.Size = new System.Drawing.Size(37, 23);
            this.lblTipMailEnabledOption.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.lblTipMailEnabledOption.TabIndex = 45;
            // pnUserMailSettings
            this.pnUserMailSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnUserMailSettings.CanvasColor = System.Drawing.Color.Transparent;
            this.pnUserMailSettings.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.pnUserMailSettings.Controls.Add(this.chUserMailBoxEnabled);
            this.pnUserMailSettings.Controls.Add(this.chkUserMailEnabled);
            this.pnUserMailSettings.Controls.Add(this.chkUserNoMail);
            this.pnUserMailSettings.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnUserMailSettings.Location = new System.Drawing.Point(3, 161);
            this.pnUserMailSettings.Name = "pnUserMailSettings";
            this.pnUserMailSettings.Size = new System.Drawing.Size(387, 45);
            this.pnUserMailSettings.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnUserMailSettings.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnUserMailSettings.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnUserMailSettings.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnUserMailSettings.Style.GradientAngle = 90;
            this.pnUserMailSettings.TabIndex = 44;
            // chUserMailBoxEnabled
            this.chUserMailBoxEnabled.AutoSize = true;
            this.chUserMailBoxEnabled.BackColor = System.Drawing.Color.Transparent;
            this.chUserMailBoxEnabled.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chUserMailBoxEnabled.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chUserMailBoxEnabled.Location = new System.Drawing.Point(246, 15);
            this.chUserMailBoxEnabled.Name = "chUserMailBoxEnabled";
            this.chUserMailBoxEnabled.Size = new System.Drawing.Size(102, 15);
            this.chUserMailBoxEnabled.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.chUserMailBoxEnabled.TabIndex = 35;
            this.chUserMailBoxEnabled.Text = "MailBoxEnabled";
            this.chUserMailBoxEnabled.CheckedChanged += new System.EventHandler(this.chUserMailBoxEnabled_CheckedChanged);
            // chkUserMailEnabled
            this.chkUserMailEnabled.AutoSize = true;
            this.chkUserMailEnabled.BackColor = System.Drawing.Color.Transparent;
            this.chkUserMailEnabled.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkUserMailEnabled.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkUserMailEnabled.Location = new System.Drawing.Point(123, 15);
            this.chkUserMailEnabled.Name = "chkUserMailEnabled";
            this.chkUserMailEnabled.Size = new System.Drawing.Size(83, 15);
            this.chkUserMailEnabled.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.chkUserMailEnabled.TabIndex = 34;
            this.chkUserMailEnabled.Text = "MailEnabled";
            this.chkUserMailEnabled.CheckedChanged += new System.EventHandler(this.chkUserMailEnabled_CheckedChanged);
            // chkUserNoMail
            this.chkUserNoMail.AutoSize = true;
            this.chkUserNoMail.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkUserNoMail.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkUserNoMail.Checked = true;
            this.chkUserNoMail.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUserNoMail.CheckValue = "Y";
            this.chkUserNoMail.Location = new System.Drawing.Point(16, 15);
            this.chkUserNoMail.Name = "chkUserNoMail";
            this.chkUserNoMail.Size = new System.Drawing.Size(49, 15);
            this.chkUserNoMail.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.chkUserNoMail.TabIndex = 33;
            this.chkUserNoMail.Text = "None";
            this.chkUserNoMail.CheckedChanged += new System.EventHandler(this.chkUserNoMail_CheckedChanged);
            // lblTipManagerNumber
            this.lblTipManagerNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblTipManagerNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTipManagerNumber.Image = ((System.Drawing.Image)(resources.GetObject("lblTipManagerNumber.Image")));
            this.lblTipManagerNumber.Location = new System.Drawing.Point(415, 75);
            this.lblTipManagerNumber.Name = "lblTipManagerNumber";
            this.lblTipManagerNumber.Size = new System.Drawing.Size(37, 23);
            this.lblTipManagerNumber.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.superTooltip1.SetSuperTooltip(this.lblTipManagerNumber, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Information));
            this.lblTipManagerNumber.TabIndex = 41;
            // lblTipManagedNumber
            this.lblTipManagedNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblTipManagedNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTipManagedNumber.Image = ((System.Drawing.Image)(resources.GetObject("lblTipManagedNumber.Image")));
            this.lblTipManagedNumber.Location = new System.Drawing.Point(205, 81);
            this.lblTipManagedNumber.Name = "lblTipManagedNumber";
            this.lblTipManagedNumber.Size = new System.Drawing.Size(32, 23);
            this.lblTipManagedNumber.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.superTooltip1.SetSuperTooltip(this.lblTipManagedNumber, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Information));
            this.lblTipManagedNumber.TabIndex = 40;
            // lblManagedNumber
            this.lblManagedNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblManagedNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblManagedNumber.Location = new System.Drawing.Point(3, 81);
            this.lblManagedNumber.Name = "lblManagedNumber";
            this.lblManagedNumber.Size = new System.Drawing.Size(100, 23);
            this.lblManagedNumber.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.lblManagedNumber.TabIndex = 39;
            this.lblManagedNumber.Text = "managed Number";
            // iinputManagerNumber
            this.iinputManagerNumber.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iinputManagerNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iinputManagerNumber.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iinputManagerNumber.Location = new System.Drawing.Point(310, 78);
            this.iinputManagerNumber.MinValue = 0;
            this.iinputManagerNumber.Name = "iinputManagerNumber";
            this.iinputManagerNumber.ShowUpDown = true;
            this.iinputManagerNumber.Size = new System.Drawing.Size(80, 20);
            this.iinputManagerNumber.TabIndex = 5;
            this.iinputManagerNumber.ValueChanged += new System.EventHandler(this.iinputManagerNumber_ValueChanged);
            // lblTipProperties
            this.lblTipProperties.BackColor = System.Drawing.Color.Transparent;
            this.lblTipProperties.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTipProperties.Image = ((System.Drawing.Image)(resources.GetObject("lblTipProperties.Image")));
            this.lblTipProperties.Location = new System.Drawing.Point(415, 33);
            this.lblTipProperties.Name = "lblTipProperties";
            this.lblTipProperties.Size = new System.Drawing.Size(37, 23);
            this.lblTipProperties.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.lblTipProperties.TabIndex = 37;
            // btnUSerProperties
            this.btnUSerProperties.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUSerProperties.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnUSerProperties.Image = ((System.Drawing.Image)(resources.GetObject("btnUSerProperties.Image")));
            this.btnUSerProperties.Location = new System.Drawing.Point(310, 30);
            this.btnUSerProperties.Name = "btnUSerProperties";
            this.btnUSerProperties.Size = new System.Drawing.Size(79, 32);
            this.btnUSerProperties.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btnUSerProperties.TabIndex = 36;
            this.btnUSerProperties.Text = "Properties";
            this.btnUSerProperties.Click += new System.EventHandler(this.btnUSerProperties_Click);
            // chkUserdeepestOUs
            this.chkUserdeepestOUs.AutoSize = true;
            this.chkUserdeepestOUs.BackColor = System.Drawing.Color.Transparent;
            this.chkUserdeepestOUs.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkUserdeepestOUs.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkUserdeepestOUs.Location = new System.Drawing.Point(249, 125);
            this.chkUserdeepestOUs.Name = "chkUserdeepestOUs";
            this.chkUserdeepestOUs.Size = new System.Drawing.Size(88, 15);
            this.chkUserdeepestOUs.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.chkUserdeepestOUs.TabIndex = 35;
            this.chkUserdeepestOUs.Text = "Deepest OUs";
            this.chkUserdeepestOUs.CheckedChanged += new System.EventHandler(this.chkUserdeepestOUs_CheckedChanged);
            // chkUserOUAndSubOus
            this.chkUserOUAndSubOus.AutoSize = true;
            this.chkUserOUAndSubOus.BackColor = System.Drawing.Color.Transparent;
            this.chkUserOUAndSubOus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkUserOUAndSubOus.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkUserOUAndSubOus.Location = new System.Drawing.Point(126, 124);
            this.chkUserOUAndSubOus.Name = "chkUserOUAndSubOus";
            this.chkUserOUAndSubOus.Size = new System.Drawing.Size(96, 15);
            this.chkUserOUAndSubOus.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.chkUserOUAndSubOus.TabIndex = 34;
            this.chkUserOUAndSubOus.Text = "OU + Sub OUs";
            this.chkUserOUAndSubOus.CheckedChanged += new System.EventHandler(this.chkUserOUAndSubOus_CheckedChanged);
            // lblTipOuDeep
            this.lblTipOuDeep.BackColor = System.Drawing.Color.Transparent;
            this.lblTipOuDeep.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTipOuDeep.Image = ((System.Drawing.Image)(resources.GetObject("lblTipOuDeep.Image")));
            this.lblTipOuDeep.Location = new System.Drawing.Point(415, 116);
            this.lblTipOuDeep.Name = "lblTipOuDeep";
            this.lblTipOuDeep.Size = new System.Drawing.Size(37, 23);
            this.lblTipOuDeep.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.lblTipOuDeep.TabIndex = 33;
            // chkUserthisOU
            this.chkUserthisOU.AutoSize = true;
            this.chkUserthisOU.BackColor = System.Drawing.Color.Transparent;
            this.chkUserthisOU.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkUserthisOU.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkUserthisOU.Checked = true;
            this.chkUserthisOU.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUserthisOU.CheckValue = "Y";
            this.chkUserthisOU.Location = new System.Drawing.Point(18, 124);
            this.chkUserthisOU.Name = "chkUserthisOU";
            this.chkUserthisOU.Size = new System.Drawing.Size(85, 15);
            this.chkUserthisOU.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.chkUserthisOU.TabIndex = 32;
            this.chkUserthisOU.Text = "Only this OU";
            this.chkUserthisOU.CheckedChanged += new System.EventHandler(this.chkUserthisOU_CheckedChanged);
            // lblManagerByNumber
            this.lblManagerByNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblManagerByNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblManagerByNumber.Location = new System.Drawing.Point(243, 78);
            this.lblManagerByNumber.Name = "lblManagerByNumber";
            this.lblManagerByNumber.Size = new System.Drawing.Size(69, 23);
            this.lblManagerByNumber.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.lblManagerByNumber.TabIndex = 6;
            this.lblManagerByNumber.Text = "managed by";
            // iinputUserManagedNumber
            this.iinputUserManagedNumber.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iinputUserManagedNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iinputUserManagedNumber.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iinputUserManagedNumber.Location = new System.Drawing.Point(109, 81);
            this.iinputUserManagedNumber.MinValue = 0;
            this.iinputUserManagedNumber.Name = "iinputUserManagedNumber";
            this.iinputUserManagedNumber.ShowUpDown = true;
            this.iinputUserManagedNumber.Size = new System.Drawing.Size(80, 20);
            this.iinputUserManagedNumber.TabIndex = 5;
            this.iinputUserManagedNumber.ValueChanged += new System.EventHandler(this.iinputUserManagedNumber_ValueChanged);
            // lblTipUserNumber
            this.lblTipUserNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblTipUserNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTipUserNumber.Image = ((System.Drawing.Image)(resources.GetObject("lblTipUserNumber.Image")));
            this.lblTipUserNumber.Location = new System.Drawing.Point(205, 30);
            this.lblTipUserNumber.Name = "lblTipUserNumber";
            this.lblTipUserNumber.Size = new System.Drawing.Size(24, 23);
            this.lblTipUserNumber.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.superTooltip1.SetSuperTooltip(this.lblTipUserNumber, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Information));
            this.lblTipUserNumber.TabIndex = 31;
            // lbUserNumber
            this.lbUserNumber.BackColor = System.Drawing.Color.Transparent;
            this.lbUserNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbUserNumber.Location = new System.Drawing.Point(3, 33);
            this.lbUserNumber.Name = "lbUserNumber";
            this.lbUserNumber.Size = new System.Drawing.Size(75, 23);
            this.lbUserNumber.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.lbUserNumber.TabIndex = 4;
            this.lbUserNumber.Text = "User Number";
            // iinputUserNumber
            this.iinputUserNumber.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iinputUserNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iinputUserNumber.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iinputUserNumber.Location = new System.Drawing.Point(109, 33);
            this.iinputUserNumber.MaxValue = 50000;
            this.iinputUserNumber.MinValue = 1;
            this.iinputUserNumber.Name = "iinputUserNumber";
            this.iinputUserNumber.ShowUpDown = true;
            this.iinputUserNumber.Size = new System.Drawing.Size(80, 20);
            this.iinputUserNumber.TabIndex = 0;
            this.iinputUserNumber.Value = 1;
            this.iinputUserNumber.ValueChanged += new System.EventHandler(this.iinputUserNumber_ValueChanged);
            // superTooltip1
            this.superTooltip1.DefaultTooltipSettings = new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Silver);
            this.superTooltip1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // usrCtrCreateUser
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpCreateUser);
            this.Name = "usrCtrCreateUser";
            this.Size = new System.Drawing.Size(481, 357);
            this.gpCreateUser.ResumeLayout(false);
            this.gpCreateUser.PerformLayout();
            this.pnUserMailSettings.ResumeLayout(false);
            this.pnUserMailSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iinputManagerNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iinputUserManagedNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iinputUserNumber)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.GroupPanel gpCreateUser;
        /// <summary>
        /// iinputManagerNumber and iinputUserManagedNumber both have TabIndex 5, so the order
        /// between these two tab stops isn't set by the index alone.
        /// </summary>
        private DevComponents.Editors.IntegerInput iinputManagerNumber;
        private DevComponents.DotNetBar.LabelX lblTipProperties;
        private DevComponents.DotNetBar.ButtonX btnUSerProperties;
        /// <summary>
        /// The three spread options sit directly in gpCreateUser beside the labels and inputs, so
        /// gpCreateUser is the group they share.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkUserdeepestOUs;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkUserOUAndSubOus;
        private DevComponents.DotNetBar.LabelX lblTipOuDeep;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkUserthisOU;
        private DevComponents.DotNetBar.LabelX lblManagerByNumber;
        private DevComponents.Editors.IntegerInput iinputUserManagedNumber;
        private DevComponents.DotNetBar.LabelX lblTipUserNumber;
        private DevComponents.DotNetBar.LabelX lbUserNumber;
        /// <summary>
        /// TabIndex 0 gives the user count the first tab stop inside the group panel.
        /// </summary>
        private DevComponents.Editors.IntegerInput iinputUserNumber;
        /// <summary>
        /// Shared by the three tip labels set up in InitializeComponent and by every call in
        /// Settexte.
        /// </summary>
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private DevComponents.DotNetBar.LabelX lblTipManagerNumber;
        private DevComponents.DotNetBar.LabelX lblTipManagedNumber;
        private DevComponents.DotNetBar.LabelX lblManagedNumber;
        /// <summary>
        /// Keeps the three mail options apart from the spread options in gpCreateUser, so the two
        /// RadioButton sets are expected not to clear each other.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx pnUserMailSettings;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkUserNoMail;
        private DevComponents.DotNetBar.LabelX lblTipMailEnabledOption;
        /// <summary>
        /// Named chUser rather than chkUser. The designer code, the MailSettings setter and its
        /// handler all use this exact name.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chUserMailBoxEnabled;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkUserMailEnabled;
    }
}
