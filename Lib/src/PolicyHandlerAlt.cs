/*
 * Keeps one policy as an XmlDocument whose root is xmlpolicy, and offers static helpers that
 * search the directory. A policy starts from createPolicy or load, which set xmlDoc and rootNode.
 * The properties then read and write elements and attributes under that root, creating the
 * transfer, encryption, domain and property nodes on first use through the getNode helpers, and
 * save writes the document to a file in the policies folder. Property setters set Saved to false
 * when they change the tree, save sets it to true, and each assignment raises SavedEvent. The
 * static part runs LDAP searches over every domain of the current forest (resAD), turns the hits
 * into ADObject lists (ADPicker, ADTree, ADForest), and fills shared DataFileHandler fields
 * (readADConfigurationPartition, GetGlobalCatalog). Errors are almost never thrown: most are
 * counted in DataFileHandler.iErrors, and some are shown in a message box or written to the event
 * log.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using System.Text;
using System.Xml;
using System.DirectoryServices.ActiveDirectory;
using System.DirectoryServices;
using System.IO;
using System.Web;
using System.Management.Automation;

namespace Lib
{
    /// <summary>
    /// Reads and writes one policy XML file and searches the directory for objects to synchronise.
    /// Errors are mostly counted in DataFileHandler.iErrors instead of thrown.
    /// </summary>
    public class PolicyHandlerAlt
    {
        /// <summary>
        /// Backing field of Saved. It starts false, so a new or freshly loaded policy counts as
        /// unsaved until a save succeeds, even when nothing was changed yet.
        /// </summary>
        private bool bSaved = false;
        /// <summary>
        /// Only its WebName reaches the output, through the declaration that createPolicy builds. A
        /// policy read by load keeps the declaration its file already had, whatever this field
        /// holds.
        /// </summary>
        private Encoding encoding = System.Text.Encoding.Unicode;
        /// <summary>
        /// Cache for getDataFileName. Once set, later calls can return it, and it is the name whose
        /// family deleteTempDataFiles removes. It starts empty for each instance.
        /// </summary>
        private string strDataFile = string.Empty;

        /// <summary>
        /// Zero means no id has been drawn yet. Only the two constructors read or write it. Because
        /// it is static, the first instance in the process fixes it for all later ones, including
        /// the short-lived instances that the PolicyName setter creates for every policy file.
        /// </summary>
        private static long threadID = 0;
        public static string ErrorMessage = string.Empty;

        /// <summary>
        /// Application.CommonAppDataPath ends in a per-version folder; cutting off the last segment
        /// puts policies, data, keys and config in the product folder, so every version of the
        /// program uses the same files.
        /// </summary>
        public static string CommonAppDataPathFolder = Application.CommonAppDataPath.Substring(0, Application.CommonAppDataPath.LastIndexOf(Path.DirectorySeparatorChar));

        /// <summary>
        /// Static initialisers run in the order they are written, so these four fields must stay
        /// below CommonAppDataPathFolder. If they were moved above it, they would be built from a
        /// null prefix and become bare texts such as '\policies'. The separator here is a literal
        /// backslash, not Path.DirectorySeparatorChar.
        /// </summary>
        public static string policiesfolder = CommonAppDataPathFolder + "\\policies";
        public static string datafolder = CommonAppDataPathFolder + "\\data files";
        public static string keyfolder = CommonAppDataPathFolder + "\\key files";
        public static string configfolder = CommonAppDataPathFolder + "\\config";

        #region structs

        /// <summary>
        /// Holds one mailbox's directory path, nickname, legacyExchangeDN and mail address.
        /// </summary>
        public struct FreeBusyObject
        {
            /// <summary>
            /// The four fields are public and mutable. Since this is a struct, every assignment
            /// copies them, so changing a copy taken from a list does not change the element stored
            /// in the list.
            /// </summary>
            public string path;
            public string nickname;
            public string legacyexchangedn;
            public string strEML;

            public FreeBusyObject(string path, string nickname, string legacyexchangedn, string strEML)
            {
                this.path = path;
                this.nickname = nickname;
                this.legacyexchangedn = legacyexchangedn;
                this.strEML = strEML;
            }

            public override string ToString()
            {
                // Shows nickname and path only; the other fields are not part of the text.
                return string.Format("({0}, {1})", this.nickname, this.path);
            }
        }

        /// <summary>
        /// One import rule as stored under the property node; all five fields are strings,
        /// including order.
        /// </summary>
        public struct ADPropertyImport
        {
            public String property;
            public String action;
            public String find;
            public String replace;
            /// <summary>
            /// Kept as the exact text of the order attribute. Nothing in this class parses it as a
            /// number or sorts the rules by it.
            /// </summary>
            public String order;

            public ADPropertyImport(String property, String action, String find, String replace, String order)
            {
                this.property = property;
                this.action = action;
                this.find = find;
                this.replace = replace;
                this.order = order;
            }

            public override string ToString()
            {
                // Every field is HTML-encoded so the element stays valid XML whatever the find and
                // replace text holds; the attribute order here is the order adPropertiesImport
                // reads back.
                return string.Format("<import property=\"{0}\" action=\"{1}\" find=\"{2}\" replace=\"{3}\" order=\"{4}\" />", HttpUtility.HtmlEncode(property), HttpUtility.HtmlEncode(action), HttpUtility.HtmlEncode(find), HttpUtility.HtmlEncode(replace), HttpUtility.HtmlEncode(order));
            }
        }
        #endregion

        //Upper Part

        private XmlDocument xmlDoc;
        private XmlDocument xmlDataDoc;
        /// <summary>
        /// Document element of xmlDoc. Every lazily created node (transfer, encryption, domain,
        /// property and the simple elements such as policyname) is appended here. While it is null,
        /// after a failed load or before any document exists, those creations throw and are only
        /// counted in iErrors.
        /// </summary>
        private XmlNode rootNode;
        private XmlNode rootDataNode;
        public bool bReady;
        /// <summary>
        /// Written as the policyversion attribute by createPolicy. load does not check it, so files
        /// with another version, or with none, load the same way.
        /// </summary>
        private string version = "1.0";
        /// <summary>
        /// Target of save. It is null for a policy from createPolicy, empty after
        /// clearPolicyFileName, and otherwise the path given to the constructor or load, or the
        /// name picked by the first save.
        /// </summary>
        private string xmlFileName;


        /// <summary>
        /// Raised by the Saved setter each time Saved is assigned, with this instance as sender.
        /// The event args carry no data, so handlers read Saved to learn the new state.
        /// </summary>
        public event System.EventHandler SavedEvent;

        /// <summary>
        /// Builds a new in-memory policy; only the folder check touches the disk. Any failure
        /// inside is written to the Windows application event log, not counted in iErrors, and the
        /// instance is still returned, possibly without a document.
        /// </summary>
        public PolicyHandlerAlt()
        {
            try
            {
                // Runs first so the four folders exist for later saves. It never throws to here,
                // because each folder has its own catch.
                checkFolders();

                // The thread id is taken from Logger once per process and then shared by every
                // instance, because the field is static.
                if (PolicyHandlerAlt.threadID == 0)
                {
                    Logger.iThreadID++;
                    PolicyHandlerAlt.threadID = Logger.iThreadID;
                }

                // Leaves xmlFileName null, so the first save derives a file name from PolicyName.
                createPolicy();
            }
            catch (Exception ex)
            {
                System.Diagnostics.EventLog.WriteEntry("GALsync", "PolicyHandler PolicyHandler.PolicyHandler() \n\nException: " + ex.Message + "\n\nStack: " + ex.StackTrace, System.Diagnostics.EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Wraps an existing policy file. The result of load is not kept. A caller can tell a
        /// failed load only through the getters, which return empty or default values when no
        /// usable document is there.
        /// </summary>
        public PolicyHandlerAlt(string xmlFileName)
        {
            try
            {
                checkFolders();

                if (PolicyHandlerAlt.threadID == 0)
                {
                    Logger.iThreadID++;
                    PolicyHandlerAlt.threadID = Logger.iThreadID;
                }

                try
                {
                    // Set before load runs, so getPolicyFileName returns this path even when the
                    // file is missing or fails to parse.
                    this.xmlFileName = xmlFileName;
                    // If the file is missing or unreadable, no new document is created, and xmlDoc
                    // stays null until createPolicy or a successful load.
                    load(xmlFileName);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.EventLog.WriteEntry("GALsync", "PolicyHandler PolicyHandler.PolicyHandler(string xmlFileName) 1\n\nxmlFileName: " + xmlFileName + "  \n\nException: " + ex.Message + "\n\nStack: " + ex.StackTrace, System.Diagnostics.EventLogEntryType.Error);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.EventLog.WriteEntry("GALsync", "PolicyHandler PolicyHandler.PolicyHandler(string xmlFileName) 2\n\nxmlFileName: " + xmlFileName + "  \n\nException: " + ex.Message + "\n\nStack: " + ex.StackTrace, System.Diagnostics.EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Makes sure the four working folders exist; errors show a message box and are not thrown.
        /// </summary>
        public void checkFolders()
        {
            // The outer try only matters if something outside the four inner blocks throws. Each
            // folder failure is reported by its own box titled Error.
            try
            {
                //programm data
                try
                {
                    // Each folder is created in its own try, so failing on one still lets the
                    // others be created; each failure shows its own message box.
                    if (!Directory.Exists(PolicyHandlerAlt.policiesfolder))
                    {
                        // Directory.CreateDirectory also creates any missing parent folders, so
                        // the product folder under the common application data path need not exist
                        // first.
                        Directory.CreateDirectory(PolicyHandlerAlt.policiesfolder);
                    }
                }
                catch (Exception ex)
                {
                    // MessageBox.Show waits until the box is closed before the next folder is
                    // tried.
                    MessageBox.Show(ex.Message, "Error");
                }

                //data files
                try
                {
                    if (!Directory.Exists(PolicyHandlerAlt.datafolder))
                    {
                        Directory.CreateDirectory(PolicyHandlerAlt.datafolder);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error");
                }

                //key files
                try
                {
                    if (!Directory.Exists(PolicyHandlerAlt.keyfolder))
                    {
                        Directory.CreateDirectory(PolicyHandlerAlt.keyfolder);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error");
                }

                //config files
                try
                {
                    if (!Directory.Exists(PolicyHandlerAlt.configfolder))
                    {
                        Directory.CreateDirectory(PolicyHandlerAlt.configfolder);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Folders");
            }
        }

        /// <summary>
        /// After this, save treats the policy as new. It builds a file name from PolicyName and
        /// searches for a free one, so the document goes to a new file instead of over the file it
        /// was loaded from.
        /// </summary>
        public void clearPolicyFileName()
        {
            this.xmlFileName = string.Empty;
        }

        /// <summary>
        /// Returns the same field as getFilePath: null for an unsaved new policy, and the
        /// constructor's path even when loading that file failed.
        /// </summary>
        public string getPolicyFileName()
        {
            return xmlFileName;
        }

        /// <summary>
        /// Starts an empty policy with no file name, so the next save picks a new unique file.
        /// </summary>
        public void createPolicy()
        {
            // Replaces xmlDoc and rootNode together, so node references taken earlier from the
            // getNode helpers now belong to the discarded document. Saved and strDataFile are left
            // as they were.
            try
            {
                // Set to null rather than empty. save tests with IsNullOrEmpty, so both mean that
                // no file has been chosen yet.
                xmlFileName = null;
                xmlDoc = new XmlDocument();
                //parent node of xml-file
                rootNode = xmlDoc.CreateElement("xmlpolicy");
                // Once the declaration is inserted, the new document is <?xml version="1.0"
                // encoding="utf-16" standalone="yes"?> followed by <xmlpolicy policyversion="1.0"
                // />. All other elements are added later by the setters and the getNode helpers.
                xmlDoc.AppendChild(rootNode);
                //attribute to rootnode
                XmlAttribute attributeRootNode = xmlDoc.CreateAttribute("policyversion");
                attributeRootNode.Value = version;
                rootNode.Attributes.Append(attributeRootNode);

                //encoding of xml.file
                string encoding_new;
                if (this.encoding != null)
                {
                    // For Encoding.Unicode WebName is "utf-16"; the declaration states what the
                    // bytes on save will be.
                    encoding_new = this.encoding.WebName;
                }
                else
                {
                    encoding_new = "unicode";
                }
                // standalone="yes" marks the file as needing no external DTD.
                XmlDeclaration declaration = xmlDoc.CreateXmlDeclaration("1.0", encoding_new, "yes");
                // Inserted before the root rather than appended, because an XML declaration has to
                // be the first node of the document.
                xmlDoc.InsertBefore(declaration, rootNode);
            }
            catch (Exception ex)
            {
                // A failure is only counted. xmlDoc then holds whatever was assigned before the
                // throw, possibly a document without a root.
                DataFileHandler.iErrors++;
            }
        }

        /// <summary>
        /// Returns true only when the file exists, parses and has an xmlpolicy root.
        /// </summary>
        public bool load(string xmlFileName)
        {
            // For a missing file this returns false without touching xmlDoc. The previous document
            // stays in place (null in the file-name constructor), while rootNode is already null.
            bool retVal = false;
            // rootNode is cleared before loading, so after a failed load the setters that append
            // to the root cannot write into the previous document.
            rootNode = null;

            try
            {
                // File.Exists returns false rather than throwing for null, empty or malformed
                // paths, so such names end here with false and nothing counted.
                if (File.Exists(xmlFileName))
                {
                    // The name is recorded before parsing, so a file that exists but fails to
                    // parse still becomes what getFilePath returns.
                    this.xmlFileName = xmlFileName;
                    try
                    {
                        // A fresh document replaces the old one before Load runs, so nothing from
                        // an earlier policy survives, even when this load fails.
                        xmlDoc = new XmlDocument();
                        // A file that is not well-formed throws here; the error is swallowed and
                        // false is returned, and xmlDoc is left as a new, empty document.
                        xmlDoc.Load(xmlFileName);
                        string strSelectRootPath = "/xmlpolicy";
                        rootNode = xmlDoc.SelectSingleNode(strSelectRootPath);
                        // A document whose root is not "xmlpolicy" loads, but it returns false and
                        // leaves rootNode null.
                        if (rootNode != null)
                        {
                            retVal = true;
                        }
                    }
                    catch
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                // Reached only by errors outside the inner try; parse errors are swallowed there
                // without being counted.
                DataFileHandler.iErrors++;
            }

            return retVal;
        }

        public string getFilePath()
        {
            return this.xmlFileName;
        }

        /// <summary>
        /// Returns true after a successful write; any write error is counted and gives false.
        /// </summary>
        public bool save()
        {
            //save xml policy file
            bool retval = false;
            // Returns false in three cases. The first is no file name and no PolicyName. The
            // second is any exception while writing, which is counted. The third is having no
            // document at all, which throws at xmlDoc.Save and is counted as well.
            try
            {
                // A file name is made only on the first save; later saves overwrite the same file
                // even if the policy name has changed since.
                if (string.IsNullOrEmpty(xmlFileName))
                {
                    string strFileName = "";
                    if (string.IsNullOrEmpty(PolicyName))
                    {
                        // Without a name nothing is written and false is returned, but a new,
                        // unnamed policy still has no file name afterwards.
                        MessageBox.Show("Please insert a policy name.");
                    }
                    else
                    {
                        // Example: policy name "Sales (2)" becomes "Sales2", because parentheses
                        // and spaces are removed.
                        strFileName = clearText(PolicyName);
                        // New files always go into policiesfolder under the cleaned name. A name
                        // that clearText reduces to nothing, such as '!!!', gives
                        // policiesfolder\.xml, then 1.xml and so on if that exists.
                        xmlFileName = policiesfolder + "\\" + strFileName + ".xml";

                        int i = 0;
                        // Example: with Sales.xml and Sales1.xml present, the new file is
                        // Sales2.xml, so an existing file is never overwritten here.
                        while (File.Exists(xmlFileName))
                        {
                            i++;
                            xmlFileName = policiesfolder + "\\" + strFileName + i.ToString() + ".xml";
                        }
                        // If this write throws, xmlFileName already holds the chosen name. The
                        // next save then takes the else branch and writes to that same name
                        // without searching for a free one.
                        xmlDoc.Save(xmlFileName);
                        retval = true;

                        // Setting Saved raises SavedEvent only after the file was written. The
                        // branch that asks for a name leaves Saved unchanged.
                        this.Saved = true;
                    }
                }
                else
                {
                    // Overwrites the file the policy was loaded from or first saved to;
                    // XmlDocument.Save replaces an existing file.
                    xmlDoc.Save(xmlFileName);
                    retval = true;

                    this.Saved = true;
                }
            }
            catch (Exception ex)
            {
                DataFileHandler.iErrors++;
            }

            return retval;
        }

        /// <summary>
        /// Within this class only save sets it to true. The property setters and
        /// removeSelectedObjects set it to false when they change the tree, and createPolicy and
        /// load do not touch it.
        /// </summary>
        public bool Saved
        {
            get
            {
                return this.bSaved;
            }
            set
            {
                this.bSaved = value;
                try
                {
                    // The event fires on every assignment, whether or not the value changed;
                    // handler errors are counted and never reach the setter's caller.
                    if (SavedEvent != null)
                    {
                        // Handlers run synchronously on the setter's thread, before the setter
                        // returns.
                        SavedEvent(this, EventArgs.Empty);
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
        }

        /// <summary>
        /// Turns a policy name into a file name made only of ASCII letters, digits and underscore.
        /// </summary>
        private string clearText(string text)
        {
            try
            {
                // German umlauts and ß are spelt out in ASCII first, so they survive the filter
                // below instead of being dropped.
                text = text.Replace("ä", "ae");
                text = text.Replace("ö", "oe");
                text = text.Replace("ü", "ue");
                text = text.Replace("Ä", "Ae");
                text = text.Replace("Ö", "Oe");
                text = text.Replace("Ü", "Ue");
                text = text.Replace("ß", "ss");
                // Example: 'Café (neu)' becomes 'Cafneu'. The é has no replacement above and is
                // removed by the filter below, like the space.
                text = text.Replace("(", "");
                text = text.Replace(")", "");

                // Each test passes a one-character string to Contains, so it is a plain membership
                // check. The list has no space, so every space is removed.
                string strAllowedChars = "abcdefghijklmnopqrstuvwxyz0123456789_ABCDEFGHIJKLMNOPQRSTUVWXYZ";
                // Replace removes every copy of the bad character at once and i-- checks the same
                // index again. Example: "Mü(ller) Ltd." becomes "MuellerLtd".
                for (int i = 0; i < text.Length; i++)
                {
                    // Only ASCII letters, digits and underscore are kept, so the result can be
                    // used as a file name; a name made only of other characters becomes "".
                    if (!strAllowedChars.Contains(text[i].ToString()))
                    {
                        text = text.Replace(text[i].ToString(), "");
                        i--;
                    }
                }
            }
            catch (Exception ex)
            {
                DataFileHandler.iErrors++;
            }
            // A null text throws at the first Replace; the error is counted and null is returned.
            // save only calls this with a non-empty PolicyName.
            return text;
        }
        
        /// <summary>
        /// Public static variant of clearText that keeps spaces. Otherwise the same replacements
        /// and filter apply, and null gives null with one counted error.
        /// </summary>
        public static string clearText2(string text)
        {
            try
            {
                text = text.Replace("ä", "ae");
                text = text.Replace("ö", "oe");
                text = text.Replace("ü", "ue");
                text = text.Replace("Ä", "Ae");
                text = text.Replace("Ö", "Oe");
                text = text.Replace("Ü", "Ue");
                text = text.Replace("ß", "ss");
                text = text.Replace("(", "");
                text = text.Replace(")", "");
                // This variant also removes backslash, slash and "@", and keeps spaces. Example:
                // "Sales/EU @HQ" becomes "SalesEU HQ".
                text = text.Replace(@"\", "");
                text = text.Replace(@"/", "");
                text = text.Replace(@"@", "");


                // The trailing space in the allowed set is the only difference in the filter
                // itself. Example: 'Müller & Söhne' becomes 'Mueller  Soehne', with two spaces,
                // because only the ampersand is removed.
                string strAllowedChars = "abcdefghijklmnopqrstuvwxyz0123456789_ABCDEFGHIJKLMNOPQRSTUVWXYZ ";
                for (int i = 0; i < text.Length; i++)
                {
                    if (!strAllowedChars.Contains(text[i].ToString()))
                    {
                        text = text.Replace(text[i].ToString(), "");
                        i--;
                    }
                }
            }
            catch (Exception ex)
            {
                DataFileHandler.iErrors++;
            }
            return text;
        }

        //Bottom Part

        private void createXMLData()
        {
            try
            {
                xmlDataDoc = new XmlDocument();
                //parent node of xml-file
                rootDataNode = xmlDataDoc.CreateElement("xmlobjects");
                xmlDataDoc.AppendChild(rootDataNode);

                //encoding of xml.file
                string encoding_new;
                if (this.encoding != null)
                {
                    encoding_new = this.encoding.WebName;
                }
                else
                {
                    encoding_new = "unicode";
                }
                XmlDeclaration declaration = xmlDataDoc.CreateXmlDeclaration("1.0", encoding_new, "yes");
                xmlDataDoc.InsertBefore(declaration, rootDataNode);
            }
            catch (Exception ex)
            {
                DataFileHandler.iErrors++;
            }
        }

        /// <summary>
        /// Fills the shared GAL, address-list and admin-group lists from the configuration
        /// partition.
        /// </summary>
        public void readADConfigurationPartition()
        {
            // The results go into three static lists on DataFileHandler rather than into a return
            // value. Those lists are emptied first and filled step by step, so until this call
            // returns they hold partial results.
            string strGAL = string.Empty;
            string strConfigPath = string.Empty;
            string strPathExchange = string.Empty;

            try
            {
                try
                {
                    // The shared lists are cleared first so a second call replaces the results
                    // instead of adding to them.
                    DataFileHandler.listADConfigGAL.Clear();
                }
                catch
                {

                }
                try
                {
                    DataFileHandler.listADConfigAAL.Clear();
                }
                catch
                {

                }
                try
                {
                    DataFileHandler.listADConfigExchAdminGroup.Clear();
                }
                catch
                {

                }

                // RootDSE gives the configuration naming context of the forest the process is
                // connected to; the mail-server organisation lives under Services in it.
                DirectoryEntry deRoot = new DirectoryEntry("LDAP://RootDSE");
                // If no directory can be reached, this read throws and the outermost catch returns
                // silently. The three lists stay empty and nothing is counted.
                strConfigPath = deRoot.Properties["configurationNamingContext"].Value.ToString();

                // Example: a configuration context CN=Configuration,DC=corp,DC=example gives a
                // path ending in CN=Services,CN=Configuration,DC=corp,DC=example, with the
                // organisation container's name in front.
                strPathExchange = "LDAP://CN=Microsoft Exchange," + "CN=Services," + strConfigPath;

                // Creating the entry does not contact the server yet. The first Properties read
                // below does, and a missing organisation container throws there and is counted by
                // the catch around it.
                DirectoryEntry deExchOrg = new DirectoryEntry(strPathExchange);
                try
                {
                    // PropertyValueCollection.Value is null when the attribute has no values, so
                    // an organisation without address lists leaves the GAL list empty and counts
                    // nothing.
                    if (deExchOrg.Properties["globalAddressList"].Value != null)
                    {
                        try
                        {
                            object[] arr = null;
                            // A single-valued attribute returns the value itself and a
                            // multi-valued one an object[], so both forms are turned into one
                            // array.
                            if (deExchOrg.Properties["globalAddressList"].Count == 1)
                            {
                                arr = new object[] { deExchOrg.Properties["globalAddressList"].Value };
                            }
                            if (deExchOrg.Properties["globalAddressList"].Count > 1)
                            {
                                arr = (object[])deExchOrg.Properties["globalAddressList"].Value;
                            }
                            
                            if (arr != null)
                            {
                                for (int i = 0; i < arr.Length; i++)
                                {
                                    // Each value's text is added as it is, in the order the
                                    // directory returns the values; no duplicate check is made.
                                    DataFileHandler.listADConfigGAL.Add(arr[i].ToString());
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            DataFileHandler.iErrors++;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }


                // The entry is bound afresh so the address-book roots read does not depend on
                // cached values of the first entry.
                deExchOrg = new DirectoryEntry(strPathExchange);
                try
                {
                    if (deExchOrg.Properties["addressBookRoots"].Value != null)
                    {
                        try
                        {
                            object[] arr = null;
                            if (deExchOrg.Properties["addressBookRoots"].Count == 1)
                            {
                                arr = new object[] { deExchOrg.Properties["addressBookRoots"].Value }; 
                            }

                            if (deExchOrg.Properties["addressBookRoots"].Count > 1)
                            {
                                arr = (object[])deExchOrg.Properties["addressBookRoots"].Value;
                            }

                            
                            if (arr != null)
                            {
                                for (int i = 0; i < arr.Length; i++)
                                {
                                    // Handled like the GAL list: one value or many, each added by
                                    // its text to the AAL list.
                                    DataFileHandler.listADConfigAAL.Add(arr[i].ToString());
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            DataFileHandler.iErrors++;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }

                try
                {
                    // Administrative groups are searched in the whole subtree under the
                    // organisation entry; an entry with no legacyExchangeDN throws and is skipped.
                    DirectorySearcher dsSearcherAdminGroups = new DirectorySearcher("objectClass=msExchAdminGroup");
                    dsSearcherAdminGroups.SearchRoot = deExchOrg;
                    dsSearcherAdminGroups.SearchScope = SearchScope.Subtree;
                    // The search root is the entry bound just above, so admin groups outside the
                    // organisation container are not found.
                    foreach (SearchResult resultSub in dsSearcherAdminGroups.FindAll())
                    {
                        try
                        {
                            string strLegacyDN = resultSub.GetDirectoryEntry().Properties["legacyExchangeDN"].Value.ToString();
                            if (!string.IsNullOrEmpty(strLegacyDN))
                            {
                                DataFileHandler.listADConfigExchAdminGroup.Add(strLegacyDN);
                            }
                        }
                        catch
                        {

                        }
                    }

                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
            catch
            {

            }
        }

        #region helper

        /// <summary>
        /// Returns null when no global catalog can be found.
        /// </summary>
        public GlobalCatalog GetGlobalCatalog()
        {
            GlobalCatalog oGC = null;

            try
            {

                try
                {
                    // These calls are made only for their side effect of opening the directory
                    // connection; their results are thrown away and their errors ignored.
                    System.DirectoryServices.ActiveDirectory.Domain.GetCurrentDomain();   // to initialize the connection
                }
                catch
                {

                }

                try
                {
                    Forest.GetCurrentForest();   // to initialize the connection
                }
                catch
                {

                }

                try
                {
                    System.DirectoryServices.ActiveDirectory.Domain.GetComputerDomain();   // to initialize the connection
                }
                catch
                {

                }

                // bFound records whether either lookup returned a catalog, and it alone decides
                // whether DataFileHandler.strGCPath is changed.
                bool bFound = false;
                string strTEMP = string.Empty;

                // Built with no name and no credentials, so both lookups use the forest and the
                // account of the calling process.
                DirectoryContext context0 = new DirectoryContext(DirectoryContextType.Forest);

                try
                {
                    // The site-local global catalog is tried first and its search root path is
                    // kept.
                    System.DirectoryServices.ActiveDirectory.ActiveDirectorySite site = System.DirectoryServices.ActiveDirectory.ActiveDirectorySite.GetComputerSite();
                    // If the computer belongs to no site, GetComputerSite throws and the catch
                    // moves on to the forest-wide lookup.
                    oGC = GlobalCatalog.FindOne(context0, site.ToString());
                    // Reading the searcher's root also binds to the catalog. If this throws, oGC
                    // keeps the catalog just found, but bFound stays false for this step.
                    strTEMP = oGC.GetDirectorySearcher().SearchRoot.Path;
                    bFound = true;
                }
                catch
                {
                    strTEMP = string.Empty;
                }

                try
                {
                    // The forest-wide lookup runs even after a site hit and replaces oGC and the
                    // path whenever it succeeds; it is counted as an error only when it fails.
                    oGC = GlobalCatalog.FindOne(context0);
                    strTEMP = oGC.GetDirectorySearcher().SearchRoot.Path;

                    bFound = true;
                }
                catch
                {
                    strTEMP = string.Empty;

                    DataFileHandler.iErrors++;
                }

                // The shared path is updated only when one lookup worked, so an earlier good value
                // is not overwritten with "".
                if (bFound == true)
                {
                    DataFileHandler.strGCPath = strTEMP;
                }

            }
            catch (Exception ex)
            {
                DataFileHandler.iErrors++;
            }

            // The returned catalog is the forest-wide one when that lookup succeeded, otherwise
            // the site one, otherwise null.
            return oGC;
        }

        #endregion

        #region PolicyInfo

        /// <summary>
        /// The getter returns the element's text, or '' when the element or the whole document is
        /// missing. With no document the NullReferenceException is counted.
        /// </summary>
        public string PolicyName
        {
            get
            {
                string retVal = "";

                string strPath = "/xmlpolicy/policyname";
                try
                {
                    XmlNode nodes = xmlDoc.SelectSingleNode(strPath);
                    if (nodes != null)
                    {
                        retVal = nodes.InnerText;
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }

                return retVal;
            }
            set
            {
                // The name and the direction mark the policy unsaved on every assignment, even if
                // the value does not change; other settings do this only on a real change.
                this.Saved = false;

                // value.ToString() runs outside any try, so a null name throws to the caller after
                // Saved has already been set to false.
                string newValue = value.ToString();

                string strPath = "/xmlpolicy/policyname";

                List<string> listPolicyFiles = new List<string>();

                try
                {
                    // The search is recursive and includes subfolders. If policiesfolder does not
                    // exist, FindFiles throws, the error is counted, and the name is stored
                    // without any uniqueness check.
                    foreach (System.IO.FileInfo fi in FindFiles(PolicyHandlerAlt.policiesfolder, "*.xml", true))
                    {
                        try
                        {
                            // Every other policy file on disk is loaded to collect its name in lower
                            // case, so the cost of a rename grows with the number of files, and
                            // unreadable files are skipped.
                            if (!string.Equals(fi.FullName, xmlFileName, StringComparison.OrdinalIgnoreCase))
                            {
                                // Each file is opened through the full constructor, which also
                                // runs checkFolders. A file that fails to parse yields '' here. So
                                // if such a file exists, setting an empty name stores ' (1)',
                                // because '' is already in the list.
                                listPolicyFiles.Add(new PolicyHandlerAlt(fi.FullName).PolicyName.ToLower());
                            }
                        }
                        catch (Exception ex)
                        {
                            DataFileHandler.iErrors++;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }

                try
                {
                    XmlNode nodes = xmlDoc.SelectSingleNode(strPath);
                    if (nodes == null)
                    {
                        nodes = xmlDoc.CreateElement("policyname");
                        // With no root node this throws; the error is counted and the name is not
                        // stored at all.
                        rootNode.AppendChild(nodes);
                    }

                    if (nodes != null)
                    {
                        string strNewPolicyName = newValue;

                        try
                        {
                            int j = 0;
                            // Names are compared ignoring case. Example: if "Sales" and "sales
                            // (1)" exist, setting "Sales" stores "Sales (2)".
                            while (listPolicyFiles.Contains(strNewPolicyName.ToLower()))
                            {
                                j++;
                                strNewPolicyName = newValue + " (" + j.ToString() + ")";
                            }
                        }
                        catch (Exception ex)
                        {
                            DataFileHandler.iErrors++;
                        }

                        // The stored text can differ from the assigned value, so reading
                        // PolicyName back is the way to see the final name.
                        nodes.InnerText = strNewPolicyName;
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
        }

        /// <summary>
        /// getDataFileName compares this text exactly with the names of PolicyType.Create and
        /// PolicyType.Change, so a value that differs only in case matches neither.
        /// </summary>
        public string Direction
        {
            get
            {
                string retVal = "";

                string strPath = "/xmlpolicy/direction";
                try
                {
                    XmlNode nodes = xmlDoc.SelectSingleNode(strPath);
                    if (nodes != null)
                    {
                        retVal = nodes.InnerText;
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
                return retVal;
            }
            set
            {
                this.Saved = false;

                // A null value throws here, outside the try, after Saved has already been set to
                // false.
                string newValue = value.ToString();

                string strPath = "/xmlpolicy/direction";

                try
                {
                    XmlNode nodes = xmlDoc.SelectSingleNode(strPath);
                    if (nodes == null)
                    {
                        nodes = xmlDoc.CreateElement("direction");
                        rootNode.AppendChild(nodes);
                    }
                    if (nodes != null)
                    {
                        // Any text is accepted; it is not checked against PolicyType.
                        nodes.InnerText = newValue;
                    }

                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
        }

        public string Description
        {
            get
            {
                string retVal = "";

                string strPath = "/xmlpolicy/description";
                try
                {
                    XmlNode nodes = xmlDoc.SelectSingleNode(strPath);
                    if (nodes != null)
                    {
                        retVal = nodes.InnerText;
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
                return retVal;
            }
            // Setting '' on a policy without a description still appends an empty description
            // element. Saved is not changed, though, because old and new text are both ''. A null
            // value throws at ToString and reaches the caller.
            set
            {
                string newValue = value.ToString();
                string oldValue = "";

                string strPath = "/xmlpolicy/description";
                try
                {
                    XmlNode nodes = xmlDoc.SelectSingleNode(strPath);
                    if (nodes == null)
                    {
                        nodes = xmlDoc.CreateElement("description");
                        rootNode.AppendChild(nodes);
                    }
                    if (nodes != null)
                    {
                        try
                        {
                            oldValue = nodes.InnerText;
                        }
                        catch (Exception ex)
                        {
                            DataFileHandler.iErrors++;
                        }

                        // The comparison is case-sensitive, so a change of case alone counts as a
                        // change and marks the policy unsaved.
                        if (!newValue.Equals(oldValue))
                        {
                            this.Saved = false;
                            nodes.InnerText = newValue;
                        }
                    }

                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
        }

        /// <summary>
        /// A missing element reads as false, like any text other than 'true' in any case, for
        /// example 'yes' or '1'.
        /// </summary>
        public bool Enabled
        {
            get
            {
                bool retVal = false;

                string strPath = "/xmlpolicy/enabled";
                try
                {
                    XmlNode nodes = xmlDoc.SelectSingleNode(strPath);
                    if (nodes != null)
                    {
                        if (nodes.InnerText.ToLower().Equals("true"))
                        {
                            retVal = true;
                        }
                        else
                        {
                            retVal = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
                return retVal;
            }
            set
            {
                string oldValue = "";
                string newValue = value.ToString();

                string strPath = "/xmlpolicy/enabled";
                try
                {
                    XmlNode nodes = xmlDoc.SelectSingleNode(strPath);
                    if (nodes == null)
                    {
                        nodes = xmlDoc.CreateElement("enabled");
                        rootNode.AppendChild(nodes);
                    }
                    if (nodes != null)
                    {
                        try
                        {
                            oldValue = nodes.InnerText.ToLower();
                        }
                        catch
                        { }

                        // The value is stored as bool.ToString(), that is 'True' or 'False', but
                        // the comparison ignores case. So a hand-written 'true' is left as it is
                        // when true is set again, unlike with Encryption.
                        if (!newValue.ToLower().Equals(oldValue))
                        {
                            this.Saved = false;
                            nodes.InnerText = newValue;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
        }

        #endregion

        #region Transfer

        /// <summary>
        /// Returns the transfer node, creating it under the root when missing; null only when no
        /// document is loaded.
        /// </summary>
        public XmlNode getNodeTransfer()
        {
            // The element is created on demand and Saved is not changed. So merely reading
            // TransferTyp, Compress or the limits on a new policy adds an empty transfer element,
            // which the next save writes.
            XmlNode retVal = null;
            string strPath = "/xmlpolicy/transfer";

            try
            {
                retVal = xmlDoc.SelectSingleNode(strPath);

                if (retVal == null)
                {
                    retVal = xmlDoc.CreateElement("transfer");
                    rootNode.AppendChild(retVal);
                }
            }
            catch (Exception ex)
            {
                DataFileHandler.iErrors++;
            }

            return retVal;
        }

        /// <summary>
        /// getDataFileName compares this with TransferType.manual.ToString(). On a transfer node
        /// without a type attribute, the getter throws internally, counts one error and returns ''.
        /// </summary>
        public string TransferTyp
        {
            get
            {
                string retVal = "";

                try
                {
                    XmlNode nodes = getNodeTransfer();
                    if (nodes != null)
                    {
                        retVal = nodes.Attributes["type"].Value;
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }

                return retVal;
            }
            set
            {
                // A null value throws here, outside the try, and reaches the caller before
                // anything is read.
                string newValue = value.ToString();
                string oldValue = "";

                try
                {
                    XmlNode nodes = getNodeTransfer();

                    if (nodes != null)
                    {
                        try
                        {
                            // On the first write of the type the attribute is missing. That counts
                            // one error, even though the value is then written normally.
                            oldValue = nodes.Attributes["type"].Value;
                        }
                        catch (Exception ex)
                        {
                            DataFileHandler.iErrors++;
                        }

                        if (!newValue.Equals(oldValue))
                        {
                            this.Saved = false;
                            XmlAttribute attribute = xmlDoc.CreateAttribute("type");
                            attribute.Value = newValue;
                            // Appending an attribute with the same name as an existing one
                            // replaces it, so the node never holds two "type" attributes.
                            nodes.Attributes.Append(attribute);
                        }
                    }


                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
        }

        /// <summary>
        /// Text such as 'abc', or a number beyond Int32 such as '3000000000', makes Convert.ToInt32
        /// throw. The getter then returns -1 without counting an error.
        /// </summary>
        public int TransferLimitErrors
        {
            get
            {
                // -1 means the attribute is missing or not a valid Int32; callers can tell "not
                // set" apart from 0.
                int retVal = -1;

                try
                {
                    XmlNode nodes = getNodeTransfer();
                    if (nodes != null)
                    {
                        string str = nodes.Attributes["errors"].Value;
                        try
                        {
                            retVal = Convert.ToInt32(str);
                        }
                        catch
                        {

                        }
                    }

                }
                catch
                {

                }


                return retVal;
            }
            set
            {
                // The int is stored as its decimal text. Setting -1 writes '-1', which reads back
                // the same as an attribute that was never set.
                string newValue = value.ToString();
                string oldValue = "";

                try
                {
                    XmlNode nodes = getNodeTransfer();

                    if (nodes != null)
                    {
                        try
                        {
                            oldValue = nodes.Attributes["errors"].Value;
                        }
                        catch (Exception ex)
                        {
                            DataFileHandler.iErrors++;
                        }

                        if (!newValue.Equals(oldValue))
                        {
                            this.Saved = false;
                            XmlAttribute attribute = xmlDoc.CreateAttribute("errors");
                            attribute.Value = newValue;
                            nodes.Attributes.Append(attribute);
                        }
                    }


                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
        }

        /// <summary>
        /// Stored as the minobj attribute of the transfer element, next to type, errors and
        /// compress. The same -1 rule applies on read.
        /// </summary>
        public int TransferMinimumObjects
        {
            get
            {
                // -1 means missing or not a number, as for the error limit.
                int retVal = -1;

                try
                {
                    XmlNode nodes = getNodeTransfer();
                    if (nodes != null)
                    {
                        string str = nodes.Attributes["minobj"].Value;
                        try
                        {
                            retVal = Convert.ToInt32(str);
                        }
                        catch
                        {

                        }
                    }

                }
                catch
                {

                }


                return retVal;
            }
            set
            {
                // As with the error limit, the first write counts one error for the missing
                // attribute and then writes the value.
                string newValue = value.ToString();
                string oldValue = "";

                try
                {
                    XmlNode nodes = getNodeTransfer();

                    if (nodes != null)
                    {
                        try
                        {
                            oldValue = nodes.Attributes["minobj"].Value;
                        }
                        catch (Exception ex)
                        {
                            DataFileHandler.iErrors++;
                        }

                        if (!newValue.Equals(oldValue))
                        {
                            this.Saved = false;
                            XmlAttribute attribute = xmlDoc.CreateAttribute("minobj");
                            attribute.Value = newValue;
                            nodes.Attributes.Append(attribute);
                        }
                    }


                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
        }


        /// <summary>
        /// Like getNodeTransfer, reading any encryption setting creates the element when it is
        /// missing and does not change Saved.
        /// </summary>
        public XmlNode getNodeEncryption()
        {
            XmlNode retVal = null;
            string strPath = "/xmlpolicy/encryption";

            try
            {
                retVal = xmlDoc.SelectSingleNode(strPath);

                // The transfer node is created first so that a new file always has transfer before
                // encryption under the root.
                if (retVal == null)
                {
                    //create transfer node first, if missing
                    this.getNodeTransfer();

                    // and then append
                    retVal = xmlDoc.CreateElement("encryption");
                    rootNode.AppendChild(retVal);
                }
            }
            catch (Exception ex)
            {
                DataFileHandler.iErrors++;
            }

            return retVal;
        }

        /// <summary>
        /// Read through getNodeEncryption, so on a new policy this getter adds both the transfer
        /// and the encryption elements.
        /// </summary>
        public bool Encryption
        {
            get
            {
                bool retVal = false;
                try
                {
                    XmlNode nodes = getNodeEncryption();
                    if (nodes != null)
                    {
                        // A node with no attributes reads as off. A node that has other attributes
                        // but no "enabled" throws, the error is counted, and the value still reads
                        // as off.
                        if (nodes.Attributes.Count == 0)
                        {
                            retVal = false;
                        }
                        else
                        {
                            // Setters store bool.ToString(), which is "True" or "False"; the
                            // getter lower-cases before comparing, so "true", "TRUE" and "True"
                            // all mean on.
                            if (nodes.Attributes["enabled"].Value.ToLower().Equals("true"))
                            {
                                retVal = true;
                            }
                            else
                            {
                                retVal = false;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }

                return retVal;
            }
            set
            {
                // A new encryption element has no enabled attribute, so the first write counts one
                // error before writing 'True' or 'False'.
                string newValue = value.ToString();
                string oldValue = "";

                try
                {
                    XmlNode nodes = getNodeEncryption();

                    if (nodes != null)
                    {
                        try
                        {
                            oldValue = nodes.Attributes["enabled"].Value;
                        }
                        catch (Exception ex)
                        {
                            DataFileHandler.iErrors++;
                        }

                        // The stored text is compared with bool.ToString() exactly, so a
                        // hand-edited "true" counts as different and is rewritten as "True".
                        if (!newValue.Equals(oldValue))
                        {
                            this.Saved = false;
                            XmlAttribute attribute = xmlDoc.CreateAttribute("enabled");
                            attribute.Value = newValue;
                            nodes.Attributes.Append(attribute);
                        }
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
        }

        /// <summary>
        /// Read as plain attribute text. A missing key attribute throws inside the getter, counts
        /// one error and gives ''.
        /// </summary>
        public string EncryptionKey
        {
            get
            {
                string retVal = "";
                try
                {
                    XmlNode nodes = getNodeEncryption();
                    if (nodes != null)
                    {
                        retVal = nodes.Attributes["key"].Value;
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }

                return retVal;
            }
            set
            {
                // The key text is written unchanged into the key attribute. A missing old
                // attribute is ignored without counting, unlike in the other transfer and
                // encryption setters.
                string newValue = value.ToString();
                string oldValue = "";

                try
                {
                    XmlNode nodes = getNodeEncryption();

                    if (nodes != null)
                    {
                        try
                        {
                            oldValue = nodes.Attributes["key"].Value;
                        }
                        catch
                        {

                        }

                        if (!newValue.Equals(oldValue))
                        {
                            this.Saved = false;
                            XmlAttribute attribute = xmlDoc.CreateAttribute("key");
                            attribute.Value = newValue;
                            nodes.Attributes.Append(attribute);
                        }
                    }


                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
        }

        /// <summary>
        /// Picks the data file: the manual path where the rules above allow it, otherwise a new
        /// temporary file.
        /// </summary>
        public string getDataFileName()
        {
            #region manual file name

            // On a policy without a transfer type, each of the two TransferTyp reads below counts
            // one error, so one call can raise iErrors by two without anything failing.
            try
            {
                // A manual transfer with direction Create uses the configured path only when
                // compression is off; with compression on it falls through to a temporary file.
                if (TransferTyp.Equals(TransferType.manual.ToString()))
                {
                    if (!Compress)
                    {
                        if (Direction.Equals(PolicyType.Create.ToString()))
                        {
                            // If manual is '' because no manual element exists, strDataFile
                            // becomes ''. The temp-file step below still runs, so an empty manual
                            // path is never returned.
                            strDataFile = manual;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DataFileHandler.iErrors++;
            }

            try
            {
                // A manual transfer with direction Change always uses the configured path, whether
                // or not compression is on.
                if (TransferTyp.Equals(TransferType.manual.ToString()))
                {
                    if (Direction.Equals(PolicyType.Change.ToString()))
                    {
                        // Unlike the temporary name, the manual path is assigned again on every
                        // call that reaches here, so a manual path changed since the last call
                        // replaces the cached name.
                        strDataFile = manual;
                    }
                }
            }
            catch (Exception ex)
            {
                DataFileHandler.iErrors++;
            }

            #endregion

            #region random temp file name

            try
            {
                // strDataFile is kept in the object, so once it is set, later calls return the
                // same name even if transfer settings change afterwards.
                if (string.IsNullOrEmpty(strDataFile))
                {
                    // Path.GetTempFileName creates an empty .tmp file at once, so the name is
                    // reserved on disk before any data is written.
                    strDataFile = Path.GetTempFileName();
                }
            }
            catch (Exception ex)
            {
                DataFileHandler.iErrors++;
            }

            #endregion

            // The name can point outside the temp folder when it comes from manual;
            // deleteTempDataFiles then leaves that file alone.
            return strDataFile;
        }

        /// <summary>
        /// strDataFile is not cleared afterwards, so a later getDataFileName returns the same, now
        /// deleted, temporary name.
        /// </summary>
        public void deleteTempDataFiles()
        {
            try
            {
                // Only the temporary data file that getDataFileName made, and files of the same
                // name with one of these extensions, are deleted; other programs' files stay.
                DirectoryInfo oDirInfo = new DirectoryInfo(Path.GetTempPath());
                // Example: strDataFile %TEMP%\tmpA1.tmp gives the pattern tmpA1.*, and the loop
                // deletes tmpA1.tmp, tmpA1.xml or tmpA1.gz found there. A manual path in another
                // folder gives an empty array, and so does an empty strDataFile. The folder test
                // is an exact, case-sensitive string comparison.
                FileInfo[] arrFileInfo = String.IsNullOrEmpty(strDataFile) || Path.GetDirectoryName(strDataFile) != oDirInfo.FullName.TrimEnd(Path.DirectorySeparatorChar)
                    ? new FileInfo[0] : oDirInfo.GetFiles(Path.GetFileNameWithoutExtension(strDataFile) + ".*");

                for (int i = 0; i < arrFileInfo.Length; i++)
                {
                    try
                    {
                        // Extensions are tested on the lower-cased full name, so TMPA1.ZIP is
                        // deleted as well, while a file such as tmpA1.log is kept.
                        if (arrFileInfo[i].FullName.ToLower().EndsWith(".xml") ||
                            arrFileInfo[i].FullName.ToLower().EndsWith(".gz") ||
                            arrFileInfo[i].FullName.ToLower().EndsWith(".zip") ||
                            arrFileInfo[i].FullName.ToLower().EndsWith(".dat") ||
                            arrFileInfo[i].FullName.ToLower().EndsWith(".key") || 
                            arrFileInfo[i].FullName.ToLower().EndsWith(".tmp"))
                        {
                            // Files that are locked or protected throw; the error is swallowed and
                            // the loop goes on with the next file.
                            File.Delete(arrFileInfo[i].FullName);
                        }
                    }
                    catch
                    {

                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Reading uses a direct path instead of getNodeTransfer, so it does not create the
        /// transfer element. A missing manual element gives ''.
        /// </summary>
        public string manual
        {
            get
            {
                string retVal = "";

                string strPath = "/xmlpolicy/transfer/manual";

                try
                {
                    XmlNode nodes = xmlDoc.SelectSingleNode(strPath);
                    if (nodes != null)
                    {
                        retVal = nodes.InnerText;
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }

                return retVal;
            }
            set
            {
                // A null value throws here, outside the try, before anything is changed.
                string newValue = value.ToString();
                string oldValue = "";

                string strPath = "/xmlpolicy/transfer/manual";
                try
                {
                    XmlNode nodes = null;
                    nodes = xmlDoc.SelectSingleNode(strPath);
                    if (nodes == null)
                    {
                        // Creating the element alone marks the policy unsaved, even when the value
                        // written next turns out to be empty.
                        this.Saved = false;
                        // getNodeTransfer creates transfer under the root if needed. With no root
                        // that throws, and the catch below counts it.
                        XmlNode transfer = getNodeTransfer();
                        nodes = xmlDoc.CreateElement("manual");
                        // The manual path is kept as the text of an element under transfer, not as
                        // an attribute, so it is not subject to the rules of attribute values.
                        transfer.AppendChild(nodes);
                    }

                    if (nodes != null)
                    {
                        try
                        {
                            oldValue = nodes.InnerText;
                        }
                        catch (Exception ex)
                        {
                            DataFileHandler.iErrors++;
                        }

                        if (!newValue.Equals(oldValue))
                        {
                            this.Saved = false;
                            nodes.InnerText = newValue;
                        }
                    }

                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
        }

        /// <summary>
        /// getDataFileName reads this to decide whether a manual Create transfer may use its own
        /// path or must use a temporary file.
        /// </summary>
        public bool Compress
        {
            get
            {
                bool retVal = false;
               
                try
                {
                    XmlNode nodes = getNodeTransfer();
                    if (nodes != null)
                    {
                        if (nodes.Attributes.Count == 0)
                        {
                            retVal = false;
                        }
                        else
                        {
                            // A missing "compress" attribute reads as off without counting an
                            // error, unlike the other transfer attributes.
                            if (nodes.Attributes["compress"] != null)
                            {
                                if (nodes.Attributes["compress"].Value.ToLower().Equals("true"))
                                {
                                    retVal = true;
                                }
                                else
                                {
                                    retVal = false;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
                return retVal;
            }
            set
            {
                // Like the other transfer attributes, the first write counts one error for the
                // missing attribute and then stores 'True' or 'False'.
                string newValue = value.ToString();
                string oldValue = "";

                try
                {
                    XmlNode nodes = getNodeTransfer();

                    if (nodes != null)
                    {
                        try
                        {
                            oldValue = nodes.Attributes["compress"].Value;
                        }
                        catch (Exception ex)
                        {
                            DataFileHandler.iErrors++;
                        }

                        if (!newValue.Equals(oldValue))
                        {
                            this.Saved = false;
                            XmlAttribute attribute = xmlDoc.CreateAttribute("compress");
                            attribute.Value = newValue;
                            nodes.Attributes.Append(attribute);
                        }
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
        }

        /// <summary>
        /// Tells plain data XML from encrypted XML by markers near the start of the file.
        /// </summary>
        private string checkFileType(string ppstrFilename)
        {
            // Returns 'xml', 'cryptedxml' or null. The file is opened, read once and closed within
            // the call.
            string retVal = null;
            try
            {
                FileStream fileStream = null;

                // Only the first 100 bytes are read, so the marker has to appear near the start of
                // the file.
                int intFileTypeLength = 100;
                try
                {
                    // Opening asks for write access even though only reading follows. So a
                    // read-only file, or one another process holds open for writing, cannot be
                    // opened, and the result is null.
                    fileStream = new FileStream(ppstrFilename, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                    
                    byte[] bytBinaryFirstBytes = new byte[intFileTypeLength];
                    fileStream.Position = 0;
                    fileStream.Seek(0, SeekOrigin.Current);
                    // Read may return fewer than 100 bytes. The rest of the buffer stays zero, and
                    // those zeros are removed with the others below.
                    fileStream.Read(bytBinaryFirstBytes, 0, intFileTypeLength);

                    // ASCII decoding turns each byte above 127 into '?', which cannot form either
                    // marker.
                    ASCIIEncoding ascii = new ASCIIEncoding();
                    // Removing the NUL characters lets UTF-16 text match too: "<" stored as 3C 00
                    // is read back as "<" plus a NUL that is then removed.
                    string stringifiedBytes = ascii.GetString(bytBinaryFirstBytes).Replace("\0", "");

                    if (stringifiedBytes.Contains("<xmlobjects>"))
                    {
                        retVal = "xml";
                    }

                    // This test runs second, so a header that holds both markers is reported as
                    // "cryptedxml". A file with neither marker, or one that cannot be opened,
                    // returns null.
                    if (stringifiedBytes.Contains("<EncryptedData"))
                    {
                        retVal = "cryptedxml";
                    }
                }
                catch
                {

                }
                finally
                {
                    #region cleanup

                    // If opening the stream failed, fileStream is still null; Close then
                    // throws and that exception is swallowed on purpose.
                    try
                    {
                        fileStream.Close();
                        fileStream.Dispose();
                        fileStream = null;
                    }
                    catch
                    {

                    }

                    #endregion
                }
            }
            catch
            {

            }
            return retVal;
        }
        #endregion

        #region ObjectSelection

        /// <summary>
        /// Returns the domain node that holds the selected objects, creating it when missing.
        /// </summary>
        public XmlNode getNodeDomain()
        {
            // Holds one adobject element per selected object. SelectedObjects,
            // removeSelectedObjects and clearSelectedObjects all go through here, so each of them
            // creates the element on first use.
            XmlNode retVal = null;
            string strPath = "/xmlpolicy/domain";

            try
            {
                retVal = xmlDoc.SelectSingleNode(strPath);

                if (retVal == null)
                {
                    retVal = xmlDoc.CreateElement("domain");
                    rootNode.AppendChild(retVal);
                }
            }
            catch (Exception ex)
            {
                DataFileHandler.iErrors++;
            }

            return retVal;
        }

        public XmlNode getNodeProperty()
        {
            // Holds the export list and the create flags as attributes, and the import rules as
            // child elements, so the two kinds never collide.
            XmlNode retVal = null;
            string strPath = "/xmlpolicy/property";

            try
            {
                retVal = xmlDoc.SelectSingleNode(strPath);

                if (retVal == null)
                {
                    retVal = xmlDoc.CreateElement("property");
                    rootNode.AppendChild(retVal);
                }
            }
            catch (Exception ex)
            {
                DataFileHandler.iErrors++;
            }

            return retVal;
        }

        public List<ADObject> SelectedObjects
        {
            get
            {
                // Each read builds a new list from the document, so changing the returned list
                // does not change the policy; changes go back through the setter.
                List<ADObject> SelectedObjects = new List<ADObject>();

                try
                {
                    XmlNode nodes = getNodeDomain();
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes.ChildNodes)
                        {
                            // Each missing attribute counts one error. An element with only some
                            // of the eight names therefore counts one error per gap and still
                            // becomes an entry, with those fields empty.
                            string objectClass = "";
                            try
                            {
                                // Values were HTML-encoded on write and are decoded here; a
                                // missing attribute throws, is counted, and leaves the field
                                // empty.
                                objectClass = HttpUtility.HtmlDecode(node.Attributes["objectClass"].Value);
                            }
                            catch (Exception ex)
                            {
                                DataFileHandler.iErrors++;
                            }

                            string distinguishedName = "";
                            try
                            {
                                distinguishedName = HttpUtility.HtmlDecode(node.Attributes["distinguishedName"].Value);
                            }
                            catch (Exception ex)
                            {
                                DataFileHandler.iErrors++;
                            }

                            string name = "";
                            try
                            {
                                name = HttpUtility.HtmlDecode(node.Attributes["name"].Value);
                            }
                            catch (Exception ex)
                            {
                                DataFileHandler.iErrors++;
                            }

                            string displayName = "";
                            try
                            {
                                displayName = HttpUtility.HtmlDecode(node.Attributes["displayName"].Value);
                            }
                            catch (Exception ex)
                            {
                                DataFileHandler.iErrors++;
                            }

                            string mail = "";
                            try
                            {
                                mail = HttpUtility.HtmlDecode(node.Attributes["mail"].Value);
                            }
                            catch (Exception ex)
                            {
                                DataFileHandler.iErrors++;
                            }

                            string sAMAccountName = "";
                            try
                            {
                                // A sAMAccountName that is present but empty leaves the field ''
                                // without trying the old spelling.
                                if (!string.IsNullOrEmpty(node.Attributes["sAMAccountName"].Value))
                                {
                                    sAMAccountName = HttpUtility.HtmlDecode(node.Attributes["sAMAccountName"].Value);
                                }
                            }
                            catch (Exception ex)
                            {
                                // Older files spelt the attribute "sAMAcountName"; that spelling
                                // is read only when the new one is missing, and finding it is not
                                // counted as an error.
                                bool flag = true;
                                try
                                {
                                    //old typo
                                    if (!string.IsNullOrEmpty(node.Attributes["sAMAcountName"].Value))
                                    {
                                        sAMAccountName = HttpUtility.HtmlDecode(node.Attributes["sAMAcountName"].Value);
                                        flag = false;
                                    }
                                    else
                                    {
                                        flag = false;
                                    }
                                }
                                catch (Exception ex1)
                                {
                                    // When neither spelling exists, this catch counts one error
                                    // and flag stays true, so one more is counted below: two for
                                    // that entry.
                                    DataFileHandler.iErrors++;
                                }

                                if (flag == true)
                                {
                                    DataFileHandler.iErrors++;
                                }
                            }

                            string groupOption = "";
                            try
                            {
                                groupOption = HttpUtility.HtmlDecode(node.Attributes["groupoption"].Value);
                            }
                            catch (Exception ex)
                            {
                                DataFileHandler.iErrors++;
                            }

                            string objectGUID = "";
                            try
                            {
                                objectGUID = HttpUtility.HtmlDecode(node.Attributes["objectguid"].Value);
                            }
                            catch (Exception ex)
                            {
                                DataFileHandler.iErrors++;
                            }

                            // Children with no attributes at all, such as whitespace or comments,
                            // are skipped; any element with at least one attribute becomes an
                            // entry.
                            if (node.Attributes.Count > 0)
                            {
                                // Values follow the ADObject constructor order: class, DN, name,
                                // display name, mail, account name and group option, then null,
                                // false and the GUID.
                                SelectedObjects.Add(new ADObject(objectClass, distinguishedName, name, displayName, mail, sAMAccountName, groupOption, null, false, objectGUID));
                            }
                        }
                        // The list is sorted by ADObject's own comparison, so order in the file
                        // does not decide display order.
                        SelectedObjects.Sort();
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }

                return SelectedObjects;
            }
            set
            {
                // A null list throws at the foreach inside the try; it is counted and nothing
                // changes.
                List<ADObject> objectlist = value;
                try
                {
                    XmlNode nodes = getNodeDomain();
                    if (nodes != null)
                    {
                        // New entries are appended after the existing ones; nothing is cleared and
                        // duplicates are not checked, so callers that replace the selection call
                        // clearSelectedObjects first.
                        foreach (ADObject ado in objectlist)
                        {
                            // Saved is set once per added object. An empty list adds nothing and
                            // leaves Saved unchanged.
                            this.Saved = false;
                            XmlNode node = xmlDoc.CreateElement("adobject");
                            nodes.AppendChild(node);

                            XmlAttribute attribute0 = xmlDoc.CreateAttribute("objectClass");
                            // Empty fields still get an attribute, with an empty value, so every
                            // entry carries all eight names and the reader finds them without
                            // throwing.
                            if (!string.IsNullOrEmpty(ado.objectClass))
                            {
                                attribute0.Value = HttpUtility.HtmlEncode(ado.objectClass);
                            }
                            node.Attributes.Append(attribute0);

                            XmlAttribute attribute1 = xmlDoc.CreateAttribute("distinguishedName");
                            if (!string.IsNullOrEmpty(ado.distinguishedName))
                            {
                                attribute1.Value = HttpUtility.HtmlEncode(ado.distinguishedName);
                            }
                            node.Attributes.Append(attribute1);

                            XmlAttribute attribute2 = xmlDoc.CreateAttribute("name");
                            if (!string.IsNullOrEmpty(ado.name))
                            {
                                // Round trip example: a name 'A&B' is encoded here to 'A&amp;B'.
                                // XmlDocument saves that as 'A&amp;amp;B', parsing gives back
                                // 'A&amp;B', and the getter decodes it to 'A&B'.
                                attribute2.Value = HttpUtility.HtmlEncode(ado.name);
                            }
                            node.Attributes.Append(attribute2);

                            XmlAttribute attribute3 = xmlDoc.CreateAttribute("displayName");
                            if (!string.IsNullOrEmpty(ado.displayName))
                            {
                                attribute3.Value = HttpUtility.HtmlEncode(ado.displayName);
                            }
                            node.Attributes.Append(attribute3);

                            XmlAttribute attribute4 = xmlDoc.CreateAttribute("mail");
                            if (!string.IsNullOrEmpty(ado.mail))
                            {
                                attribute4.Value = HttpUtility.HtmlEncode(ado.mail);
                            }
                            node.Attributes.Append(attribute4);

                            // The value comes from the ADObject field sAMAcountName and is written
                            // under the name sAMAccountName, the spelling the getter tries first.
                            XmlAttribute attribute10 = xmlDoc.CreateAttribute("sAMAccountName");
                            if (!string.IsNullOrEmpty(ado.sAMAcountName))
                            {
                                attribute10.Value = HttpUtility.HtmlEncode(ado.sAMAcountName);
                            }
                            node.Attributes.Append(attribute10);

                            // groupoption and objectguid are written in lower case, the same names
                            // the getter looks up.
                            XmlAttribute attribute5 = xmlDoc.CreateAttribute("groupoption");
                            if (!string.IsNullOrEmpty(ado.groupOption))
                            {
                                attribute5.Value = HttpUtility.HtmlEncode(ado.groupOption);
                            }
                            node.Attributes.Append(attribute5);

                            XmlAttribute attribute6 = xmlDoc.CreateAttribute("objectguid");
                            if (!string.IsNullOrEmpty(ado.objectGUID))
                            {
                                attribute6.Value = HttpUtility.HtmlEncode(ado.objectGUID);
                            }
                            node.Attributes.Append(attribute6);
                        }
                    }

                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
        }

        /// <summary>
        /// Returns true if at least one element was removed. An element without the attribute
        /// counts one error and is compared as '', so passing '' removes such elements.
        /// </summary>
        public bool removeSelectedObjects(string distinguishedName)
        {
            bool retval = false;
            try
            {
                XmlNode nodes = getNodeDomain();
                if (nodes != null)
                {
                    foreach (XmlNode node in nodes.ChildNodes)
                    {
                        try
                        {
                            string dn = "";
                            try
                            {
                                dn = HttpUtility.HtmlDecode(node.Attributes["distinguishedName"].Value);
                            }
                            catch (Exception ex)
                            {
                                DataFileHandler.iErrors++;
                            }

                            // The match is case-sensitive and exact on the decoded DN, and every
                            // matching child is removed, not only the first.
                            if (distinguishedName.Equals(dn))
                            {
                                this.Saved = false;
                                nodes.RemoveChild(node);
                                retval = true;
                            }

                        }
                        catch (Exception ex)
                        {
                            DataFileHandler.iErrors++;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                DataFileHandler.iErrors++;
            }

            return retval;
        }

        /// <summary>
        /// This method leaves Saved as it is. The SelectedObjects setter, which adds the new
        /// entries, sets it to false for each one.
        /// </summary>
        public bool clearSelectedObjects()
        {
            bool retval = false;

            try
            {
                XmlNode nodes = getNodeDomain();
                if (nodes != null)
                {
                    // Removal runs from the last child down so each index still points at a live
                    // node while the list shrinks.
                    for (int i = nodes.ChildNodes.Count - 1; i >= 0; i--)
                    {
                        nodes.RemoveChild(nodes.ChildNodes[i]);
                    }
                    // True only when the node is empty afterwards, which is also the case for a
                    // selection that was already empty.
                    if (nodes.ChildNodes.Count == 0)
                    {
                        retval = true;
                    }
                }
            }
            catch (Exception ex)
            {
                DataFileHandler.iErrors++;
            }

            return retval;
        }

        #endregion

        #region ADProperty

        /// <summary>
        /// Because of the default in the getter, an empty stored value cannot be read back as
        /// empty. Setting '' writes export="", and the next read returns every required and
        /// optional property again.
        /// </summary>
        public string adPropertiesExport
        {
            get
            {
                string retVal = "";
                try
                {
                    XmlNode nodes = getNodeProperty();

                    retVal = string.Empty;
                    try
                    {
                        // The stored text was HTML-encoded on write; decoding gives back the
                        // semicolon-separated list as it was set.
                        retVal = HttpUtility.HtmlDecode(nodes.Attributes["export"].Value);
                    }
                    catch
                    {

                    }
                    // With no stored export list, every required and every optional property is
                    // returned, each followed by ";", for example "a;b;c;".
                    if (string.IsNullOrEmpty(retVal))
                    {
                        foreach (string strPropertyName in ADProperties.exportRequirement)
                        {
                            retVal += strPropertyName + ";";
                        }

                        foreach (string strPropertyName in ADProperties.exportOptional)
                        {
                            retVal += strPropertyName + ";";
                        }
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
                return retVal;
            }
            set
            {
                // A null value reaches newValue.Equals and throws; the outer catch counts it and
                // nothing is written.
                string newValue = value;

                try
                {
                    XmlNode nodes = getNodeProperty();
                    if (nodes != null)
                    {
                        string oldValue = string.Empty;
                        try
                        {
                            // On the first write the attribute is missing: one error is counted,
                            // and the value is written anyway.
                            oldValue = HttpUtility.HtmlDecode(nodes.Attributes["export"].Value);
                        }
                        catch (Exception ex)
                        {
                            DataFileHandler.iErrors++;
                        }

                        // The comparison is against the decoded stored text, so writing the same
                        // list again changes nothing and keeps the saved state.
                        if (!newValue.Equals(oldValue))
                        {
                            XmlAttribute attribute = xmlDoc.CreateAttribute("export");
                            this.Saved = false;
                            if (!string.IsNullOrEmpty(newValue))
                            {
                                attribute.Value = HttpUtility.HtmlEncode(newValue);
                            }
                            else
                            {
                                attribute.Value = "";
                            }
                            nodes.Attributes.Append(attribute);
                        }
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
        }

        public List<ADPropertyImport> adPropertiesImport
        {
            get
            {
                List<ADPropertyImport> retVal = new List<ADPropertyImport>();
                try
                {
                    // Without a document this is null, and reading ChildNodes throws. The error is
                    // counted and an empty list is returned.
                    XmlNode nodes = getNodeProperty();

                    // The property node holds only import elements as children; export and the
                    // create flags are attributes on the node itself, so they do not show up in
                    // this count.
                    int childCount = nodes.ChildNodes.Count;

                    for (int i = 0; i < childCount; i++)
                    {
                        // Attributes are read by position, not by name: property, action, find,
                        // replace, order, the order ADPropertyImport.ToString writes them. An
                        // element with fewer than five attributes throws and ends the whole list
                        // at that point.
                        string strTemp0 = nodes.ChildNodes[i].Attributes[0].Value;
                        string strTemp1 = nodes.ChildNodes[i].Attributes[1].Value;
                        string strTemp2 = nodes.ChildNodes[i].Attributes[2].Value;
                        string strTemp3 = nodes.ChildNodes[i].Attributes[3].Value;
                        string strTemp4 = nodes.ChildNodes[i].Attributes[4].Value;

                        // No HtmlDecode is needed, because the single encoding done by ToString is
                        // undone when the XML is parsed. Example: find 'a&b' is written as
                        // find="a&amp;b" and read back as 'a&b'.
                        retVal.Add(new ADPropertyImport(strTemp0, strTemp1, strTemp2, strTemp3, strTemp4));
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }

                return retVal;
            }
            set
            {
                // A null list throws at newValue.Count; the error is counted and the rules stay as
                // they were.
                List<ADPropertyImport> newValue = value;

                try
                {
                    XmlNode nodes = getNodeProperty();

                    // The old and new lists are compared as serialised XML text, so the same
                    // entries in a different order count as a change.
                    string strOld = nodes.InnerXml;
                    string strNew = string.Empty;

                    for (int i = 0; i < newValue.Count; i++)
                    {
                        // ToString HTML-encodes each field, so quotes, "<" and "&" in find or
                        // replace text stay valid attribute values when parsed as InnerXml.
                        strNew += newValue[i].ToString();
                    }

                    // Assigning InnerXml replaces only the children. The export list and the
                    // flags, which are attributes of this node, stay, and an empty list removes
                    // every import rule.
                    if (!strOld.Equals(strNew))
                    {
                        this.Saved = false;
                        //faster than individual modifying
                        nodes.InnerXml = strNew;
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
        }

        /// <summary>
        /// A missing attribute, or any document error, reads as false without counting. The setter,
        /// by contrast, counts the missing attribute once on the first write.
        /// </summary>
        public bool adImportCreateSourceDomainOU
        {
            get
            {
                bool retVal = false;

                try
                {
                    XmlNode nodes = getNodeProperty();
                    string str = nodes.Attributes["createsourcedomainou"].Value;
                    // Unlike Enabled and Encryption, these flags compare case-sensitively with
                    // "True"; a stored "true" reads as false.
                    if (str.Equals(true.ToString()))
                    {
                        retVal = true;
                        
                    }
                }
                catch
                {

                }
                return retVal;
            }
            set
            {
                string newValue = value.ToString();

                // getNodeProperty is called outside the try. It catches its own errors and returns
                // null; both blocks below then throw and each counts one error, so nothing is
                // written.
                XmlNode nodes = getNodeProperty();

                bool bWriteValue = true;

                try
                {
                    string str = nodes.Attributes["createsourcedomainou"].Value;

                    // A missing attribute throws here; the error is counted and the value is
                    // written, so the first write of a flag is never skipped.
                    if (str.Equals(newValue))
                    {
                        bWriteValue = false;
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }

                try
                {
                    if (bWriteValue)
                    {
                        this.Saved = false;
                        XmlAttribute attribute = xmlDoc.CreateAttribute("createsourcedomainou");
                        attribute.Value = newValue;
                        nodes.Attributes.Append(attribute);
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
        }

        /// <summary>
        /// Names the attribute used for the source-domain unit. Because of the fallback, the getter
        /// never returns ''.
        /// </summary>
        public string adImportCreateSourceDomainOUAttribute
        {
            get
            {
                string retVal = string.Empty;

                try
                {
                    // getNodeProperty runs inside this try, so even with no document the getter
                    // ends on the fallback.
                    retVal = getNodeProperty().Attributes["createsourcedomainouattribute"].Value;
                }
                catch
                {

                }

                try
                {
                    // An empty or missing attribute name falls back to "distinguishedName".
                    if (string.IsNullOrEmpty(retVal))
                    {
                        retVal = "distinguishedName";
                    }
                }
                catch
                {

                }

                return retVal;
            }
            set
            {
                // Setting 'distinguishedName' on a policy without a stored value still writes it
                // and marks the policy unsaved. The comparison is against the stored text, which
                // is '', not against the getter's fallback.
                string newValue = value.ToString();

                XmlNode nodes = getNodeProperty();

                string strCurrentValue = string.Empty;
                try
                {
                    strCurrentValue = nodes.Attributes["createsourcedomainouattribute"].Value;
                }
                catch
                {
                    
                }

                try
                {
                    // The value comparison ignores case, so changing only the case of the value
                    // neither rewrites it nor marks the policy unsaved.
                    if (!(newValue.ToLower().Equals(strCurrentValue.ToLower())))
                    {
                        this.Saved = false;
                        XmlAttribute attribute = xmlDoc.CreateAttribute("createsourcedomainouattribute");
                        attribute.Value = newValue;
                        nodes.Attributes.Append(attribute);
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
        }


        /// <summary>
        /// Same pattern as the source-domain flag: stored as 'True' or 'False', read
        /// case-sensitively, and missing means false.
        /// </summary>
        public bool adImportCreateTargetAddress
        {
            get
            {
                bool retVal = false;

                try
                {
                    XmlNode nodes = getNodeProperty();
                    string str = nodes.Attributes["createtargetaddress"].Value;
                    if (str.Equals(true.ToString()))
                    {
                        retVal = true;
                        
                    }
                }
                catch
                {

                }
                return retVal;
            }
            set
            {
                string newValue = value.ToString();

                bool bWriteValue = true;

                XmlNode nodes = getNodeProperty();
                try
                {
                    string str = nodes.Attributes["createtargetaddress"].Value;

                    if (str.Equals(newValue))
                    {
                        bWriteValue = false;
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }

                try
                {
                    if (bWriteValue)
                    {
                        this.Saved = false;
                        XmlAttribute attribute = xmlDoc.CreateAttribute("createtargetaddress");
                        attribute.Value = newValue;
                        nodes.Attributes.Append(attribute);
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
        }

        /// <summary>
        /// Unlike the source-domain attribute, this value has no fallback; a missing attribute
        /// gives ''.
        /// </summary>
        public string adImportCreateTargetAddressValue
        {
            get
            {
                string retVal = string.Empty;

                try
                {
                    retVal = getNodeProperty().Attributes["createtargetaddressvalue"].Value;
                }
                catch
                {

                }

                return retVal;
            }
            set
            {
                string newValue = value.ToString();
                

                XmlNode nodes = getNodeProperty();
                string strCurrentValue = string.Empty;
                try
                {
                    strCurrentValue = nodes.Attributes["createtargetaddressvalue"].Value;
                }
                catch
                {
                    
                }
                try
                {
                    // Case is ignored in the comparison. Example: with 'Abc' stored, setting 'ABC'
                    // writes nothing and leaves Saved unchanged.
                    if (!(newValue.ToLower().Equals(strCurrentValue.ToLower())))
                    {
                        this.Saved = false;
                        XmlAttribute attribute = xmlDoc.CreateAttribute("createtargetaddressvalue");
                        attribute.Value = newValue;
                        nodes.Attributes.Append(attribute);
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
        }

        /// <summary>
        /// Stored under createsmtpaddress on the property element, beside its value attribute
        /// createsmtpaddressvalue.
        /// </summary>
        public bool adImportCreateSMTPAddress
        {
            get
            {
                bool retVal = false;

                try
                {
                    XmlNode nodes = getNodeProperty();
                    string str = nodes.Attributes["createsmtpaddress"].Value;
                    if (str.Equals(true.ToString()))
                    {
                        retVal = true;
                        
                    }
                }
                catch
                {

                }
                return retVal;
            }
            set
            {
                string newValue = value.ToString();

                XmlNode nodes = getNodeProperty();

                bool bWriteValue = true;
                try
                {
                    string str = nodes.Attributes["createsmtpaddress"].Value;

                    if (str.Equals(newValue))
                    {
                        bWriteValue = false;
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }

                try
                {
                    if (bWriteValue)
                    {
                        this.Saved = false;
                        XmlAttribute attribute = xmlDoc.CreateAttribute("createsmtpaddress");
                        attribute.Value = newValue;
                        nodes.Attributes.Append(attribute);
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
        }

        /// <summary>
        /// The setter calls ToString before getNodeProperty, so a null value throws to the caller
        /// before the document is touched.
        /// </summary>
        public string adImportCreateSMTPAddressValue
        {
            get
            {
                string retVal = string.Empty;

                try
                {
                    retVal = getNodeProperty().Attributes["createsmtpaddressvalue"].Value;
                }
                catch
                {

                }


                return retVal;
            }
            set
            {
                string newValue = value.ToString();

                XmlNode nodes = getNodeProperty();
                string strCurrentValue = string.Empty; 
                try
                {
                    strCurrentValue = nodes.Attributes["createsmtpaddressvalue"].Value;
                }
                catch
                {
                    
                }

                try
                {
                    if (!(newValue.ToLower().Equals(strCurrentValue.ToLower())))
                    {
                        this.Saved = false;
                        XmlAttribute attribute = xmlDoc.CreateAttribute("createsmtpaddressvalue");
                        attribute.Value = newValue;
                        nodes.Attributes.Append(attribute);
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
        }

        /// <summary>
        /// Getter and setter both use the attribute name createmailaddress; a file with any other
        /// spelling reads as false.
        /// </summary>
        public bool adImportCreateMailAddress
        {
            get
            {
                bool retVal = false;

                try
                {
                    XmlNode nodes = getNodeProperty();
                    string str = nodes.Attributes["createmailaddress"].Value;
                    if (str.Equals(true.ToString()))
                    {
                        retVal = true;
                        
                    }
                }
                catch
                {

                }
                return retVal;
            }
            set
            {
                string newValue = value.ToString();

                XmlNode nodes = getNodeProperty();

                bool bWriteValue = true;
                try
                {
                    string str = nodes.Attributes["createmailaddress"].Value;

                    if (str.Equals(newValue))
                    {
                        bWriteValue = false;
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }

                try
                {
                    if (bWriteValue)
                    {
                        this.Saved = false;
                        XmlAttribute attribute = xmlDoc.CreateAttribute("createmailaddress");
                        attribute.Value = newValue;
                        nodes.Attributes.Append(attribute);
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
        }

        /// <summary>
        /// Compared without regard to case, like the target and SMTP values above. The group type
        /// and rich-text value below compare exactly.
        /// </summary>
        public string adImportCreateMailAddressValue
        {
            get
            {
                string retVal = string.Empty;

                try
                {
                    retVal = getNodeProperty().Attributes["createmailaddressvalue"].Value;
                }
                catch
                {

                }


                return retVal;
            }
            set
            {
                string newValue = value.ToString();

                XmlNode nodes = getNodeProperty();
                string strCurrentValue = string.Empty; 
                try
                {
                    strCurrentValue = nodes.Attributes["createmailaddressvalue"].Value;
                }
                catch
                {
                    
                }

                try
                {
                    if (!(newValue.ToLower().Equals(strCurrentValue.ToLower())))
                    {
                        this.Saved = false;
                        XmlAttribute attribute = xmlDoc.CreateAttribute("createmailaddressvalue");
                        attribute.Value = newValue;
                        nodes.Attributes.Append(attribute);
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
        }

        /// <summary>
        /// Stored under the attribute name hidefromgal, not under the property name; the getter
        /// reads only that name.
        /// </summary>
        public bool adImportHideFromAddressLists
        {
            get
            {
                bool retVal = false;

                try
                {
                    XmlNode nodes = getNodeProperty();
                    string str = nodes.Attributes["hidefromgal"].Value;
                    if (str.Equals(true.ToString()))
                    {
                        retVal = true;
                    }
                }
                catch
                {

                }
                return retVal;
            }
            set
            {
                string newValue = value.ToString();

                bool bWriteValue = true;

                XmlNode nodes = getNodeProperty();
                try
                {
                    string str = nodes.Attributes["hidefromgal"].Value;

                    if (str.Equals(newValue))
                    {
                        bWriteValue = false;
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }

                try
                {
                    if (bWriteValue)
                    {
                        this.Saved = false;
                        XmlAttribute attribute = xmlDoc.CreateAttribute("hidefromgal");
                        attribute.Value = newValue;
                        nodes.Attributes.Append(attribute);
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
        }

        /// <summary>
        /// Follows the flag pattern: only the exact text 'True' reads as true.
        /// </summary>
        public bool adImportSyncGroup
        {
            get
            {
                bool retVal = false;

                try
                {
                    XmlNode nodes = getNodeProperty();
                    string str = nodes.Attributes["syncgroup"].Value;
                    if (str.Equals(true.ToString()))
                    {
                        retVal = true;
                    }
                }
                catch
                {

                }
                return retVal;
            }
            set
            {
                string newValue = value.ToString();

                XmlNode nodes = getNodeProperty();

                bool bWriteValue = true;
                try
                {
                    string str = nodes.Attributes["syncgroup"].Value;

                    if (str.Equals(newValue))
                    {
                        bWriteValue = false;
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }

                try
                {
                    if (bWriteValue)
                    {
                        this.Saved = false;
                        XmlAttribute attribute = xmlDoc.CreateAttribute("syncgroup");
                        attribute.Value = newValue;
                        nodes.Attributes.Append(attribute);
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
        }

        /// <summary>
        /// Unlike the create value setters, this one compares case-sensitively, so changing only
        /// the case is stored and marks the policy unsaved.
        /// </summary>
        public string adImportSyncGroupType
        {
            get
            {
                string retVal = string.Empty;

                try
                {
                    retVal = getNodeProperty().Attributes["syncgrouptype"].Value;
                }
                catch
                {

                }
                return retVal;
            }
            set
            {
                string newValue = value.ToString();

                XmlNode nodes = getNodeProperty();

                bool bWriteValue = true;
                try
                {
                    string str = nodes.Attributes["syncgrouptype"].Value;

                    if (str.Equals(newValue))
                    {
                        bWriteValue = false;
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }

                try
                {
                    if (bWriteValue)
                    {
                        this.Saved = false;
                        XmlAttribute attribute = xmlDoc.CreateAttribute("syncgrouptype");
                        attribute.Value = newValue;
                        nodes.Attributes.Append(attribute);
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
        }

        /// <summary>
        /// Stored as 'True' or 'False' under usemapirichtextformat; a stored 'true' reads as false.
        /// </summary>
        public bool adImportUseMAPIrichTextFormat
        {
            get
            {
                bool retVal = false;

                try
                {
                    XmlNode nodes = getNodeProperty();
                    string str = nodes.Attributes["usemapirichtextformat"].Value;
                    if (str.Equals(true.ToString()))
                    {
                        retVal = true;
                    }
                }
                catch
                {

                }
                return retVal;
            }
            set
            {
                string newValue = value.ToString();

                XmlNode nodes = getNodeProperty();

                bool bWriteValue = true;
                try
                {
                    string str = nodes.Attributes["usemapirichtextformat"].Value;

                    if (str.Equals(newValue))
                    {
                        bWriteValue = false;
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }

                try
                {
                    if (bWriteValue)
                    {
                        this.Saved = false;
                        XmlAttribute attribute = xmlDoc.CreateAttribute("usemapirichtextformat");
                        attribute.Value = newValue;
                        nodes.Attributes.Append(attribute);
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
        }

        /// <summary>
        /// Also compared case-sensitively. A missing attribute on the first write counts one error,
        /// as with the boolean flags.
        /// </summary>
        public string adImportUseMAPIrichTextFormatValue
        {
            get
            {
                string retVal = string.Empty;

                try 
                {
                    retVal = getNodeProperty().Attributes["usemapirichtextformatvalue"].Value;
                }
                catch
                {

                }

                return retVal;
            }
            set
            {
                string newValue = value.ToString();

                XmlNode nodes = getNodeProperty();

                bool bWriteValue = true;
                try
                {
                    string str = nodes.Attributes["usemapirichtextformatvalue"].Value;

                    if (str.Equals(newValue))
                    {
                        bWriteValue = false;
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }

                try
                {
                    if (bWriteValue)
                    {
                        this.Saved = false;
                        XmlAttribute attribute = xmlDoc.CreateAttribute("usemapirichtextformatvalue");
                        attribute.Value = newValue;
                        nodes.Attributes.Append(attribute);
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
        }

        #endregion

        #region AD Functions

        // converts GUID to Octed string, which can be used for LDAP querys
        public static String Guid2OctetString(String objectGuid)
        {
            // Example: "00112233-4455-6677-8899-aabbccddeeff" gives
            // "\33\22\11\00\55\44\77\66\88\99\aa\bb\cc\dd\ee\ff". ToByteArray stores the first
            // three groups low byte first, and that is the byte order LDAP compares.
            Guid guid = new Guid(objectGuid);
            // new Guid throws FormatException for text that is not a GUID and
            // ArgumentNullException for null; neither is caught here. Forms with braces or without
            // hyphens are accepted too.
            byte[] byteGuid = guid.ToByteArray();
            string queryGuid = "";
            foreach (byte b in byteGuid)
            {
                // Each byte becomes a backslash and two lower-case hex digits, the escaped form an
                // LDAP filter needs for binary values; a GUID always gives 16 such pairs, 48
                // characters.
                queryGuid += @"\" + b.ToString("x2");
            }

            return queryGuid;
        }

        /// <summary>
        /// Collects directory objects of each chosen kind that match strSearch across all domains;
        /// an entry that fails is skipped and the others are kept.
        /// </summary>
        public static List<ADObject> ADPicker(string strSearch, bool user, bool contact, bool group, bool msExchDynamicDistributionList, bool container, bool organizationalUnit, bool publicFolder)
        {
            // Results are appended kind by kind, in the order of the checks below (users,
            // contacts, groups, dynamic lists, containers, units, public folders), and are not
            // sorted.
            List<ADObject> arrEintraege = new List<ADObject>();

            //users
            if (user == true)
            {
                try
                {
                    // The two-argument resAD runs an ambiguous-name search for strSearch in every
                    // domain and returns DNs joined by ';'. A bare '*' lists every user in the
                    // forest.
                    string[] arrRes = resAD(strSearch, "user").Split(';');

                    foreach (string str in arrRes)
                    {
                        try
                        {
                            if (!string.IsNullOrEmpty(str))
                            {
                                // Each DN is bound on its own, without a server name in the path.
                                DirectoryEntry oDe = new DirectoryEntry("LDAP://" + str);

                                //check for wellknownsids
                                bool bWellKnownSid = false;
                                try
                                {
                                    // Objects with no objectSid, such as most containers and
                                    // units, throw here; the error is counted, bWellKnownSid stays
                                    // false and the object is still listed.
                                    System.Security.Principal.SecurityIdentifier sid = new System.Security.Principal.SecurityIdentifier((byte[])oDe.Properties["objectSid"].Value, 0);

                                    // Built-in principals that match any WellKnownSidType are left
                                    // out of the list, so they can never be selected for
                                    // synchronisation.
                                    foreach (System.Security.Principal.WellKnownSidType sidt in Enum.GetValues(typeof(System.Security.Principal.WellKnownSidType)))
                                    {
                                        if (sid.IsWellKnown(sidt))
                                        {
                                            bWellKnownSid = true;
                                            break;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    DataFileHandler.iErrors++;
                                }

                                if (bWellKnownSid.Equals(false))
                                {
                                    string strName = "";
                                    try
                                    {
                                        // name, displayName and mail are read separately. Any of
                                        // them missing counts one error and leaves that field '',
                                        // so a user without mail still appears.
                                        strName = oDe.Properties["name"].Value.ToString();
                                    }
                                    catch (Exception ex)
                                    {
                                        DataFileHandler.iErrors++;
                                    }

                                    string strDisplayName = "";
                                    try
                                    {
                                        strDisplayName = oDe.Properties["displayName"].Value.ToString();
                                    }
                                    catch (Exception ex)
                                    {
                                        DataFileHandler.iErrors++;
                                    }

                                    string strEML = "";
                                    try
                                    {
                                        strEML = oDe.Properties["mail"].Value.ToString();
                                    }
                                    catch (Exception ex)
                                    {
                                        DataFileHandler.iErrors++;
                                    }

                                    string sAMAccountName = "";
                                    try
                                    {
                                        sAMAccountName = oDe.Properties["sAMAccountName"].Value.ToString();
                                    }
                                    catch (Exception ex)
                                    {
                                        DataFileHandler.iErrors++;
                                    }

                                    string strObjectGUID = "";
                                    try
                                    {
                                        // The objectGUID bytes become the lower-case hyphenated
                                        // text, the same form that getGUIDfromDN returns.
                                        strObjectGUID = new Guid((byte[])oDe.Properties["objectGUID"].Value).ToString();
                                    }
                                    catch (Exception ex)
                                    {
                                        DataFileHandler.iErrors++;
                                    }

                                    // Each object is created with no children and with hasChildren
                                    // set to false; these flags are only filled in by the tree
                                    // view.
                                    arrEintraege.Add(new ADObject("user", str, strName, strDisplayName, strEML, sAMAccountName, "", null, false, strObjectGUID));
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            DataFileHandler.iErrors++;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }


            //contacts
            if (contact == true)
            {
                try
                {
                    foreach (string str in resAD(strSearch, "contact").Split(';'))
                    {
                        try
                        {
                            if (!string.IsNullOrEmpty(str))
                            {
                                DirectoryEntry oDe = new DirectoryEntry("LDAP://" + str);

                                string strName = "";
                                try
                                {
                                    // Contacts get no well-known SID test; they are listed
                                    // whatever their SID.
                                    strName = oDe.Properties["name"].Value.ToString();
                                }
                                catch (Exception ex)
                                {
                                    DataFileHandler.iErrors++;
                                }

                                string strDisplayName = "";
                                try
                                {
                                    strDisplayName = oDe.Properties["displayName"].Value.ToString();
                                }
                                catch (Exception ex)
                                {
                                    DataFileHandler.iErrors++;
                                }

                                string strEML = "";
                                try
                                {
                                    strEML = oDe.Properties["mail"].Value.ToString();
                                }
                                catch (Exception ex)
                                {
                                    DataFileHandler.iErrors++;
                                }

                                // Contacts are stored without an account name; the field is always
                                // empty for them.
                                string sAMAccountName = "";

                                string strObjectGUID = "";
                                try
                                {
                                    strObjectGUID = new Guid((byte[])oDe.Properties["objectGUID"].Value).ToString();
                                }
                                catch (Exception ex)
                                {
                                    DataFileHandler.iErrors++;
                                }

                                arrEintraege.Add(new ADObject("contact", str, strName, strDisplayName, strEML, sAMAccountName, "", null, false, strObjectGUID));
                            }
                        }
                        catch (Exception ex)
                        {
                            DataFileHandler.iErrors++;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }


            //groups
            if (group == true)
            {
                try
                {
                    foreach (string str in resAD(strSearch, "group").Split(';'))
                    {
                        try
                        {
                            if (!string.IsNullOrEmpty(str))
                            {
                                DirectoryEntry oDe = new DirectoryEntry("LDAP://" + str);

                                //check for wellknownsids
                                bool bWellKnownSid = false;
                                try
                                {
                                    System.Security.Principal.SecurityIdentifier sid = new System.Security.Principal.SecurityIdentifier((byte[])oDe.Properties["objectSid"].Value, 0);

                                    foreach (System.Security.Principal.WellKnownSidType sidt in Enum.GetValues(typeof(System.Security.Principal.WellKnownSidType)))
                                    {
                                        if (sid.IsWellKnown(sidt))
                                        {
                                            bWellKnownSid = true;
                                            break;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    DataFileHandler.iErrors++;
                                }

                                if (bWellKnownSid.Equals(false))
                                {
                                    // bSmtp only decides the group option below. The group's mail
                                    // value is read separately and is not checked against
                                    // proxyAddresses.
                                    bool bSmtp = false;
                                    try
                                    {
                                        // Only an entry that starts with upper-case "SMTP" and has
                                        // text after "SMTP:" counts. Lower-case "smtp:" entries do
                                        // not count, because StartsWith here is case-sensitive.
                                        foreach (object oA in oDe.Properties["proxyAddresses"])
                                        {
                                            string oP = oA.ToString();
                                            if (!string.IsNullOrEmpty(oP))
                                            {
                                                if (oP.StartsWith("SMTP"))
                                                {
                                                    if (oP.Length > 5)
                                                    {
                                                        bSmtp = true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch
                                    {

                                    }

                                    string strName = "";
                                    try
                                    {
                                        strName = oDe.Properties["name"].Value.ToString();
                                    }
                                    catch (Exception ex)
                                    {
                                        DataFileHandler.iErrors++;
                                    }

                                    string strDisplayName = "";
                                    try
                                    {
                                        strDisplayName = oDe.Properties["displayName"].Value.ToString();
                                    }
                                    catch (Exception ex)
                                    {
                                        DataFileHandler.iErrors++;
                                    }

                                    string strEML = "";
                                    try
                                    {
                                        strEML = oDe.Properties["mail"].Value.ToString();
                                    }
                                    catch (Exception ex)
                                    {
                                        DataFileHandler.iErrors++;
                                    }

                                    // Groups are stored without an account name, like contacts.
                                    string sAMAccountName = "";

                                    string strObjectGUID = "";
                                    try
                                    {
                                        strObjectGUID = new Guid((byte[])oDe.Properties["objectGUID"].Value).ToString();
                                    }
                                    catch (Exception ex)
                                    {
                                        DataFileHandler.iErrors++;
                                    }

                                    string strGroupOption = "";
                                    // A group with no usable SMTP address gets the group option
                                    // "Only Membership"; groups that have one get an empty option.
                                    if (bSmtp == false)
                                    {
                                        // The text 'Only Membership' is stored as the groupoption
                                        // attribute by the SelectedObjects setter and read back
                                        // unchanged.
                                        strGroupOption = "Only Membership";
                                    }

                                    arrEintraege.Add(new ADObject("group", str, strName, strDisplayName, strEML, sAMAccountName, strGroupOption, null, false, strObjectGUID));
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            DataFileHandler.iErrors++;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }


            //dynamic distribution lists
            if (msExchDynamicDistributionList == true)
            {
                try
                {
                    // Dynamic lists get neither the SID test nor the mail and display-name reads.
                    foreach (string str in resAD(strSearch, "msExchDynamicDistributionList").Split(';'))
                    {
                        try
                        {
                            if (!string.IsNullOrEmpty(str))
                            {
                                DirectoryEntry oDe = new DirectoryEntry("LDAP://" + str);

                                string strName = "";
                                try
                                {
                                    strName = oDe.Properties["name"].Value.ToString();
                                }
                                catch (Exception ex)
                                {
                                    DataFileHandler.iErrors++;
                                }

                                // Dynamic lists keep only name and GUID; display name and mail
                                // stay empty.
                                string strDisplayName = "";

                                string strEML = "";

                                string sAMAccountName = "";

                                string strObjectGUID = "";
                                try
                                {
                                    strObjectGUID = new Guid((byte[])oDe.Properties["objectGUID"].Value).ToString();
                                }
                                catch (Exception ex)
                                {
                                    DataFileHandler.iErrors++;
                                }

                                arrEintraege.Add(new ADObject("msExchDynamicDistributionList", str, strName, strDisplayName, strEML, sAMAccountName, "", null, false, strObjectGUID));
                            }
                        }
                        catch (Exception ex)
                        {
                            DataFileHandler.iErrors++;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }

            //container
            if (container == true)
            {
                try
                {
                    foreach (string str in resAD(strSearch, "container").Split(';'))
                    {
                        try
                        {
                            if (!string.IsNullOrEmpty(str))
                            {
                                DirectoryEntry oDe = new DirectoryEntry("LDAP://" + str);

                                //check for wellknownsids
                                bool bWellKnownSid = false;
                                try
                                {
                                    System.Security.Principal.SecurityIdentifier sid = new System.Security.Principal.SecurityIdentifier((byte[])oDe.Properties["objectSid"].Value, 0);

                                    foreach (System.Security.Principal.WellKnownSidType sidt in Enum.GetValues(typeof(System.Security.Principal.WellKnownSidType)))
                                    {
                                        if (sid.IsWellKnown(sidt))
                                        {
                                            bWellKnownSid = true;
                                            break;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    DataFileHandler.iErrors++;
                                }

                                if (bWellKnownSid.Equals(false))
                                {
                                    string strName = "";
                                    try
                                    {
                                        // Containers, units and public folders run the SID test,
                                        // but a missing name is ignored without counting, unlike
                                        // for users and groups.
                                        strName = oDe.Properties["name"].Value.ToString();
                                    }
                                    catch
                                    {

                                    }

                                    // Containers, units and public folders store only name, DN and
                                    // GUID.
                                    string strDisplayName = "";

                                    string strEML = "";

                                    string sAMAccountName = "";

                                    string strObjectGUID = "";
                                    try
                                    {
                                        strObjectGUID = new Guid((byte[])oDe.Properties["objectGUID"].Value).ToString();
                                    }
                                    catch (Exception ex)
                                    {
                                        DataFileHandler.iErrors++;
                                    }

                                    arrEintraege.Add(new ADObject("container", str, strName, strDisplayName, strEML, sAMAccountName, "", null, false, strObjectGUID));
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            DataFileHandler.iErrors++;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }

            //organizational unit
            if (organizationalUnit == true)
            {
                try
                {
                    // Units are searched with their own class filter, so containers and units are
                    // never mixed in one resAD call.
                    foreach (string str in resAD(strSearch, "organizationalUnit").Split(';'))
                    {
                        try
                        {
                            if (!string.IsNullOrEmpty(str))
                            {
                                DirectoryEntry oDe = new DirectoryEntry("LDAP://" + str);

                                //check for wellknownsids
                                bool bWellKnownSid = false;
                                try
                                {
                                    System.Security.Principal.SecurityIdentifier sid = new System.Security.Principal.SecurityIdentifier((byte[])oDe.Properties["objectSid"].Value, 0);

                                    foreach (System.Security.Principal.WellKnownSidType sidt in Enum.GetValues(typeof(System.Security.Principal.WellKnownSidType)))
                                    {
                                        if (sid.IsWellKnown(sidt))
                                        {
                                            bWellKnownSid = true;
                                            break;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    DataFileHandler.iErrors++;
                                }

                                if (bWellKnownSid.Equals(false))
                                {
                                    string strName = "";
                                    try
                                    {
                                        strName = oDe.Properties["name"].Value.ToString();
                                    }
                                    catch
                                    {

                                    }

                                    string strDisplayName = "";

                                    string strEML = "";

                                    string sAMAccountName = "";

                                    string strObjectGUID = "";
                                    try
                                    {
                                        strObjectGUID = new Guid((byte[])oDe.Properties["objectGUID"].Value).ToString();
                                    }
                                    catch (Exception ex)
                                    {
                                        DataFileHandler.iErrors++;
                                    }

                                    arrEintraege.Add(new ADObject("organizationalUnit", str, strName, strDisplayName, strEML, sAMAccountName, "", null, false, strObjectGUID));
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            DataFileHandler.iErrors++;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }

            //publicfolder
            if (publicFolder == true)
            {
                try
                {
                    foreach (string str in resAD(strSearch, "publicFolder").Split(';'))
                    {
                        try
                        {
                            if (!string.IsNullOrEmpty(str))
                            {
                                DirectoryEntry oDe = new DirectoryEntry("LDAP://" + str);

                                //check for wellknownsids
                                bool bWellKnownSid = false;
                                try
                                {
                                    System.Security.Principal.SecurityIdentifier sid = new System.Security.Principal.SecurityIdentifier((byte[])oDe.Properties["objectSid"].Value, 0);

                                    foreach (System.Security.Principal.WellKnownSidType sidt in Enum.GetValues(typeof(System.Security.Principal.WellKnownSidType)))
                                    {
                                        if (sid.IsWellKnown(sidt))
                                        {
                                            bWellKnownSid = true;
                                            break;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    DataFileHandler.iErrors++;
                                }

                                if (bWellKnownSid.Equals(false))
                                {
                                    string strName = "";
                                    try
                                    {
                                        strName = oDe.Properties["name"].Value.ToString();
                                    }
                                    catch
                                    {

                                    }

                                    string strDisplayName = "";

                                    string strEML = "";

                                    string sAMAccountName = "";

                                    string strObjectGUID = "";
                                    try
                                    {
                                        strObjectGUID = new Guid((byte[])oDe.Properties["objectGUID"].Value).ToString();
                                    }
                                    catch (Exception ex)
                                    {
                                        DataFileHandler.iErrors++;
                                    }

                                    arrEintraege.Add(new ADObject("publicFolder", str, strName, strDisplayName, strEML, sAMAccountName, "", null, false, strObjectGUID));
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            DataFileHandler.iErrors++;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }
            }
            // An empty list means no matches, no kind chosen, or errors on every entry; these
            // cases can only be told apart through iErrors.
            return arrEintraege;
        }

        /// <summary>
        /// There is no try here, so a null array or a null element throws to the caller. Example:
        /// top, person, organizationalPerson, contact gives 'contact'.
        /// </summary>
        public static string getObjectClass(object[] ocarray)
        {
            string objectClassString = "";
            // Later matches overwrite earlier ones, so the last matching test in this order wins,
            // and an empty array returns "".
            if (ocarray.Length != 0)
            {
                foreach (object oc in ocarray)
                {
                    // Matching is by substring and ignores case, so "organizationalPerson" does
                    // not count as a user but any class name that contains "user" does. Example:
                    // top, person, organizationalPerson, user gives "user".
                    if (oc.ToString().ToLower().Contains("user".ToLower()))
                    {
                        objectClassString = "user";
                    }
                    if (oc.ToString().ToLower().Contains("group".ToLower()))
                    {
                        objectClassString = "group";
                    }
                    if (oc.ToString().ToLower().Contains("contact".ToLower()))
                    {
                        objectClassString = "contact";
                    }
                    if (oc.ToString().ToLower().Contains("msExchDynamicDistributionList".ToLower()))
                    {
                        objectClassString = "msExchDynamicDistributionList";
                    }
                    if (oc.ToString().ToLower().Contains("organizationalUnit".ToLower()))
                    {
                        objectClassString = "organizationalUnit";
                    }
                    // This test comes last, so any class name that contains "container" beats
                    // every other class found in the same array.
                    if (oc.ToString().ToLower().Contains("container".ToLower()))
                    {
                        objectClassString = "container";
                    }
                }
            }
            return objectClassString;
        }

        /// <summary>
        /// If the forest cannot be reached, a message box shows the error and the default ADObject
        /// is returned.
        /// </summary>
        public static ADObject ADRoot()
        {
            ADObject rootObject = new ADObject();

            try
            {
                // The root domain's GUID is read from the directory; on failure it stays "" and
                // the entry is still built.
                DirectoryEntry oDe = System.DirectoryServices.ActiveDirectory.Forest.GetCurrentForest().RootDomain.GetDirectoryEntry();

                string strDomainGUIDL = "";
                try
                {
                    strDomainGUIDL = new Guid((byte[])oDe.Properties["objectGUID"].Value).ToString();
                }
                catch (Exception ex)
                {
                    DataFileHandler.iErrors++;
                }

                // Name and distinguishedName both get the DNS name of the root domain, not an LDAP
                // DN.
                rootObject = new ADObject(null, System.DirectoryServices.ActiveDirectory.Forest.GetCurrentForest().RootDomain.Name, System.DirectoryServices.ActiveDirectory.Forest.GetCurrentForest().RootDomain.Name, null, null, null, null, null, false, strDomainGUIDL);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName);
            }

            return rootObject;
        }

        /// <summary>
        /// The list holds the forest first and then one entry per reachable domain. On a failure,
        /// the entries gathered so far are still returned after the message.
        /// </summary>
        public static List<ADObject> ADForest()
        {
            List<ADObject> arrEintraege = new List<ADObject>();
            string strDomain = string.Empty;

            try
            {
                // A DirectoryContext of type Forest with no name targets the forest of the calling
                // account.
                Forest forest0 = Forest.GetForest(new DirectoryContext(DirectoryContextType.Forest));
              

                string strForest = forest0.Name;
                // The first entry is the forest itself, with no GUID; each domain follows, using
                // its DN.
                arrEintraege.Add(new ADObject(null, strForest, strForest, null, null, null, null, null, false, null));

                    foreach (System.DirectoryServices.ActiveDirectory.Domain dom in forest0.Domains)
                    {
                        try
                        {
                            strDomain = dom.Name;
                            // The domain's root entry gives the DN, for example
                            // DC=corp,DC=example, and its relative name, such as DC=corp, becomes
                            // the entry's name.
                            DirectoryEntry oDe = dom.GetDirectoryEntry();

                            string strDomainGUIDL = "";
                            try
                            {
                                strDomainGUIDL = new Guid((byte[])oDe.Properties["objectGUID"].Value).ToString();
                            }
                            catch (Exception ex)
                            {
                                DataFileHandler.iErrors++;
                            }

                            // A domain that cannot be reached is skipped quietly; strDomain keeps
                            // its name for the message when the forest itself fails.
                            arrEintraege.Add(new ADObject(null, oDe.Properties["distinguishedName"].Value.ToString(), oDe.Name, null, null, null, null, null, false, strDomainGUIDL));
                        }
                        catch
                        {

                        }
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Domain " + strDomain + " not found. " + ex.Message, Application.ProductName);
            }

            return arrEintraege;
        }
        
        /// <summary>
        /// The DN is bound without a server name. The GUID comes back in the lower-case hyphenated
        /// form used everywhere in this class.
        /// </summary>
        public static string getGUIDfromDN(string strDN)
        {
            string retVal = "";

            try
            {
                DirectoryEntry oDe = new DirectoryEntry("LDAP://" + strDN);

                // Returns "" when the entry does not exist or has no objectGUID.
                retVal = new Guid((byte[])oDe.Properties["objectGUID"].Value).ToString();
            }
            catch
            {

            }

            return retVal;
        }

        /// <summary>
        /// Returns the units and containers directly below dn for the tree view.
        /// </summary>
        public static List<ADObject> ADTree(string dn)
        {
            // An unreachable dn or a failed search returns an empty list. An entry that fails
            // inside the loop is skipped on its own.
            List<ADObject> retVal = new List<ADObject>();

            try
            {
                // Only organizational units and containers are listed, one level below dn and
                // sorted by name; server-side sorting can fail on large sets and then nothing is
                // returned.
                string filter = "(|(objectClass=organizationalUnit)(objectClass=container))";
                DirectoryEntry oDeOrgOU = new DirectoryEntry("LDAP://" + dn);
                DirectorySearcher dsSearcher = new DirectorySearcher(oDeOrgOU, filter);

                dsSearcher.PropertiesToLoad.Clear();
                dsSearcher.PropertiesToLoad.Add("distinguishedName");

                dsSearcher.SearchScope = SearchScope.OneLevel;

                dsSearcher.Sort.PropertyName = "name";

                foreach (SearchResult resultOU in dsSearcher.FindAll())
                {
                    try
                    {
                        DirectoryEntry oDE = resultOU.GetDirectoryEntry();

                        bool hasChildren = false;
                        try
                        {
                            // Only units count as children; a node whose subtree holds only
                            // containers reports none.
                            hasChildren = _hasChildren(oDE.Path.Replace("LDAP://", ""));
                        }
                        catch
                        {

                        }

                        string strObjectGUID = "";
                        try
                        {
                            strObjectGUID = new Guid((byte[])oDE.Properties["objectGUID"].Value).ToString();
                        }
                        catch (Exception ex)
                        {
                            DataFileHandler.iErrors++;
                        }

                        // This read has no try of its own. A result without distinguishedName
                        // throws, and the catch around it drops that entry.
                        string distinguishedName = oDE.Properties["distinguishedName"].Value.ToString();

                        try
                        {
                            string strPath = oDE.Path;
                            if (!string.IsNullOrEmpty(strPath))
                            {
                                if (strPath.StartsWith(PolicyHandlerAlt.getLDAPconnection()))
                                {
                                    strPath = strPath.Replace(PolicyHandlerAlt.getLDAPconnection(), "");
                                }
                                if (!distinguishedName.ToLower().Equals(strPath.ToLower()))
                                {
                                    distinguishedName = strPath;
                                }
                            }
                        }
                        catch
                        {

                        }


                        // Containers are also tagged organizationalUnit here, so the tree does not
                        // tell the two apart.
                        retVal.Add(new ADObject(ADObjectClass.OrganizationalUnit, distinguishedName, oDE.Properties["name"].Value.ToString(), null, null, null, null, null, hasChildren, strObjectGUID));
                    }
                    catch
                    {

                    }
                }

            }
            catch
            {

            }
            return retVal;
        }

        public static bool _hasChildren(string strPath)
        {
            bool hasChildren = false;
            try
            {
                string filter = "(objectClass=" + ADObjectClass.OrganizationalUnit + ")";
                DirectoryEntry oDeOrg = new DirectoryEntry("LDAP://" + strPath);
                DirectorySearcher dsSearcher = new DirectorySearcher(oDeOrg, filter);
                dsSearcher.PropertiesToLoad.Clear();
                dsSearcher.PropertiesToLoad.Add("distinguishedName");
                dsSearcher.SearchScope = SearchScope.OneLevel;
                // FindOne on one level is enough to tell whether any child unit exists; any error
                // means false.
                SearchResult oSub0 = dsSearcher.FindOne();

                if (oSub0 != null)
                {
                    if (!string.IsNullOrEmpty(oSub0.Path))
                    {
                        hasChildren = true;
                    }
                }
            }
            catch
            {

            }

            return hasChildren;
        }

        /// <summary>
        /// There is no try here, so a missing startDirectory throws DirectoryNotFoundException to
        /// the caller. The PolicyName setter catches and counts it.
        /// </summary>
        public static ReadOnlyCollection<FileInfo> FindFiles(string startDirectory, string filePattern, bool recursive)
        {
            List<FileInfo> fileList = new List<FileInfo>();
            findFiles(new DirectoryInfo(startDirectory), filePattern, recursive, fileList);
            return new ReadOnlyCollection<FileInfo>(fileList);
        }

        private static void findFiles(DirectoryInfo directory, string filePattern, bool recursive, List<FileInfo> fileList)
        {
            // A three-letter extension pattern such as *.xml also matches longer extensions that
            // start with it, such as .xmlx, because GetFiles applies that rule to three-character
            // extensions.
            if (filePattern != null && filePattern.Length > 0)
            {
                // Patterns are split on ";", so "*.xml;*.zip" finds both kinds. A file that
                // matches two patterns is listed twice.
                string[] arr0 = filePattern.Split(';');
                foreach (string file in arr0)
                {
                    foreach (FileInfo info in directory.GetFiles(file))
                        fileList.Add(info);
                }
            }
            else
            {
                foreach (FileInfo info in directory.GetFiles())
                    fileList.Add(info);
            }
            // Subfolders are searched depth first; an unreadable folder throws out of the whole
            // search.
            if (recursive)
                foreach (DirectoryInfo info in directory.GetDirectories())
                    findFiles(info, filePattern, recursive, fileList);
        }

        /// <summary>
        /// ADSearchProfile.anr.ToString() gives the enum member's name, 'anr', as the attribute
        /// term of the filter.
        /// </summary>
        public static string resAD(string strSearch)
        {
            // The one-argument form looks for user sAMAccountNames through ambiguous name
            // resolution.
            return resAD(strSearch, "sAMAccountName", false, ADObjectClass.User, ";", ADSearchProfile.anr.ToString());
        }

        /// <summary>
        /// Used by ADPicker for every kind of object; strSearch goes into the filter as it is.
        /// </summary>
        public static string resAD(string strSearch, string strObjectClass)
        {
            // The two-argument form returns distinguished names of all matches, separated by ";".
            return resAD(strSearch, "distinguishedName", false, strObjectClass, ";", ADSearchProfile.anr.ToString());
        }

        /// <summary>
        /// Runs the filter in every domain and returns strRetValue of each hit, joined by
        /// strRetValSplitChar; with bOnlyGetOne each domain's first hit replaces the previous one.
        /// </summary>
        public static string resAD(string strSearch, string strRetValue, bool bOnlyGetOne, string strObjectClass, string strRetValSplitChar, string strSearchprofile)
        {
            // '' comes back when no domain has a hit or every domain fails. Errors are counted
            // only when a search fails; a domain that cannot be bound is skipped without counting.
            string strRetVal = "";

            // Users get the extra objectCategory=Person term because computer accounts also carry
            // objectClass=user and would otherwise show up as users.
            if (strObjectClass.Equals(ADObjectClass.User))
            {
                // The comparison with ADObjectClass.User is exact and case-sensitive, so a class
                // text that differs from it only in case gets the plain objectClass filter.
                strObjectClass = "(&(objectClass=" + strObjectClass + ")(objectCategory=Person))";
            }
            else
            {
                strObjectClass = "(objectClass=" + strObjectClass + ")";
            }

            // Example: strSearch "smith" with class "group" gives
            // "(&(anr=smith)(objectClass=group))"; with class "user" it gives
            // "(&(anr=smith)(&(objectClass=user)(objectCategory=Person)))".
            string strSearchfilter = "(&(" + strSearchprofile + "=" + strSearch + ")" + strObjectClass + ")";

            // A bare "*" drops the search-profile term completely, so the filter is the class
            // filter alone and matches every object of that class in every domain.
            if (strSearch.Equals("*"))
            {
                //nicht zu empfohlen.....
                strSearchfilter = strObjectClass;
            }

            // Every domain of the current forest is searched in turn and all hits go into one
            // string, so one call can return objects from several domains.
            foreach (System.DirectoryServices.ActiveDirectory.Domain dom in System.DirectoryServices.ActiveDirectory.Forest.GetCurrentForest().Domains)
            {
                try
                {
                    DirectoryEntry oDe = dom.GetDirectoryEntry();

                    string strIgnorePath = PolicyHandlerAlt.getLDAPconnection() + dom.Name;

                    DirectorySearcher oDs = new DirectorySearcher(oDe, strSearchfilter);
                    oDs.PropertiesToLoad.Clear();
                    // Only strRetValue is requested, so each result carries just that attribute
                    // besides its path.
                    oDs.PropertiesToLoad.Add(strRetValue);
                    oDs.SearchScope = System.DirectoryServices.SearchScope.Subtree;

                    try
                    {
                        if (!bOnlyGetOne)
                        {
                            // If any result lacks strRetValue, the [0] index throws and the catch
                            // below counts it. The remaining hits of that domain are skipped,
                            // while the hits already joined stay.
                            foreach (SearchResult result in oDs.FindAll())
                            {
                                if (strRetValue.Equals("distinguishedName"))
                                {
                                    #region alt

                                    {
                                        DirectoryEntry oDeNext = result.GetDirectoryEntry();
                                        string strRetVal0 = result.Properties[strRetValue][0].ToString();

                                        try
                                        {
                                            string strPath = oDeNext.Path;

                                            if (!string.IsNullOrEmpty(strPath))
                                            {
                                                if (strPath.StartsWith(strIgnorePath))
                                                {
                                                    strPath = strPath.Replace(strIgnorePath + "/", "");
                                                }

                                                if (strPath.StartsWith(PolicyHandlerAlt.getLDAPconnection()))
                                                {
                                                    strPath = strPath.Replace(PolicyHandlerAlt.getLDAPconnection(), "");
                                                }
                                                // Example: after stripping,
                                                // CN=Ann,DC=corp,DC=example equals the DN when case
                                                // is ignored, so the DN is kept. Text that still
                                                // differs, such as one with another server name in
                                                // front, replaces it.
                                                if (!strRetVal0.ToLower().Equals(strPath.ToLower()))
                                                {
                                                    strRetVal0 = strPath;
                                                }
                                            }
                                        }
                                        catch
                                        {

                                        }
                                        
                                        // Values are joined with strRetValSplitChar and no
                                        // separator at the start; an empty string means no hit in
                                        // any domain. Callers split on the same character and skip
                                        // empty pieces.
                                        if (strRetVal.Equals(""))
                                        {
                                            strRetVal = strRetVal0;
                                        }
                                        else
                                        {
                                            strRetVal = strRetVal + strRetValSplitChar + strRetVal0;
                                        }
                                    }

                                    #endregion
                                }
                                else
                                {
                                    if (strRetVal.Equals(""))
                                    {
                                        strRetVal = result.Properties[strRetValue][0].ToString();
                                    }
                                    else
                                    {
                                        strRetVal = strRetVal + strRetValSplitChar + result.Properties[strRetValue][0].ToString();
                                    }
                                }
                                
                            }
                        }
                        else
                        {
                            // FindOne returns null when nothing matches; reading Properties then
                            // throws, the error is counted, and the previous value of strRetVal
                            // stays.
                            SearchResult result = oDs.FindOne();
                            // Only the first value of a multi-valued attribute is returned.
                            string strRetVal0 = result.Properties[strRetValue][0].ToString();
                            if (strRetValue.Equals("distinguishedName"))
                            {
                                DirectoryEntry oDeNext = result.GetDirectoryEntry();
                                
                                try
                                {
                                    string strPath = oDeNext.Path;

                                    if (!string.IsNullOrEmpty(strPath))
                                    {
                                        if (strPath.StartsWith(strIgnorePath))
                                        {
                                            strPath = strPath.Replace(strIgnorePath + "/", "");
                                        }

                                        if (strPath.StartsWith(PolicyHandlerAlt.getLDAPconnection()))
                                        {
                                            strPath = strPath.Replace(PolicyHandlerAlt.getLDAPconnection(), "");
                                        }
                                        if (!strRetVal0.ToLower().Equals(strPath.ToLower()))
                                        {
                                            strRetVal0 = strPath;
                                        }
                                    }
                                }
                                catch
                                {

                                }
                            }

                            // Overwrites whatever earlier domains gave, so with several domains
                            // the last domain that has a hit decides the result.
                            strRetVal = strRetVal0;
                        }
                    }
                    catch (Exception ex)
                    {
                        DataFileHandler.iErrors++;
                    }
                }
                catch
                {

                }
            }

            return strRetVal;
        }

        public static string getLDAPconnection(string dn)
        {
            try
            {
                if (!dn.StartsWith(PolicyHandlerAlt.getLDAPconnection()))
                {
                    dn = PolicyHandlerAlt.getLDAPconnection() + dn;
                }
            }
            catch
            {

            }

            return dn;
        }

        /// <summary>
        /// Single source of the prefix that the search and tree methods use to build and strip
        /// paths.
        /// </summary>
        public static string getLDAPconnection()
        {
            return "LDAP://";
        }
        #endregion

        #region Filter

        [System.Runtime.InteropServices.DllImport("advapi32.dll")]
        private static extern bool LogonUser(string lpszUsername, string lpszDomain, string lpszPassword, int dwLogonType, int dwLogonProvider, ref IntPtr phToken);
        /// <summary>
        /// Dialog filters are pairs of label and pattern separated by "|".
        /// </summary>
        public static string xmlFilter = "XML-Files (*.xml)|*.xml|Zip-Files (*.zip)|*.zip|All Files (*.*)|*.*)";
        /// <summary>
        /// A file dialog with its default FilterIndex of 1 shows the first pair, here license
        /// files, when it opens.
        /// </summary>
        public static string licFilter = "License-Files (*.lic)|*.lic|All Files (*.*)|*.*)";
        /// <summary>
        /// Lists zip files first, so a dialog opens on them; the pairs are otherwise those of
        /// xmlFilter.
        /// </summary>
        public static string zipFilter = "Zip-Files (*.zip)|*.zip|XML-Files (*.xml)|*.xml|All Files (*.*)|*.*)";
        /// <summary>
        /// Starts with all files, so nothing is hidden when a dialog opens.
        /// </summary>
        public static string allFilter = "All Files (*.*)|*.*|XML-Files (*.xml)|*.xml|Zip-Files (*.zip)|*.zip";
        #endregion
    }
}
