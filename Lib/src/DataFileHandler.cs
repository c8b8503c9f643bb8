using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.IO;

namespace Lib
{
    /// <summary>
    /// Class with Global Available Static Verbs
    /// </summary>
    public static class DataFileHandler
    {
        /// <summary>
        /// init all variables
        /// </summary>
        public static void init()
        {
            maillist = new List<string>();

            sourcedomainlist = new List<string>();
            sourcesuboulist = new List<string>();

            listImportSyncGroup = new List<ADObjectGroup>();

            hashEmail2DN = new Hashtable();

            listADConfigGAL = new List<string>();
            listADConfigExchAdminGroup = new List<string>();

            listExportedEmails = new List<string>();
            listExportedGroups = new List<string>();

            hashManager = new Hashtable();
            listManagerGUID = new List<string>();

            // A new ADSI instance replaces the earlier one on each init; proplist is not reset
            // here and is set by DataFileHandlerInit.
            adsi = new ADSI();
        }
        /// <summary>
        /// dispose all variables
        /// </summary>
        public static void dispose()
        {
            try
            {
                // Each list is cleared and nulled in its own try, so one that is already null does
                // not stop the rest from being cleared.
                proplist.Clear();
                proplist = null;
            }
            catch (Exception) { }
            try
            {
                maillist.Clear();
                maillist = null;
            }
            catch (Exception) { }
            
            try
            {
                sourcesuboulist.Clear();
                sourcesuboulist = null;
            }
            catch (Exception) { }

            try
            {
                listImportSyncGroup.Clear();
                listImportSyncGroup = null;
            }
            catch (Exception) { }

            try
            {
                hashEmail2DN.Clear();
                hashEmail2DN = null;
            }
            catch (Exception) { }

            try
            {
                listADConfigGAL.Clear();
                listADConfigGAL = null;
            }
            catch (Exception) { }

            try
            {
                listADConfigExchAdminGroup.Clear();
                listADConfigExchAdminGroup = null;
            }
            catch (Exception) { }

            try
            {
                listExportedEmails.Clear();
                listExportedEmails = null;
            }
            catch (Exception) { }

            try
            {
                listExportedGroups.Clear();
                listExportedGroups = null;
            }
            catch (Exception) { }

            try
            {
                hashManager.Clear();
                hashManager = null;
            }
            catch (Exception) { }

            try
            {
                listManagerGUID.Clear();
                listManagerGUID = null;
            }
            catch (Exception) { }
        }
        
        /// <summary>
        /// variable for checking license
        /// </summary>
        public static int licLimitNumber = 100;
        /// <summary>
        /// variable for checking license
        /// </summary>
        public static DateTime licLimitDate;
        /// <summary>
        /// variable for checking license
        /// </summary>
        public static DateTime licSupportEndDate;
        /// <summary>
        /// variable for checking license
        /// </summary>
        public static string licContactName = String.Empty;
        /// <summary>
        /// variable for checking license
        /// </summary>
        public static string licCompanyName = String.Empty;
        /// <summary>
        /// variable for checking license
        /// </summary>
        public static string licCompanyAddress = String.Empty;
        /// <summary>
        /// variable for checking license
        /// </summary>
        public static string licContactEmail = String.Empty;
        /// <summary>
        /// variable for checking license
        /// </summary>
        public static bool licIsTrial = true;
        /// <summary>
        /// variable for checking license
        /// </summary>
        public static bool licIsLimitedNumber = true;
        /// <summary>
        /// variable for checking license
        /// </summary>
        public static bool licIsLimitedDate = false;
        /// <summary>
        /// variable for Finalizer Service
        /// </summary>
        public static int iDeleteArchiveMailsAfterXDays = 0;

        /// <summary>
        /// variable for searching AD objects
        /// </summary>
        public static bool bSearchingObj = false;
        /// <summary>
        /// variable for counting AD objects
        /// </summary>
        public static bool bCountingObj = false;
        /// <summary>
        /// variable for counting existing AD objects
        /// </summary>
        public static int iCountingObj = 0;

        /// <summary>
        /// variable for limit the number ob active threads
        /// </summary>
        public static int iThreadCount = 0;

