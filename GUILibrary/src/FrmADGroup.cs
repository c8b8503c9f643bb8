using Lib;

namespace GUILibrary
{
    /// <summary>
    /// Asks how a picked group is taken over, as one of the group options of Lib.ADObjectClass.
    /// </summary>
    public class FrmADGroup : FrmADOption
    {
        public FrmADGroup(string name) : this(name, false)
        {
        }

        /// <summary>
        /// bHasOption: the group already carries "Only Membership" (Lib gives it to groups without
        /// an SMTP address), so only the options without the group itself are offered.
        /// </summary>
        public FrmADGroup(string name, bool bHasOption)
            : base(name, "Group option", "Use this setting for all following groups", bHasOption
                ? new object[] { ADObjectClass.OnlyMembership, ADObjectClass.OnlyNestedMembership }
                : new object[] { ADObjectClass.GroupMembership, ADObjectClass.OnlyGroup, ADObjectClass.NestedGroupMembership, ADObjectClass.OnlyMembership, ADObjectClass.OnlyNestedMembership })
        {
        }

        public string strGroupOption { get { return this.strOption; } }
    }
}
