using System;
using System.DirectoryServices;
using System.Web;



namespace Lib
{
    /// <summary>
    /// This class is created and used for managing the essential identifying values of an LannoTia directory object.
    /// </summary>
    public class ADObject: IComparable
    {
        /// <summary>
        /// Stores the value of directory objectClass.
        /// </summary>
        public string objectClass;
        /// <summary>
        /// Stores the value of directory distinguishedName.
        /// </summary>
        public string distinguishedName;
        /// <summary>
        /// Stores the value of directory name.
        /// </summary>
        public string name;
        /// <summary>
        /// Stores the value of directory displayName.
        /// </summary>
        public string displayName;
        /// <summary>
        /// Stores the value of directory mail.
        /// </summary>
        public string mail;
        /// <summary>
        /// Stores the value of directory sAMAccountName.
        /// </summary>
        public string sAMAcountName;
        /// <summary>
        /// Stores the value of a directory's group option.
        /// </summary>
        public string groupOption;
        /// <summary>
        /// Store the value of directory source.
        /// </summary>
        public string sourceDomain;
        /// <summary>
        /// Store the value of whether if this object contains directory child object.
        /// </summary>
        public bool bHasChild;
        /// <summary>
        /// Store the value of a directory's objectGUID.
        /// </summary>
        public string objectGUID;

        /// <summary>
        /// default constructor
        /// </summary>
        public ADObject()
        {
        }

        /// <summary>
        /// All-values constructor
        /// </summary>
        /// <param name="objectClass"></param>
        /// <param name="distinguishedName"></param>
        /// <param name="name"></param>
        /// <param name="displayName"></param>
        /// <param name="mail"></param>
        /// <param name="sAMAcountName"></param>
        /// <param name="groupOption"></param>
        /// <param name="sourceDomain"></param>
        /// <param name="bHasChild"></param>
        /// <param name="objectGUID"></param>
        public ADObject(string objectClass, string distinguishedName, string name, string displayName, string mail, string sAMAcountName, string groupOption, string sourceDomain, bool bHasChild, string objectGUID)
        {
            this.objectClass = objectClass;
            this.distinguishedName = distinguishedName;
            this.name = name;
            this.displayName = displayName;
            this.mail = mail;
            this.sAMAcountName = sAMAcountName;
            this.groupOption = groupOption;
            this.sourceDomain = sourceDomain;
            this.bHasChild = bHasChild;
            this.objectGUID = objectGUID;
        }
        /// <summary>
        /// Display the directory object name and distinguished name
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Fields are printed as they are, so a null name shows as an empty slot, e.g. "(,
            // CN=Ann,DC=corp,DC=local)".
            return String.Format("({0}, {1})", name, distinguishedName);
        }
        /// <summary>
        /// Compare two ADObject instances using objectClass property.
        /// </summary>
        /// <param name="obj">ADObject</param>
        /// <returns></returns>
        public int CompareTo(Object obj)
        {
            // obj must be a non-null ADObject. Another type throws InvalidCastException here, and
            // null throws NullReferenceException when its objectClass is read below.
            ADObject compObj = (ADObject)obj;
            // Rank table: user and contact 1, publicFolder 2, group 3,
            // msExchDynamicDistributionList 4, container and organizationalUnit 5. Any other
            // class, or a null objectClass, ranks 0 and so sorts before users.
            int thisClassValue = 0, objClassValue = 0;

            // Matching is exact and case-sensitive, so "User" falls to the default rank 0.
            switch (this.objectClass)
            {
                case "user":
                    thisClassValue = 1;
                    break;
                case "contact":
                    thisClassValue = 1;
                    break;
                case "publicFolder":
                    thisClassValue = 2;
                    break;
                case "group":
                    thisClassValue = 3;
                    break;
                case "msExchDynamicDistributionList":
                    thisClassValue = 4;
                    break;
                case "container":
                    thisClassValue = 5;
                    break;
                case "organizationalUnit":
                    thisClassValue = 5;
                    break;
                default:
                    thisClassValue = 0;
                    break;
            }

            // Must stay identical to the table above. If the two switches differ, a.CompareTo(b)
            // and b.CompareTo(a) can disagree and sorting becomes inconsistent.
            switch (compObj.objectClass)
            {
                case "user":
                    objClassValue = 1;
                    break;
                case "contact":
                    objClassValue = 1;
                    break;
                case "publicFolder":
                    objClassValue = 2;
                    break;
                case "group":
                    objClassValue = 3;
                    break;
                case "msExchDynamicDistributionList":
                    objClassValue = 4;
                    break;
                case "container":
                    objClassValue = 5;
                    break;
                case "organizationalUnit":
                    objClassValue = 5;
                    break;
                default:
                    objClassValue = 0;
                    break;
            }

            // Only the rank is compared. For a group against a user, 3 > 1 gives 1, so an
            // ascending sort puts users and contacts before groups, and groups before containers.
            // Objects of the same rank compare as 0, and their relative order after a sort is not
            // fixed.
            if (thisClassValue > objClassValue)
            {
                return 1;
            }
            else if (thisClassValue < objClassValue)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }
    }
}