        /// <summary>
        /// variable for counting added rows
        /// </summary>
        public static int iAddedRowsValue = 0;
        /// <summary>
        /// variable for counting added free busy objects
        /// </summary>
        public static int iAddedFreebusyValue = 0;
        /// <summary>
        /// variable for counting analysed objects
        /// </summary>
        public static int iAnalysedObjectsValue = 0;
        /// <summary>
        /// variable for counting added objects
        /// </summary>
        public static int iAddedObjects = 0;
        /// <summary>
        /// variable for counting added objects
        /// </summary>
        public static int iEditObjects = 0;
        /// <summary>
        /// variable for counting added objects
        /// </summary>
        public static int iSearchingDeleteObjects = 0;
        /// <summary>
        /// variable for counting added objects
        /// </summary>
        public static int iDeleteObjects = 0;
        /// <summary>
        /// variable for counting manager worked objects
        /// </summary>
        public static int iManagerAnalysed = 0;
        /// <summary>
        /// variable for counting manager objects
        /// </summary>
        public static int iManagerObjects = 0;
        /// <summary>
        /// variable for counting errors
        /// </summary>
        public static int iErrors = 0;
        /// <summary>
        /// variable for counting warnings
        /// </summary>
        public static int iWarnings = 0;
        /// <summary>
        /// variable for holding the number of the maximal threads
        /// </summary>
        public static int iMaxThreads = 1;
        /// <summary>
        /// varibale for canceling
        /// </summary>
        public static bool bCancel = false;
        /// <summary>
        /// variable for gui worker finished
        /// </summary>
        public static bool bFinish = false;
        /// <summary>
        /// variable for limit reached
        /// </summary>
        public static bool bLimitReached = false;

        /// <summary>
        /// variable indicates if policy should be stopped b/c of mails import error
        /// </summary>
        public static bool bMailImportError = false;
        /// <summary>
        /// variable for browsing without export
        /// </summary>
        public static bool bOnlyCountObjects = false;
        /// <summary>
        /// variable for only count objects
        /// </summary>
        public static bool onlyCount
        {
            // Alias for bOnlyCountObjects; both names read and write the same flag.
            get { return bOnlyCountObjects; }
            set { bOnlyCountObjects = value; }
        }

        /// <summary>
        /// variable for manager sync
        /// </summary>
        public static bool bSyncManager = false;
        
        /// <summary>
        /// Aktueller Verzeichnisdienst Status
        /// </summary>
        public static PolicyStatus iStatus = PolicyStatus.none;
        
        /// <summary>
        /// attribut list to import/export
        /// </summary>
        public static List<string> proplist = new List<string>();

        /// <summary>
        /// mail list to import
        /// </summary>
        public static List<string> maillist = new List<string>();

        /// <summary>
        /// source searching domains
        /// </summary>
        public static List<string> sourcedomainlist = new List<string>();
        
        /// <summary>
        /// source searching ous
        /// </summary>
        public static List<string> sourcesuboulist = new List<string>();

        /// <summary>
        /// variable for getting GAL from exchange configuration
        /// </summary>
        public static List<string> listADConfigGAL = new List<string>();
        /// <summary>
        /// variable for getting AAL from exchange configuration
        /// </summary>
        public static List<string> listADConfigAAL = new List<string>();
        /// <summary>
        /// variable for getting exchange administration group from exchange configuration
        /// </summary>
        public static List<string> listADConfigExchAdminGroup = new List<string>();

        /// <summary>
        /// variable for import exchange address lists
        /// </summary>
        public static List<string> listImportAddressLists = new List<string>();
        /// <summary>
        /// variable indicates, that userdefined address list was found during import
        /// </summary>
        public static bool bImportAddressListsCustom = false;

