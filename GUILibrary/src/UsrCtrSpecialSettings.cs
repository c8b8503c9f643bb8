using System.Windows.Forms;

namespace GUILibrary
{
    /// <summary>
    /// Place on the settings tab for settings that have no tab of their own; it holds none yet.
    /// </summary>
    public class UsrCtrSpecialSettings : UserControl
    {
        public UsrCtrSpecialSettings()
        {
            this.InitializeComponent();
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // UsrCtrSpecialSettings
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UsrCtrSpecialSettings";
            this.Size = new System.Drawing.Size(620, 91);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
