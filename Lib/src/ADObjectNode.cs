/*
 * Wraps one directory object's XmlNode and answers every query by scanning its direct child
 * elements: each child's name is an attribute name and that child's own children hold the values.
 * PropertiesValue does the scan and HTML-decodes each value; the type tests and the address
 * getters are built on it. The address getters also read static settings in DataFileHandler that,
 * when switched on with a non-empty filter text, prefer a proxy address containing that text.
 * Failures are caught, so callers get an empty string, false or a partial list, and most catch
 * blocks add one to the shared DataFileHandler.iErrors counter. AppendChild changes the wrapped
 * node, so later queries see the added child.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Web;

namespace Lib
{
    /// <summary>
    /// This class handles an LannoTia directory object's xml fragment.
    /// </summary>
    public class ADObjectNode
    {
        /// <summary>
        /// Store the xml fragment of a LannoTia directory object.
        /// </summary>
        private XmlNode node;
        /// <summary>
        /// Copy of Logger.iThreadID taken when the wrapper is built; later changes to
        /// Logger.iThreadID do not reach it.
        /// </summary>
        private long threadID;

        /// <summary>
        /// All-values constructor
        /// </summary>
        /// <param name="node"></param>
        public ADObjectNode(XmlNode node)
        {
            try
            {
                // A null node is accepted here. Later, ToString, getFreeBusyEML and the value
                // getters return empty, Properties returns just the exportRequirement names, and
                // AppendChild throws.
                this.node = node;
                // The node is stored before this read, so if reading Logger.iThreadID throws, the
                // wrapper still holds the node and threadID stays 0.
                threadID = Logger.iThreadID;
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// return the xml string - so easy to check.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            string strReturn = string.Empty;

            try
            {
                // OuterXml includes the element's own tag as well as all of its children.
                strReturn = node.OuterXml;
            }
            catch (Exception ex)
            { }

            return strReturn;
        }

        /// <summary>
        /// get the value list of one specific property of a directory object.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns>List of a spoecific property's value</returns>
        public List<string> PropertiesValue(string propertyName)
        {
            List<string> templist = new List<string>();

            try
            {
                foreach (XmlNode n in node.ChildNodes)
                {
                    try
                    {
                        // Matching is exact and case-sensitive: asking for "Mail" will not find a
                        // <mail> element.
                        if (n.Name.Equals(propertyName))
                        {
                            foreach (XmlNode n2 in n.ChildNodes)
                            {
                                try
                                {
                                    // InnerText is already XML-unescaped, and HtmlDecode removes
                                    // one more layer of HTML entities. So "a&amp;amp;b" in the
                                    // file becomes "a&b".
                                    templist.Add(HttpUtility.HtmlDecode(n2.InnerText));
                                }
                                catch (Exception ex1)
                                {
                                    // A value that fails is skipped and counted, and the remaining
                                    // values are still read.
                                    DataFileHandler.iErrors++;
                                }
                            }
                        }
                    }
                    catch (Exception ex2)
                    {
                        DataFileHandler.iErrors++;
                    }
                }
            }
            catch (Exception ex1)
            {
                // Reached when the node itself is null; the list gathered so far, here empty, is
                // returned.
                DataFileHandler.iErrors++;
            }

            return templist;
        }

        /// <summary>
        /// Get all property names of a directory object
        /// </summary>
        /// <returns>List of property names</returns>
        public List<string> Properties()
        {
            // Returns child names in document order, keeping a name once for each repeated
            // element, and then appends each exportRequirement name that is still missing. For
            // example, children <objectClass> and <mail> give objectClass, mail, then objectGUID,
            // distinguishedName, cn, proxyAddresses, targetAddress, mailNickname, name, givenName
            // and sn.
            List<string> templist = new List<string>();

            try
            {
                foreach (XmlNode n in node.ChildNodes)
                {
                    try
                    {
                        templist.Add(n.Name);
                    }
                    catch (Exception ex2)
                    { }
                }
            }
            catch (Exception ex1)
            {
                // Even when the node is null, the loop below still runs, so the result holds all
                // eleven required names.
                DataFileHandler.iErrors++;
            }

            try
            {
                foreach (string s in ADProperties.exportRequirement)
                {
                    try
                    {
                        // Required names already present keep their document position and are not
                        // added twice; the Contains check is case-sensitive.
                        if (!templist.Contains(s))
                        {
                            templist.Add(s);
                        }
                    }
                    catch (Exception ex3)
                    { }
                }
            }
            catch (Exception ex)
            { }

            return templist;
        }

        /// <summary>
        /// Determine whether the object is of group type
        /// </summary>
        /// <returns></returns>
        public bool isGroup()
        {
            bool bGroup = false;
            try
            {
                bool bObjectGroupType = false;

                // Matches "group" exactly; any other objectClass values, such as "top", are
                // ignored.
                foreach (string s in this.PropertiesValue("objectClass"))
                {
                    if (s.Equals("group"))
                    {
                        bObjectGroupType = true;
                    }
                }

                // A group without any member value reports false, so an empty group is not treated
                // as a group.
                if (this.PropertiesValue("member").Count > 0)
                {
                    if (bObjectGroupType)
                    {
                        bGroup = true;
                    }
                }
            }
            catch (Exception ex)
            { }

            return bGroup;
        }

        /// <summary>
        /// Determine whether the object is of user type
        /// </summary>
        /// <returns></returns>
        public bool isUser()
        {
            bool bUser = false;

            try
            {

                foreach (string s in this.PropertiesValue("objectClass"))
                {
                    // True if any objectClass value is exactly "user"; the remaining values do not
                    // matter.
                    if (s.Equals("user"))
                    {
                        bUser = true;
                    }
                }
            }
            catch (Exception ex)
            { }

            return bUser;
        }

        /// <summary>
        /// Get the SMTP address of an object.
        /// </summary>
        /// <returns></returns>
        public string getSMTPAddress()
        {
            string strReturn = "";

            try
            {
                if (string.IsNullOrEmpty(strReturn))
                {
                    List<string> proxyAddressList = this.PropertiesValue("proxyAddresses");

                    if (DataFileHandler.bCreateSMTPAddress &&
                        !(string.IsNullOrEmpty(DataFileHandler.propCreateSMTPAddress)))
                    {
                        foreach (string s in proxyAddressList)
                        {
                            // The prefix test and the filter test both ignore case, so "Smtp:"
                            // entries qualify too.
                            if (s.ToLower().StartsWith("smtp:") &&
                                s.ToLower().Contains(DataFileHandler.propCreateSMTPAddress.ToLower()))
                            {
                                // Later matches overwrite earlier ones, so the last matching entry
                                // in the list wins.
                                strReturn = s;

                                if (strReturn.StartsWith("smtp:"))
                                {
                                    // Only a lowercase "smtp:" is rewritten; a mixed-case prefix
                                    // such as "Smtp:" is returned as stored.
                                    strReturn = strReturn.Replace("smtp:", "SMTP:");
                                }
                            }
                        }
                    }

                    if (string.IsNullOrEmpty(strReturn))
                    {
                        foreach (string s in proxyAddressList)
                        {
                            // The fallback is case-sensitive and keeps the last entry that starts
                            // with "SMTP:".
                            if (s.StartsWith("SMTP:"))
                            {
                                strReturn = s;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DataFileHandler.iErrors++;
            }

            return strReturn;
        }

        /// <summary>
        /// Gets the smtp address - primary - or in some cases targetAddress  - when exporting users - or mail - when exporting contacts.
        /// </summary>
        /// <returns></returns>
        public string getEmailSource()
        {
            string strReturn = "";

            try
            {
                string strObjectClass = string.Empty;

                foreach (string s in this.PropertiesValue("objectClass"))
                {
                    // When several of these classes appear among the values, the last one in value
                    // order decides.
                    switch (s)
                    {
                        case "user":
                            strObjectClass = "user";
                            break;

                        case "group":
                            strObjectClass = "group";
                            break;

                        case "contact":
                            strObjectClass = "contact";
                            break;
                    }
                }

                if (strObjectClass.Equals("contact"))
                {
                    // The last targetAddress value is used as stored, with no prefix added.
                    foreach (string eml in this.PropertiesValue("targetAddress"))
                    {
                        strReturn = eml;
                    }
                }

                if (String.IsNullOrEmpty(strReturn))
                {
                    List<string> proxyAddressList = this.PropertiesValue("proxyAddresses");

                    if (string.IsNullOrEmpty(strReturn))
                    {
                        foreach (string s in proxyAddressList)
                        {
                            if (s.StartsWith("SMTP:"))
                            {
                                strReturn = s;
                            }
                        }
                    }
                }

                if (string.IsNullOrEmpty(strReturn))
                {
                    foreach (string eml in this.PropertiesValue("mail"))
                    {
                        if (!String.IsNullOrEmpty(eml))
                        {
                            // The mail value is prefixed only if it lacks an uppercase "SMTP:"
                            // prefix, so the result of this step always starts with "SMTP:".
                            if (!eml.StartsWith("SMTP:"))
                            {
                                strReturn = "SMTP:" + eml;
                            }
                            else
                            {
                                strReturn = eml;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DataFileHandler.iErrors++;
            }

            return strReturn;
        }

        /// <summary>
        /// Gets the mail address - also known as the valid or resolveable email address - in AD it exists in the mail-attribute or as an ProxyAddresses - starting with 'SMTP:'
        /// </summary>
        /// <returns></returns>
        public string getMailAddress()
        {
            string strReturn = "";

            try
            {
                if (string.IsNullOrEmpty(strReturn))
                {
                    List<string> proxyAddressList = this.PropertiesValue("proxyAddresses");

                    if (DataFileHandler.bCreateMailAddress &&
                        !(string.IsNullOrEmpty(DataFileHandler.propCreateMailAddress)))
                    {
                        foreach (string s in proxyAddressList)
                        {
                            if (s.ToLower().StartsWith("smtp:") &&
                                s.ToLower().Contains(DataFileHandler.propCreateMailAddress.ToLower()))
                            {
                                strReturn = s;
                                if (strReturn.ToLower().StartsWith("smtp:"))
                                {
                                    // Substring(5) removes the five characters of the "smtp:"
                                    // prefix, whatever their case.
                                    strReturn = strReturn.Substring(5);
                                }
                            }
                        }
                    }

                    if (string.IsNullOrEmpty(strReturn))
                    {
                        // Only the first mail value is used here. Proxy addresses are consulted
                        // only through the filter pass above.
                        List<string> mail = this.PropertiesValue("mail");
                        if (mail.Count > 0)
                        {
                            strReturn = mail[0];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DataFileHandler.iErrors++;
            }

            return strReturn;
        }

        /// <summary>
        /// Gets the external SMTP Address - primary-smtp - or in some cases targetAddress  - when exporting users.
        /// </summary>
        /// <returns></returns>
        public string getTargetAddress()
        {
            string strReturn = "";

            try
            {
                if (string.IsNullOrEmpty(strReturn))
                {
                    List<string> proxyAddressList = this.PropertiesValue("proxyAddresses");

                    // Uses its own filter settings, separate from getSMTPAddress, and the last
                    // matching entry wins.
                    if (DataFileHandler.bCreateTargetAddress &&
                        !(string.IsNullOrEmpty(DataFileHandler.propCreateTargetAddress)))
                    {
                        foreach (string s in proxyAddressList)
                        {
                            if (s.ToLower().StartsWith("smtp:") &&
                                s.ToLower().Contains(DataFileHandler.propCreateTargetAddress.ToLower()))
                            {
                                // Replace rewrites every lowercase "smtp:" in the entry, not only
                                // the prefix.
                                strReturn = s.Replace("smtp:", "SMTP:");
                            }
                        }
                    }

                    if (string.IsNullOrEmpty(strReturn))
                    {
                        // The fallback runs getSMTPAddress, which can apply its own filter. With
                        // the target filter off and the SMTP filter on, the result therefore
                        // follows the SMTP filter.
                        strReturn = this.getSMTPAddress();
                    }
                }
            }
            catch (Exception ex)
            {
                DataFileHandler.iErrors++;
            }

            return strReturn;
        }

        /// <summary>
        /// Get the first FBKey value, used as the legacyExchangeDN
        /// </summary>
        /// <returns></returns>
        public string getLegacyExchangeDN()
        {
            string strReturn = String.Empty;
            try
            {
                // With no FBKey value, indexing [0] throws and "" is returned. Unlike getDomain,
                // this failure is not counted in iErrors.
                strReturn = this.PropertiesValue("FBKey")[0];
            }
            catch (Exception ex)
            { }
            return strReturn;
        }

        /// <summary>
        /// Extract the domain part from the DN
        /// </summary>
        /// <returns></returns>
        public string getDomain()
        {
            string strReturn = "";

            try
            {
                // With no distinguishedName value, indexing [0] throws; the exception is counted
                // and "" is returned.
                string strDN = this.PropertiesValue("distinguishedName")[0];

                if (!(string.IsNullOrEmpty(strDN)))
                {
                    // Keeps everything from the first "dc=", found ignoring case, with the
                    // original casing preserved: "CN=Ann,OU=Sales,DC=corp,DC=local" gives
                    // "DC=corp,DC=local". If the DN has no "dc=", IndexOf returns -1, Substring
                    // throws, and the result is "" with the error counted.
                    strReturn = strDN.Substring(strDN.ToLower().IndexOf("dc="));
                }
            }
            catch (Exception ex)
            {
                DataFileHandler.iErrors++;
            }

            return strReturn;
        }

        /// <summary>
        /// Extract the First-CN part from the DN
        /// </summary>
        /// <returns></returns>
        public string getCNfromDN()
        {
            // The result keeps the "CN=" prefix. "CN=Ann,OU=Sales,DC=corp,DC=local" is cut to
            // "CN=Ann,OU=Sales,", then to "CN=Ann,", and the trailing comma is dropped, giving
            // "CN=Ann".
            string strReturn = String.Empty;

            try
            {
                strReturn = this.PropertiesValue("distinguishedName")[0];

                if (strReturn.ToLower().IndexOf("dc=") > 0)
                {
                    strReturn = strReturn.Substring(0, strReturn.ToLower().IndexOf("dc="));

                    if (strReturn.ToLower().IndexOf("ou=") > 0)
                    {
                        strReturn = strReturn.Substring(0, strReturn.ToLower().IndexOf("ou="));

                        // Cuts back to each earlier "cn=" until only the one at the start remains.
                        // The "> 1" test stops at index 0, so the leading CN is kept.
                        while (strReturn.ToLower().LastIndexOf("cn=") > 1 )
                        {
                            strReturn = strReturn.Substring(0, strReturn.ToLower().LastIndexOf("cn="));
                        }
                    }
                    else
                    {
                        while (strReturn.ToLower().LastIndexOf("cn=") > 1)
                        {
                            // "CN=Ann,CN=Users,DC=corp,DC=local" is cut to "CN=Ann,CN=Users,", the
                            // last "cn=" at index 7 is cut away leaving "CN=Ann,", and the loop
                            // stops at index 0.
                            strReturn = strReturn.Substring(0, strReturn.ToLower().LastIndexOf("cn="));
                        }
                    }
                }

                // When the DN has no "dc=", or has it at index 0, no cutting happens above, and
                // only a trailing comma is removed here.
                if (strReturn.EndsWith(","))
                {
                    strReturn = strReturn.Substring(0, strReturn.Length - 1);
                }
            }
            catch (Exception ex)
            { 
                DataFileHandler.iErrors++;
            }

            return strReturn;
        }

        /// <summary>
        /// Get the value of FreeBusyEML attribute
        /// </summary>
        /// <returns></returns>
        public string getFreeBusyEML()
        {
            string strReturn = string.Empty;

            try
            {
                foreach (XmlNode n in node.ChildNodes)
                {
                    try
                    {
                        if (n.Name.Equals("FreeBusyEML"))
                        {
                            // Unlike PropertiesValue, this takes the whole InnerText of the
                            // element, with all descendant text joined, rather than one value per
                            // child. The last FreeBusyEML element wins, and errors are not
                            // counted.
                            strReturn = HttpUtility.HtmlDecode(n.InnerText);

                        }
                    }
                    catch (Exception ex)
                    { }
                }
            }
            catch (Exception ex)
            { }

            return strReturn;
        }

        /// <summary>
        /// append an xmlnode to the node
        /// </summary>
        /// <param name="xmlNode"></param>
        public void AppendChild(XmlNode xmlNode)
        {
            // Has no try block, so a null node or a child from another XmlDocument throws to the
            // caller. A child that is already in the tree is moved here.
            this.node.AppendChild(xmlNode);
        }
    }
}