        /// <summary>
        /// variable for saving distinguished name home user during export
        /// </summary>
        public static string importou = string.Empty;
        /// <summary>
        /// variable for import source domain attribut
        /// </summary>
        public static string propsourcedomain = String.Empty;
        /// <summary>
        /// update marks
        /// </summary>
        public static string propmarks = String.Empty;
        /// <summary>
        /// update mark delete
        /// </summary>
        public static bool bmarksdelete = false;
        /// <summary>
        /// update mark change
        /// </summary>
        public static bool bmarkschange = false;
        /// <summary>
        /// update mark create
        /// </summary>
        public static bool bmarkscreate = false;
        /// <summary>
        /// export target address
        /// </summary>
        public static string propCreateTargetAddress = String.Empty;
        /// <summary>
        /// export target address marker
        /// </summary>
        public static bool bCreateTargetAddress = false;
        /// <summary>
        /// export smtp address
        /// </summary>
        public static string propCreateSMTPAddress = String.Empty;
        /// <summary>
        /// export smtp address marker
        /// </summary>
        public static bool bCreateSMTPAddress = false;
        /// <summary>
        /// export mail addresses
        /// </summary>
        public static string propCreateMailAddress = String.Empty;
        /// <summary>
        /// export mail addresses marker
        /// </summary>
        public static bool bCreateMailAddress = false;
        /// <summary>
        /// export include objects without mailboxes
        /// </summary>
        public static bool bHideFromAddressLists = false;
        /// <summary>
        /// export include objects without mailboxes
        /// </summary>
        public static bool bTransferHiddenObjects = false;
        /// <summary>
        /// export include x500 attributte
        /// </summary>
        public static bool bImportX500Adresses = false;
        /// <summary>
        /// export . imports only mainsmtpadresses
        /// </summary>
        public static bool bImportMainSMTPAdressesOnly = false;
        /// <summary>
        /// export include sync groups
        /// </summary>
        public static bool bImportSyncGroup = false;
        /// <summary>
        /// export include sync groupsType
        /// </summary>
        public static string propImportSyncGroupType = String.Empty;
        /// <summary>
        /// export include MAPI-Rich-Text-Information 
        /// </summary>
        public static bool bImportUseMAPIrichTextFormat = false;
        /// <summary>
        /// export include MAPI-Rich-Text-Information Value
        /// </summary>
        public static string propImportUseMAPIrichTextFormatValue = string.Empty;
        public static string propImportMsExchPolicyEnabled = string.Empty;
        /// <summary>
        /// groups for memebership synchronisation
        /// </summary>
        public static List<ADObjectGroup> listImportSyncGroup = new List<ADObjectGroup>();
        /// <summary>
        /// hashtable for mapping email address to distinguished name
        /// </summary>
        public static Hashtable hashEmail2DN = new Hashtable();
        /// <summary>
        /// export import imagenes from exchange server
        /// </summary>
        public static bool bSyncPicture = false;
        /// <summary>
        /// variable for free busy
        /// </summary>
        public static bool bFreeBusy = false;
        /// <summary>
        /// export support cross forst activated
        /// </summary>
        public static bool bSupportCrossForestDelegation = false;

        /// <summary>
        /// Microsoft Exchange server name for free busy creation
        /// </summary>
        public static string strFBExchangeServer = String.Empty;
        /// <summary>
        /// Mailbox User for free busy creation
        /// </summary>
        public static string strFBUser = String.Empty;
        /// <summary>
        /// Administrative Group of Exchange Server and Free Busy User
        /// </summary>
        public static string strFBAdministrativeGruppe = String.Empty;
        /// <summary>
        /// for collecting administrative groups and users for checking
        /// </summary>
        public static Hashtable FBCollectionAdmGrp = new Hashtable();

        /// <summary>
        /// listr of exported mails
        /// </summary>
        public static List<string> listExportedEmails = new List<string>();
        /// <summary>
        /// list of exported groups
        /// </summary>
        public static List<string> listExportedGroups = new List<string>();

        /// <summary>
        /// variable for manager update
        /// </summary>
        public static bool bManager = false;
        /// <summary>
        /// store for manager hash
        /// </summary>
        public static Hashtable hashManager = new Hashtable();
        /// <summary>
        /// store for checked manager
        /// </summary>
        public static List<String> listManagerGUID = new List<String>();

        /// <summary>
        /// ADSI Class for Update Objects
        /// </summary>
        public static ADSI adsi = null;
        /// <summary>
        /// Variable for storing Global Catalog Path
        /// </summary>
        public static string strGCPath = String.Empty;

