using System.Collections.Generic;
namespace Lib
{
    /// <summary>
    /// Holds one group's DN and the member DNs gathered for it; the member list starts empty and is
    /// never null unless replaced.
    /// </summary>
    class GroupMemberCheck
    {
        /// <summary>
        /// Variable für den Gruppendistinguished name
        /// </summary>
        private string groupDN;
        /// <summary>
        /// Variable für die Member der Gruppe
        /// </summary>
        private List<string> memberDns = new List<string>();

        public GroupMemberCheck(string GroupDN)
        {
            // Sets the value through the property, which stores it unchanged with no checks.
            this.GroupDN = GroupDN;
        }

        public string GroupDN
        {
            get { return groupDN; }
            set { groupDN = value; }
        }
        public List<string> MemberDns
        {
            get { return memberDns; }
            set { memberDns = value; }
        }
    }
}
