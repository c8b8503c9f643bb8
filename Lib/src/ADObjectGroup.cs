using System;
using System.Collections.Generic;

namespace Lib
{
    /// <summary>
    /// This class manages an LannoTia directory object of group type, such as members, owner etc.
    /// </summary>
    public class ADObjectGroup
    {
        /// <summary>
        /// Store the xml node of the source directory object.
        /// </summary>
        private ADObjectNode adobjectnode;

        /// <summary>
        /// Store the source directory object's distinguishedName attribute.
        /// </summary>
        private string strdistinguishedName = String.Empty;

        /// <summary>
        /// Store all the values of the member attribute.
        /// </summary>
        private List<string> memberValues = new List<string>();

        /// <summary>
        /// Default constructor
        /// </summary>
        public ADObjectGroup()
        {
        }

        /// <summary>
        /// All-values constructor
        /// </summary>
        /// <param name="adobject"></param>
        /// <param name="dn"></param>
        public ADObjectGroup(ADObjectNode adobject, string dn)
        {
            // Assigned through the objectnode property so that its setter fills memberemails from
            // the node's member values.
            this.objectnode = adobject;
            this.distinguishedName = dn;
        }

        /// <summary>
        /// return and set the distinguishedName of the source object.
        /// </summary>
        public string distinguishedName
        {
            get { return strdistinguishedName; }
            set { strdistinguishedName = value; }
        }

        /// <summary>
        /// return and set the xmlnode of the source object, also fill the memberemail list.
        /// </summary>
        public ADObjectNode objectnode
        {
            get { return adobjectnode; }
            set
            {
                // A null node throws here. Setting objectnode replaces any list set earlier
                // through memberemails.
                adobjectnode = value;
                memberValues = adobjectnode.PropertiesValue("member");
            }
        }

        /// <summary>
        /// Return and set the list of the member attribute values.
        /// </summary>
        public List<string> memberemails
        {
            // Returns the list itself, not a copy, so changes made by callers show in this group.
            get { return memberValues; }
            set { memberValues = value; }
        }
    }
}