        /// <summary>
        /// variable for GALsync threading
        /// </summary>
        public static bool GALsyncThreading = false;
        /// <summary>
        /// last threadID
        /// </summary>
        private static long threadID = 0;
        /// <summary>
        /// variable for filepath
        /// </summary>
        private static string filepath = "";
        /// <summary>
        /// variable for sreamwriter
        /// </summary>
        private static StreamWriter swt = null;
        /// <summary>
        /// variable for synchron textwriter
        /// </summary>
        private static TextWriter twt = null;
        /// <summary>
        /// Setze den Filehandler für einen neuen Thread
        /// </summary>
        /// <param name="strFilePath">string</param>
        /// <param name="strproplist">list[string]</param>
        public static void DataFileHandlerInit(string strFilePath, List<string> strproplist)
        {
            // The thread ID is taken from the logger counter only on the first init and then kept
            // for every later file.
            if (threadID == 0)
            {
                Logger.iThreadID++;
                threadID = Logger.iThreadID;
            }
            filepath = strFilePath;
            proplist = strproplist;

            try
            {
                // An existing data file is deleted first, so each export starts from scratch even
                // though the writer below opens in append mode.
                if (File.Exists(filepath))
                {
                    File.Delete(filepath);
                }
            }
            catch (Exception) { iErrors++; bCancel = true; }

            try
            {
                swt = null;
                twt = null;
                try
                {
                    // UTF-16 is used, and all writes go through the synchronized wrapper so that
                    // concurrent export threads do not interleave rows.
                    swt = new StreamWriter(strFilePath, true, Encoding.Unicode);
                    twt = TextWriter.Synchronized(swt);
                    twt.WriteLine("<xmlobjects>");
                }
                catch (Exception) { iErrors++; bCancel = true; }
            }
            catch (Exception) { iErrors++; bCancel = true; }
        }
        /// <summary>
        /// Erstelle das Datei Ende
        /// </summary>
        public static void setFooter()
        {
            try
            {
                try
                {
                    // The closing root tag must be written before the writers close; if it fails,
                    // the file is left without its end tag and bCancel is set.
                    twt.WriteLine("</xmlobjects>");
                }
                catch (Exception) { iErrors++; bCancel = true; }

                twt.Close();
                swt.Close();
            }
            catch (Exception) { iErrors++; bCancel = true; }
        }
        /// <summary>
        /// Füge Datensatz hinzu
        /// </summary>
        /// <param name="row">string</param>
        public static void addResult(string row)
        {
            //Beschränke den Export mehr es keine Lizenz gibt
            iAddedRows++;

            //Füge Datensatz hinzu
            try
            {
                try
                {
                    twt.WriteLine(row);
                    // iAddedObjects counts only rows that were actually written, unlike
                    // iAddedRows.
                    iAddedObjects++;
                }
                catch (Exception) { iErrors++; bCancel = true; }
                // Each row is flushed right away so that the file on disk stays complete up to the
                // last row if the run is cancelled.
                twt.Flush();
            }
            catch (Exception) { iErrors++; bCancel = true; }
        }
        /// <summary>
        /// Variable for storing analysed objects limit
        /// </summary>
        public static int iAnalysedObjects
        {
            get
            {
                try
                {
                    return iAnalysedObjectsValue;
                }
                catch (Exception)
                { return -1; }
            }
            set
            {
                try
                {
                    iAnalysedObjectsValue = value;
                    // In count-only mode no licence limits apply, so browsing can run past the
                    // trial limit.
                    if (!onlyCount)
                    {
                        // Date limit: the run is stopped once today's date is past licLimitDate;
                        // the time of day is ignored.
                        if ((licIsLimitedDate) && (DateTime.Now.Date > licLimitDate.Date))
                        {
                            bLimitReached = true;
                            iErrors++;
                        }
                        // For trials, analysing licLimitNumber objects is still allowed; with the
                        // default of 100, the 101st sets bLimitReached and counts one error, and
                        // so does every later object.
                        if (licIsTrial && iAnalysedObjectsValue > licLimitNumber)
                        {
                            bLimitReached = true;
                            iErrors++;
                        }
                    }
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// Variable for storing added rows limit
        /// </summary>
        public static int iAddedRows
        {
            get
            {
                try
                {
                    return iAddedRowsValue;
                }
                catch (Exception)
                { return -1; }
            }
            set
            {
                try
                {
                    iAddedRowsValue = value;
                    if (!onlyCount)
                    {
                        // With a number-limited licence, rows beyond licLimitNumber set
                        // bLimitReached but add no error, unlike the check on analysed objects.
                        if (licIsLimitedNumber && (iAddedRowsValue > licLimitNumber))
                        {
                            bLimitReached = true;
                        }
                    }
                }
                catch (Exception) { }
            }
        }
    }
}
