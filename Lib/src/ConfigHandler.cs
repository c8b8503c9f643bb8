/*
 * Keeps the library's settings in one XML document, loaded from config.xml in a configuration
 * folder or built fresh when that file is missing, and exposes each setting as a property backed
 * by a child element of the xmlconfig root. Getters select their element by an absolute path and
 * fall back to a fixed default when it is absent, empty or unparsable. Setters create the element
 * on first use and compare the new value's string form with the current text. Only when they
 * differ do they clear Saved and write the text. Changes stay in memory until save() writes the
 * document and sets Saved back to true. Almost every error is caught and dropped, so a failed step
 * leaves defaults or the previous state instead of an exception.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Security.Principal;
using System.DirectoryServices;
using System.Data.OleDb;
using System.Security.Cryptography;
using Lib;


namespace Lib
{
    /// <summary>
    /// the class that handles all the configuration of the lib part
    /// it keeps the configuration in a config.xml in the config folder
    /// </summary>
    public class ConfigHandler
    {
        /// <summary>
        /// The in-memory document that every property reads and writes; nothing reaches disk until
        /// save() is called.
        /// </summary>
        private XmlDocument xmlDoc;
        /// <summary>
        /// The xmlconfig element that setters append newly created setting elements to. If loading
        /// failed or the root has another name, this stays null, appending throws inside the
        /// setter's try, and the assignment is silently lost.
        /// </summary>
        private XmlNode rootNode;
        /// <summary>
        /// Backing field for Saved: false after any setter wrote a changed value, true after a
        /// successful save().
        /// </summary>
        private bool bSaved;
        /// <summary>
        /// Raised synchronously from the Saved setter on every assignment, both when edits clear
        /// the flag and when save() sets it.
        /// </summary>
        public event EventHandler2 SavedEvent;
        /// <summary>
        /// Folder that holds config.xml, read once in the constructor; save() writes back into this
        /// same folder.
        /// </summary>
        private string strconfigfolder;

        /// <summary>
        /// Written into the root's xmlconfig attribute only when createConfig builds a new
        /// document; loaded files keep whatever attribute they already have.
        /// </summary>
        private string version = "1.0";

        /// <summary>
        /// Creates the folder if needed, then either builds a new document in memory when
        /// config.xml is missing or loads the existing file. A new document is not written here and
        /// appears on disk only after save(). Any exception, such as malformed XML or an
        /// inaccessible folder, is swallowed. The instance can then hold an empty document and a
        /// null rootNode, so getters return their defaults and setters have no effect.
        /// </summary>
        public ConfigHandler()
        {
            try
            {
                strconfigfolder = PolicyHandlerAlt.configfolder;
                if (!Directory.Exists(strconfigfolder))
                {
                    Directory.CreateDirectory(strconfigfolder);
                }
                if (Directory.Exists(strconfigfolder))
                {
                    if (!File.Exists(strconfigfolder + "\\" + "config.xml"))
                    {
                        // The fresh document exists only in memory at this point; Saved is still
                        // false, its default, and no SavedEvent has been raised.
                        createConfig();
                    }
                    else
                    {
                        xmlDoc = new XmlDocument();
                        xmlDoc.Load(strconfigfolder + "\\" + "config.xml");
                        rootNode = null;   // XmlNode
                        string xmlpath = "/" + "xmlconfig";
                        // SelectSingleNode yields null when the file's root element is not named
                        // xmlconfig. Because every getter also uses absolute /xmlconfig/... paths,
                        // such a file reads as all defaults.
                        rootNode = xmlDoc.SelectSingleNode(xmlpath);

                    }
                }

            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// Replaces whatever document is in memory with one that holds only the xmlconfig root, its
        /// version attribute and an XML declaration. Calling it on an instance that loaded a file
        /// discards every loaded setting in memory. The file on disk keeps them until the next
        /// save() overwrites it.
        /// </summary>
        public void createConfig()
        {
            try
            {
                xmlDoc = new XmlDocument();
                rootNode = xmlDoc.CreateElement("xmlconfig");
                xmlDoc.AppendChild(rootNode);

                // attribute version
                //------------------
                XmlAttribute xmlconfigAttribute = xmlDoc.CreateAttribute("xmlconfig");
                xmlconfigAttribute.Value = version;
                // The attribute carries the same name as the root element and holds the version
                // string.
                rootNode.Attributes.Append(xmlconfigAttribute);

                // XmlDeclaration
                //---------------
                string xmldecl = "unicode";
                XmlDeclaration xmldeclr = xmlDoc.CreateXmlDeclaration("1.0", xmldecl, "yes");
                // Inserting the declaration before the root makes it the document's first node,
                // ahead of the xmlconfig element appended above.
                xmlDoc.InsertBefore(xmldeclr, rootNode);
               

            }
            catch (System.Exception)
            {
            }

        }

        /// <summary>
        /// saves the config to config.xml in the config folder
        /// </summary>
        /// <returns></returns>
        public bool save()
        {
            // Stays false when XmlDocument.Save throws, for example when the folder is not
            // writable. Saved is then left unchanged, so callers can still see that edits are
            // pending.
            bool bReturn = false;
            try
            {
                xmlDoc.Save(strconfigfolder + "\\" + "config.xml");
                bReturn = true;
                // Setting Saved raises SavedEvent, so subscribers are told after every successful
                // write.
                Saved = true;
            }
            catch (System.Exception)
            {
            }
            return bReturn;
        }

        /// <summary>
        /// True when the in-memory document matches what was last saved. Every assignment raises
        /// SavedEvent, even one that leaves the value unchanged, such as two edits in a row.
        /// </summary>
        public bool Saved
        {
            get { return bSaved; }
            set
            {
                bSaved = value;
                try
                {
                    // With no subscriber SavedEvent is null and Invoke throws. That exception,
                    // like any thrown by a handler, is caught here, so the setter still completes
                    // and the caller never sees it.
                    SavedEvent.Invoke();
                }
                catch (System.Exception)
                {
                }
            }
        }


        /// <summary>
        /// Returns the raw inner text of the licensefile element, or an empty string when the
        /// element is missing. No HTML decoding is applied, unlike the directory, server and name
        /// settings further down.
        /// </summary>
        public string LicenseFile
        {
            get
            {

                string sReturn = "";

               
                string xmlpath = "/" + "xmlconfig" + "/" + "licensefile";
                try
                {
                    XmlNode innerNode = xmlDoc.SelectSingleNode(xmlpath);

                    if (innerNode != null)
                    {
                        sReturn = innerNode.InnerText;
                    }
                }
                catch (System.Exception)
                {
                }
                return sReturn;
            }
            // A null value throws from value.ToString(), which runs before the try block, so that
            // exception reaches the caller. The same holds for every string setter in this class.
            // Otherwise the element is created when absent and the new text is written only if it
            // differs from the current one.
            set
            {
                // set the xmlconfig-settings
                string strProperty = value.ToString();

                string strPropertyOld = "";

               
                string xmlpath = "/" + "xmlconfig" + "/" + "licensefile";
                try
                {
                    XmlNode innerNode = xmlDoc.SelectSingleNode(xmlpath);
                    if (innerNode == null)
                    {
                        innerNode = xmlDoc.CreateElement("licensefile");
                        rootNode.AppendChild(innerNode);
                    }
                    if (innerNode != null)
                    {
                        try
                        {
                            strPropertyOld = innerNode.InnerText;
                            // An empty current text is compared as "extensionAttribute9".
                            // Assigning exactly that string to an empty or new element therefore
                            // writes nothing and leaves Saved untouched.
                            if (string.IsNullOrEmpty(strPropertyOld))
                            {
                                strPropertyOld = "extensionAttribute9";
                            }
                        }
                        catch (System.Exception)
                        {
                        }

                        if (!strProperty.Equals(strPropertyOld))
                        {
                            // Saved is cleared before the text is assigned, so a SavedEvent
                            // handler running at that moment still reads the old value from this
                            // property.
                            Saved = false;
                            innerNode.InnerText = strProperty;

                        }
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>
        /// Returns the name of the attribute that supplies the source domain, as read from the
        /// sourcedomain element.
        /// </summary>
        public string SourceDomainProperty
        {
            get
            {
                //source domain is the multiiinvoke property where the source domain is provided
                //multiinvoke property could have the form value1/value2/value3
                // we want just a certain value of this multivalued attribute
                // f.e. value1 or value1/value2 
                // this is defined in the filter of the multiinvoke-file

               
                string sReturn = "";

               
                string xmlpath = "/" + "xmlconfig" + "/" + "sourcedomain";
                try
                {
                    XmlNode innerNode = xmlDoc.SelectSingleNode(xmlpath);

                    if (innerNode != null)
                    {
                        sReturn = innerNode.InnerText;
                    }
                }
                catch (System.Exception)
                {
                }
                // A missing element and an empty one both yield "extensionAttribute9", so callers
                // always receive a non-empty name.
                if (string.IsNullOrEmpty(sReturn))
                {
                    sReturn = "extensionAttribute9";
                }
                return sReturn;
            }
            // Stores the property name under sourcedomain, using the same default that the getter
            // applies.
            set
            {
                // set the xmlconfig-settings
                string strProperty = value.ToString();

                string strPropertyOld = "";

               
                string xmlpath = "/" + "xmlconfig" + "/" + "sourcedomain";
                try
                {
                    XmlNode innerNode = xmlDoc.SelectSingleNode(xmlpath);
                    if (innerNode == null)
                    {
                        innerNode = xmlDoc.CreateElement("sourcedomain");
                        rootNode.AppendChild(innerNode);
                    }
                    if (innerNode != null)
                    {
                        try
                        {
                            strPropertyOld = innerNode.InnerText;
                            if (string.IsNullOrEmpty(strPropertyOld))
                            {
                                // Because empty text compares as the getter's default, assigning
                                // "extensionAttribute9" when no element exists creates an empty
                                // element but does not clear Saved. Reading still yields that name
                                // through the default.
                                strPropertyOld = "extensionAttribute9";
                            }
                        }
                        catch (System.Exception)
                        {
                        }

                        if (!strProperty.Equals(strPropertyOld))
                        {
                            Saved = false;
                            innerNode.InnerText = strProperty;

                        }
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }



        /// <summary>
        /// Same read pattern as SourceDomainProperty, but stored under the mark element with
        /// "extensionAttribute10" as the default for a missing or empty value.
        /// </summary>
        public string MarkProperty
        {
            get
            {
                string sReturn = "";

               
                string xmlpath = "/" + "xmlconfig" + "/" + "mark";
                try
                {
                    XmlNode innerNode = xmlDoc.SelectSingleNode(xmlpath);

                    if (innerNode != null)
                    {
                        sReturn = innerNode.InnerText;
                    }
                }
                catch (System.Exception)
                {
                }
                if (string.IsNullOrEmpty(sReturn))
                {
                    sReturn = "extensionAttribute10";
                }
                return sReturn;
            }
            set
            {
                // set the xmlconfig-settings
                string strProperty = value.ToString();

                string strPropertyOld = "";

               
                string xmlpath = "/" + "xmlconfig" + "/" + "mark";
                try
                {
                    XmlNode innerNode = xmlDoc.SelectSingleNode(xmlpath);
                    if (innerNode == null)
                    {
                        innerNode = xmlDoc.CreateElement("mark");
                        rootNode.AppendChild(innerNode);
                    }
                    if (innerNode != null)
                    {
                        try
                        {
                            strPropertyOld = innerNode.InnerText;
                            if (string.IsNullOrEmpty(strPropertyOld))
                            {
                                // Mirrors the getter's default, so assigning
                                // "extensionAttribute10" to an empty element is treated as no
                                // change.
                                strPropertyOld = "extensionAttribute10";
                            }
                        }
                        catch (System.Exception)
                        {
                        }

                        if (!strProperty.Equals(strPropertyOld))
                        {
                            Saved = false;
                            innerNode.InnerText = strProperty;

                        }
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }



        /// <summary>
        /// Reads the markdelete flag. The comparison with bool.TrueString ("True") is
        /// case-sensitive, so a hand-edited "true" reads as false, unlike MarkChange and
        /// MarkCreate.
        /// </summary>
        public bool MarkDelete
        {
            get
            {
                //mark user_contact then they are deleted

                
                bool bReturn = false;

               
                string xmlpath = "/" + "xmlconfig" + "/" + "markdelete";
                try
                {
                    XmlNode innerNode = xmlDoc.SelectSingleNode(xmlpath);

                    if (innerNode != null)
                    {
                        if (innerNode.InnerText.Equals(bool.TrueString))
                        {
                            bReturn = true;
                        }
                    }

                }
                catch (System.Exception)
                {
                }
                return bReturn;
            }
            set
            {//mark user_contact then they are deleted

                // set the xmlconfig-settings
                string strProperty = value.ToString();

                string strPropertyOld = "";

               
                string xmlpath = "/" + "xmlconfig" + "/" + "markdelete";
                try
                {
                    XmlNode innerNode = xmlDoc.SelectSingleNode(xmlpath);
                    if (innerNode == null)
                    {
                        innerNode = xmlDoc.CreateElement("markdelete");
                        rootNode.AppendChild(innerNode);
                    }
                    if (innerNode != null)
                    {
                        try
                        {
                            strPropertyOld = innerNode.InnerText;
                            if (string.IsNullOrEmpty(strPropertyOld))
                            {
                                // An empty element counts as "False", so assigning false to a new
                                // element leaves it empty and does not mark the configuration
                                // unsaved.
                                strPropertyOld = bool.FalseString;
                            }
                        }
                        catch (System.Exception)
                        {
                        }

                        if (!strProperty.Equals(strPropertyOld))
                        {
                            Saved = false;
                            innerNode.InnerText = strProperty;

                        }
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>
        /// Reads the markchange flag. The text is lower-cased before comparing, so "True", "TRUE"
        /// and "true" all read as true; anything else, including a missing element, reads as false.
        /// </summary>
        public bool MarkChange
        {
            get
            {
                //mark user_contact then they are changed in ADM

                
                bool bReturn = false;

               
                string xmlpath = "/" + "xmlconfig" + "/" + "markchange";
                try
                {
                    XmlNode innerNode = xmlDoc.SelectSingleNode(xmlpath);

                    if (innerNode != null)
                    {
                        if (innerNode.InnerText.ToLower().Equals("true"))
                        {
                            bReturn = true;
                        }
                    }

                }
                catch (System.Exception)
                {
                }
                return bReturn;
            }
            set
            {
                //mark user_contact then they are changed in ADM

                // set the xmlconfig-settings
                string strProperty = value.ToString();

                string strPropertyOld = "";

               
                string xmlpath = "/" + "xmlconfig" + "/" + "markchange";
                try
                {
                    XmlNode innerNode = xmlDoc.SelectSingleNode(xmlpath);
                    if (innerNode == null)
                    {
                        innerNode = xmlDoc.CreateElement("markchange");
                        rootNode.AppendChild(innerNode);
                    }
                    if (innerNode != null)
                    {
                        try
                        {
                            strPropertyOld = innerNode.InnerText;
                            if (string.IsNullOrEmpty(strPropertyOld))
                            {
                                // Empty text is treated as "False". Assigning false to an absent
                                // element creates it empty without clearing Saved, and the getter
                                // still returns false.
                                strPropertyOld = bool.FalseString;
                            }
                        }
                        catch (System.Exception)
                        {
                        }

                        if (!strProperty.Equals(strPropertyOld))
                        {
                            Saved = false;
                            innerNode.InnerText = strProperty;

                        }
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }



        /// <summary>
        /// Reads the markcreate flag, with the same case-insensitive "true" check and false default
        /// as MarkChange.
        /// </summary>
        public bool MarkCreate
        {
            get
            {
                //mark user_contact then they are created in ADM

                
                bool bReturn = false;

               
                string xmlpath = "/" + "xmlconfig" + "/" + "markcreate";
                try
                {
                    XmlNode innerNode = xmlDoc.SelectSingleNode(xmlpath);

                    if (innerNode != null)
                    {
                        if (innerNode.InnerText.ToLower().Equals("true"))
                        {
                            bReturn = true;
                        }
                    }

                }
                catch (System.Exception)
                {
                }
                return bReturn;
            }
            set
            {//mark user_contact then they are created in ADM

                // set the xmlconfig-settings
                string strProperty = value.ToString();

                string strPropertyOld = "";

               
                string xmlpath = "/" + "xmlconfig" + "/" + "markcreate";
                try
                {
                    XmlNode innerNode = xmlDoc.SelectSingleNode(xmlpath);
                    if (innerNode == null)
                    {
                        innerNode = xmlDoc.CreateElement("markcreate");
                        rootNode.AppendChild(innerNode);
                    }
                    if (innerNode != null)
                    {
                        try
                        {
                            strPropertyOld = innerNode.InnerText;
                            if (string.IsNullOrEmpty(strPropertyOld))
                            {
                                // Empty text is treated as "False", so only assigning true to an
                                // empty element counts as a change.
                                strPropertyOld = bool.FalseString;
                            }
                        }
                        catch (System.Exception)
                        {
                        }

                        if (!strProperty.Equals(strPropertyOld))
                        {
                            Saved = false;
                            innerNode.InnerText = strProperty;

                        }
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }


        /// <summary>
        /// Number of days read from the archivmaildays element. A missing, empty or non-numeric
        /// value yields 0. For example, "30" gives 30, while "30d" or "99999999999" makes
        /// Convert.ToInt32 throw a format or overflow exception that is caught, leaving 0. Negative
        /// numbers are accepted as they stand.
        /// </summary>
        public int GALsyncArchivMailsDays
        {
            get
            {

                int iReturn = 0;

               
                string strResult = string.Empty;
                string xmlpath = "/" + "xmlconfig" + "/" + "archivmaildays";
                try
                {
                    XmlNode innerNode = xmlDoc.SelectSingleNode(xmlpath);

                    if (innerNode != null)
                    {
                        strResult = innerNode.InnerText;
                    }
                }
                catch (System.Exception)
                {
                }
                if (!string.IsNullOrEmpty(strResult))
                {
                    try
                    {
                        // Convert.ToInt32 parses using the current culture, and the setter writes
                        // with int.ToString(), also culture-based, so ordinary digits round-trip.
                        iReturn = Convert.ToInt32(strResult);
                    }
                    catch (System.Exception)
                    {
                    }

                }
                return iReturn;
            }
            set
            {
                // set the xmlconfig-settings
                string strProperty = value.ToString();

                string strPropertyOld = "";

               
                string xmlpath = "/" + "xmlconfig" + "/" + "archivmaildays";
                try
                {
                    XmlNode innerNode = xmlDoc.SelectSingleNode(xmlpath);
                    if (innerNode == null)
                    {
                        innerNode = xmlDoc.CreateElement("archivmaildays");
                        rootNode.AppendChild(innerNode);
                    }
                    if (innerNode != null)
                    {
                        try
                        {
                            strPropertyOld = innerNode.InnerText;
                            if (string.IsNullOrEmpty(strPropertyOld))
                            {
                                // Empty text compares as "0", so assigning 0 to a new element
                                // writes nothing and the getter keeps returning 0.
                                strPropertyOld = "0";
                            }
                        }
                        catch (System.Exception)
                        {
                        }

                        if (!strProperty.Equals(strPropertyOld))
                        {
                            Saved = false;
                            innerNode.InnerText = strProperty;

                        }
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>
        /// Days taken from the logfiledays element, defaulting to 7 when the element is missing,
        /// empty or unparsable. For example, "abc" yields 7 and "14" yields 14; no range check is
        /// applied.
        /// </summary>
        public int LogfilesDays
        {
            get
            {

                int iReturn = 7; // standardmäßig 7 Tage

               
                string strResult = string.Empty;
                string xmlpath = "/" + "xmlconfig" + "/" + "logfiledays";
                try
                {
                    XmlNode innerNode = xmlDoc.SelectSingleNode(xmlpath);

                    if (innerNode != null)
                    {
                        strResult = innerNode.InnerText;
                    }
                }
                catch (System.Exception)
                {
                }
                if (!string.IsNullOrEmpty(strResult))
                {
                    try
                    {
                        iReturn = Convert.ToInt32(strResult);
                    }
                    catch (System.Exception)
                    {
                    }
                }
                return iReturn;
            }
            set
            {
                // set the xmlconfig-settings
                string strProperty = value.ToString();

                string strPropertyOld = "";

               
                string xmlpath = "/" + "xmlconfig" + "/" + "logfiledays";
                try
                {
                    XmlNode innerNode = xmlDoc.SelectSingleNode(xmlpath);
                    if (innerNode == null)
                    {
                        innerNode = xmlDoc.CreateElement("logfiledays");
                        rootNode.AppendChild(innerNode);
                    }
                    if (innerNode != null)
                    {
                        try
                        {
                            strPropertyOld = innerNode.InnerText;
                            if (string.IsNullOrEmpty(strPropertyOld))
                            {
                                // Empty text compares as "7", keeping the setter consistent with
                                // the getter's default of 7 days.
                                strPropertyOld = "7";
                            }
                        }
                        catch (System.Exception)
                        {
                        }

                        if (!strProperty.Equals(strPropertyOld))
                        {
                            Saved = false;
                            innerNode.InnerText = strProperty;

                        }
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>
        /// Returns the HTML-decoded text of logfiledirectory, or a "log files" folder next to the
        /// application's common data folder when nothing is stored.
        /// </summary>
        public string LogfileDirectory
        {
            get
            {

                string sReturn = "";

               
                string xmlpath = "/" + "xmlconfig" + "/" + "logfiledirectory";
                try
                {
                    XmlNode innerNode = xmlDoc.SelectSingleNode(xmlpath);

                    if (innerNode != null)
                    {
                        sReturn = HttpUtility.HtmlDecode(innerNode.InnerText);
                    }
                }
                catch (System.Exception)
                {
                }
                if (string.IsNullOrEmpty(sReturn))
                {
                    // Cuts the last segment off Application.CommonAppDataPath and appends "\log
                    // files". For example, "C:\ProgramData\A\B\1.0" becomes
                    // "C:\ProgramData\A\B\log files".
                    sReturn = Application.CommonAppDataPath.Substring(0, Application.CommonAppDataPath.LastIndexOf(Path.DirectorySeparatorChar)) + "\\log files";
                }
                return sReturn;
            }
            set
            {
                // set the xmlconfig-settings
                string strProperty = value.ToString();

                string strPropertyOld = "";

               
                string xmlpath = "/" + "xmlconfig" + "/" + "logfiledirectory";
                try
                {
                    XmlNode innerNode = xmlDoc.SelectSingleNode(xmlpath);
                    if (innerNode == null)
                    {
                        innerNode = xmlDoc.CreateElement("logfiledirectory");
                        rootNode.AppendChild(innerNode);
                    }
                    if (innerNode != null)
                    {
                        try
                        {
                            // The stored text is compared after HTML decoding and with the same
                            // computed default as the getter. Assigning the default path to an
                            // empty element is therefore not a change.
                            strPropertyOld = HttpUtility.HtmlDecode(innerNode.InnerText);
                            if (string.IsNullOrEmpty(strPropertyOld))
                            {
                                strPropertyOld = Application.CommonAppDataPath.Substring(0, Application.CommonAppDataPath.LastIndexOf(Path.DirectorySeparatorChar)) + "\\log files";
                            }
                        }
                        catch (System.Exception)
                        {
                        }

                        if (!strProperty.Equals(strPropertyOld))
                        {
                            Saved = false;
                            // The value is HTML-encoded before storing, and XmlDocument escapes it
                            // again when saving. A path such as "C:\a & b" is held as "C:\a &amp;
                            // b" in the element text, and the getter's decode restores the
                            // original.
                            innerNode.InnerText = HttpUtility.HtmlEncode(strProperty);

                        }
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }


        // sets and gets the exchangeserver (fqdn)
        public string ExchangeServer
        {
            // Returns the HTML-decoded text of exchangeserver, or an empty string when the element
            // is missing; there is no default value.
            get
            {

                string sReturn = "";

               
                string xmlpath = "/" + "xmlconfig" + "/" + "exchangeserver";
                try
                {
                    XmlNode innerNode = xmlDoc.SelectSingleNode(xmlpath);

                    if (innerNode != null)
                    {
                        sReturn = HttpUtility.HtmlDecode(innerNode.InnerText);
                    }
                }
                catch (System.Exception)
                {
                }
                return sReturn;
            }
            set
            {
                // set the xmlconfig-settings
                string strProperty = value.ToString();

                string strPropertyOld = "";


              
                string xmlpath = "/" + "xmlconfig" + "/" + "exchangeserver";
                try
                {
                    XmlNode innerNode = xmlDoc.SelectSingleNode(xmlpath);
                    if (innerNode == null)
                    {
                        innerNode = xmlDoc.CreateElement("exchangeserver");
                        rootNode.AppendChild(innerNode);
                    }
                    if (innerNode != null)
                    {
                        try
                        {
                            // Unlike the settings that have defaults, empty text is compared as
                            // empty. Assigning "" to a missing element only creates an empty
                            // element and does not clear Saved.
                            strPropertyOld = HttpUtility.HtmlDecode(innerNode.InnerText);
                        }
                        catch (System.Exception)
                        {
                        }
                        if (!strProperty.Equals(strPropertyOld))
                        {
                            Saved = false;
                            // Encoded on write to match the HtmlDecode in the getter and in the
                            // comparison above.
                            innerNode.InnerText = HttpUtility.HtmlEncode(strProperty);
                        }
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }


        /// <summary>
        /// Returns the HTML-decoded username text, or an empty string when absent; it is stored
        /// encoded just like ExchangeServer.
        /// </summary>
        public string UserName
        {
            get
            {

                string sReturn = "";

               
                string xmlpath = "/" + "xmlconfig" + "/" + "username";
                try
                {
                    XmlNode innerNode = xmlDoc.SelectSingleNode(xmlpath);

                    if (innerNode != null)
                    {
                        sReturn = HttpUtility.HtmlDecode(innerNode.InnerText);
                    }

                }
                catch (System.Exception)
                {
                }
                return sReturn;
            }
            set
            {
                // set the xmlconfig-settings
                string strProperty = value.ToString();

                string strPropertyOld = "";

               
                string xmlpath = "/" + "xmlconfig" + "/" + "username";
                try
                {
                    XmlNode innerNode = xmlDoc.SelectSingleNode(xmlpath);
                    if (innerNode == null)
                    {
                        innerNode = xmlDoc.CreateElement("username");
                        rootNode.AppendChild(innerNode);
                    }
                    if (innerNode != null)
                    {
                        try
                        {
                            strPropertyOld = HttpUtility.HtmlDecode(innerNode.InnerText);
                        }
                        catch (System.Exception)
                        {
                        }

                        if (!strProperty.Equals(strPropertyOld))
                        {
                            Saved = false;
                            innerNode.InnerText = HttpUtility.HtmlEncode(strProperty);
                        }
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>
        /// True only when the globalcatalog element holds "true" in any letter case and
        /// GlobalCatalogName is non-empty. A stored "True" therefore still reads false once the
        /// name has been cleared.
        /// </summary>
        public bool GlobalCatalog
        {
            get
            {
                //bool value that shall check for existence of a global catalog in the same domain as exchange server is running

                bool bReturn = false;

               
                string xmlpath = "/" + "xmlconfig" + "/" + "globalcatalog";
                try
                {
                    XmlNode innerNode = xmlDoc.SelectSingleNode(xmlpath);

                    if (innerNode != null)
                    {
                        if (innerNode.InnerText.ToLower().Equals("true") && !string.IsNullOrEmpty(this.GlobalCatalogName))
                        {
                            bReturn = true;
                        }
                    }

                }
                catch (System.Exception)
                {
                }
                return bReturn;
            }
            set
            {
                // set the xmlconfig-settings
                string strBoolString = value.ToString();

                string strBoolStringOld = "";

               
                string xmlpath = "/" + "xmlconfig" + "/" + "globalcatalog";
                try
                {
                    XmlNode innerNode = xmlDoc.SelectSingleNode(xmlpath);
                    if (innerNode == null)
                    {
                        innerNode = xmlDoc.CreateElement("globalcatalog");
                        rootNode.AppendChild(innerNode);
                    }
                    if (innerNode != null)
                    {
                        try
                        {
                            strBoolStringOld = innerNode.InnerText;
                            if (string.IsNullOrEmpty(strBoolStringOld))
                            {
                                // Empty text is compared as "False", matching the getter's result
                                // for an empty element.
                                strBoolStringOld = bool.FalseString;
                            }
                        }
                        catch (System.Exception)
                        {
                        }

                        // Nothing is stored while GlobalCatalogName is empty. For example,
                        // assigning true with no name leaves the element empty and Saved
                        // unchanged. After the name is set to "gc1", assigning true writes "True".
                        if (!strBoolString.Equals(strBoolStringOld) && !string.IsNullOrEmpty(this.GlobalCatalogName))
                        {
                            // Here the text is written before Saved is cleared, so a SavedEvent
                            // handler already sees the new value, unlike in the other setters.
                            innerNode.InnerText = strBoolString;
                            Saved = false;
                        }
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }


        /// <summary>
        /// Returns the HTML-decoded globalcatalogname text, or an empty string; the GlobalCatalog
        /// flag depends on this value being non-empty.
        /// </summary>
        public string GlobalCatalogName
        {
            get
            {

                string sReturn = "";

               
                string xmlpath = "/" + "xmlconfig" + "/" + "globalcatalogname";
                try
                {
                    XmlNode innerNode = xmlDoc.SelectSingleNode(xmlpath);

                    if (innerNode != null)
                    {
                        sReturn = HttpUtility.HtmlDecode(innerNode.InnerText);
                    }

                }
                catch (System.Exception)
                {
                }
                return sReturn;
            }
            set
            {
                // set the xmlconfig-settings
                string strProperty = value.ToString();

                string strPropertyOld = "";

               
                string xmlpath = "/" + "xmlconfig" + "/" + "globalcatalogname";
                try
                {
                    XmlNode innerNode = xmlDoc.SelectSingleNode(xmlpath);
                    if (innerNode == null)
                    {
                        innerNode = xmlDoc.CreateElement("globalcatalogname");
                        rootNode.AppendChild(innerNode);
                    }
                    if (innerNode != null)
                    {
                        try
                        {
                            strPropertyOld = HttpUtility.HtmlDecode(innerNode.InnerText);
                        }
                        catch (System.Exception)
                        {
                        }

                        if (!strProperty.Equals(strPropertyOld))
                        {
                            Saved = false;
                            innerNode.InnerText = HttpUtility.HtmlEncode(strProperty);
                            // Changing the name also drives the flag. With "gc1", the name is
                            // written first, so the nested GlobalCatalog setter sees a non-empty
                            // name and stores "True". With "", the nested setter sees an empty
                            // name and writes nothing. The getter then returns false anyway,
                            // because the name is empty.
                            if (!string.IsNullOrEmpty(strProperty))
                            {
                                GlobalCatalog = true;
                            }
                            else
                            {
                                GlobalCatalog = false;
                            }
                        }

                    }
                }
                catch (System.Exception)
                {
                }
            }
        }
    }
}
