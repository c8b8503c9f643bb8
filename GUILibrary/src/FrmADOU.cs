using Lib;

namespace GUILibrary
{
    /// <summary>
    /// Asks how a picked OU is taken over, as one of the OU options of Lib.ADObjectClass.
    /// </summary>
    public class FrmADOU : FrmADOption
    {
        public FrmADOU(string name)
            : base(name, "OU option", "Use this setting for all following OUs", new object[] { ADObjectClass.OUSubOU, ADObjectClass.OnlyOU, ADObjectClass.OnlySubOU,
                ADObjectClass.OUSubOUwithMembership, ADObjectClass.OnlyOUwithMembership, ADObjectClass.OnlySubOUwithMembership,
                ADObjectClass.OUSubOUwithNestedGroupswithMembership, ADObjectClass.OnlyOUwithNestedGroupswithMembership, ADObjectClass.OnlySubOUwithNestedGroupswithMembership })
        {
        }

        public string strOUOption { get { return this.strOption; } }
    }
}
