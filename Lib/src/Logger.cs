/*
 * Writes log entries as XML fragments into UTF-16 text files, in a folder taken from Config or,
 * failing that, beside the common application data path. LoggerInit closes any open file, picks a
 * new timestamped name, opens a synchronized writer and writes an XML declaration; Log calls it
 * lazily when no writer is open, appends one flushed log element per call and starts a new file
 * once the current one passes the size cap. Close releases both writers, clears the path so the
 * next init picks a new name, and grants the current Windows user full control on the closed file.
 * Log, LoggerInit and Close are synchronized on the Logger type, so calls from several threads run
 * one at a time, and almost every failure is swallowed instead of reaching the caller.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Runtime.CompilerServices;

namespace Lib
{
    /// <summary>
    /// Log Class for Logging
    /// </summary>
    public static class Logger
    {
        /// <summary>
        /// event for gui messages
        /// </summary>
        public static event GuiEventHandler GuiEvent;

        /// <summary>
        /// Enables or Disables Logging.
        /// </summary>
        /// <value><c>true</c> if logging; otherwise, <c>false</c>.</value>
        public static bool Logging
        {
            // Reads the backing flag only; the check that Log and LoggerInitOnce make goes through
            // this getter.
            get { return blogging; }
            set 
            { 
                // Setting true only sets the flag; no file is opened until the next Log call finds
                // no writer and calls LoggerInit.
                blogging = value;
                // Turning logging off closes the current file at once, so a later switch back on
                // always starts a new file with a new name.
                try { if (blogging == false) { Close(); } }
                catch (Exception) { }

            }
        }
        /// <summary>
        /// Per-thread re-entry guard: while this thread is inside LoggerInitOnce, a Log call made
        /// by Config loading reaches LoggerInit again and returns at once instead of recursing.
        /// </summary>
        [ThreadStatic] private static bool initializing;
        /// <summary>
        /// Schreibe Header von Logfile; a Config that fails while the logger starts logs through
        /// Log, which must not start the logger again.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void LoggerInit(string policyName)
        {
            // The synchronized lock is re-entrant for the same thread, so only this flag stops the
            // nested init; that nested Log then finds no writer and its entry is dropped by its
            // catch.
            if (initializing) { return; }
            initializing = true;
            // The finally clears the guard even when initialization throws, so a later call can
            // try again.
            try { LoggerInitOnce(policyName); } finally { initializing = false; }
        }
        /// <summary>
        /// Does the real start-up; only LoggerInit calls it, inside the lock and the re-entry
        /// guard.
        /// </summary>
        private static void LoggerInitOnce(string policyName)
        {
            // With logging disabled nothing is loaded or opened and the previous file, if any,
            // stays as it is.
            if (Logging == true)
            {
                //load configuration
                Config conf = new Config().load();

                //if PolicyName is null, set default name
                if (String.IsNullOrEmpty(policyName))
                { policyname = "policyIsNULL"; }
                else
                { policyname = policyName; }

                //Initialize DataTable for LoggingLevel
                loggingLevelDataSetInit(conf);

                // Close also clears filepath, so the empty-path branch below runs on every init
                // and each init writes to a new file.
                Close();
                //Initialisiere Log Datei
                if (twt == null)
                {
                    // A failing Config load or StatusDirectory read falls back to the default
                    // folder used by the field initializer.
                    try
                    {
                        logfolder = new Config().load().StatusDirectory;
                    }
                    catch
                    {
                        // Drops the last path segment of CommonAppDataPath and appends a log files
                        // subfolder.
                        logfolder = Application.CommonAppDataPath.Substring(0, Application.CommonAppDataPath.LastIndexOf(Path.DirectorySeparatorChar)) + "\\log files";
                    }
                    //Create Folder if not exists
                    if (!Directory.Exists(logfolder))
                    {
                        // A failed CreateDirectory is ignored; the StreamWriter below then fails
                        // too, twt stays null and logging silently does nothing.
                        try
                        {
                            if (!Directory.Exists(logfolder))
                            {
                                Directory.CreateDirectory(logfolder);
                            }
                        }
                        catch (Exception) { }
                    }
                    try
                    {
                        // Name is log, then the timestamp, then x and a zero-padded random number,
                        // then .txt.
                        if (String.IsNullOrEmpty(filepath))
                        {
                            string strTimeStamp = createTimeStamp();
                            // Next(10000) yields 0 to 9999, at most four digits, so the padding
                            // below always adds at least one zero; 42 becomes 00042.
                            string strRandom = new Random().Next(10000).ToString();
                            for (; strRandom.Length < 5; )
                            {
                                strRandom = "0" + strRandom;
                            }
                            strTimeStamp += "x" + strRandom;
                            //Create File for logging
                            filepath = Path.Combine(logfolder, "log" + strTimeStamp + ".txt");
                        }
                    }
                    catch (Exception) { }

                    //Initialisiere Steam Writer
                    try
                    {
                        // Both writers are cleared first so that a failed open leaves them null,
                        // which Log takes as a sign to initialize again.
                        swt = null;
                        twt = null;
                        try
                        {

                            // Opens in append mode with UTF-16 encoding; since the name is new,
                            // this normally creates the file.
                            swt = new StreamWriter(filepath, true, Encoding.Unicode);
                            // The synchronized wrapper serializes writes made through twt; Close
                            // flushes and closes it before the underlying swt.
                            twt = TextWriter.Synchronized(swt);
                            string strInitXml = String.Empty;
                            //Create Logfile Content
                            try
                            {
                                // Yields an XML declaration naming utf-16, the WebName of
                                // Encoding.Unicode, with standalone set to yes; on failure an
                                // empty line is written instead.
                                strInitXml = new XmlDocument().CreateXmlDeclaration("1.0", Encoding.Unicode.WebName, "yes").OuterXml;
                            }
                            catch (Exception) { }
                            // Only this declaration is written up front; entries follow as sibling
                            // log elements with no enclosing root element.
                            twt.WriteLine(strInitXml);
                            twt.Flush();
                        }
                        catch (Exception) { }
                    }
                    catch (Exception) { }
                }
            }
        }
        private static bool blogging = true;
        /// <summary>
        /// threadID
        /// </summary>
        public static int iThreadID = 0;
        /// <summary>
        /// Dateipfad zum Log File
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
        /// variable for policyname
        /// </summary>
        private static string policyname = "";
        /// <summary>
        /// variable for information of logingfile size
        /// </summary>
        private static int CountLogEntries = 0;
        /// <summary>
        /// variable for max logfile size
        /// </summary>
        private static int maxLogFileSize = 104857600; //104.857.600 = 100MB

        /// <summary>
        /// Schließe den Handler
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void Close()
        {
            //Close Log und setze actyion neu
            string closedLogFile = String.Empty;
            // Any failure here keeps closedLogFile empty, so the permission step below is skipped.
            try
            {
                if (twt != null)
                {
                    // Flushing before Close makes sure buffered entries reach the file before the
                    // handles are released.
                    twt.Flush();
                    twt.Close();
                    twt = null;
                }
                if (swt != null)
                {
                    swt.Close();
                    swt = null;
                }
                // Remembers the closed path for the ACL step and blanks filepath, which forces
                // LoggerInit to choose a new name.
                closedLogFile = filepath;
                filepath = String.Empty;
            }
            catch (Exception) { }

            //Berechtige Datei
            try
            {
                // Runs only when a path was set, even if no writer had been opened for it.
                if (!String.IsNullOrEmpty(closedLogFile))
                {
                    // Get a file's ACL
                    string account = System.Environment.UserName;
                    //Get current User Name and give current user full access
                    FileInfo fInfo = new FileInfo(closedLogFile);
                    // Only the Access section is read and written back, so owner and audit
                    // settings are left untouched.
                    FileSecurity fSecurity = fInfo.GetAccessControl(AccessControlSections.Access);

                    // Adds an Allow FullControl rule for the current user name next to the rules
                    // already on the file.
                    fSecurity.AddAccessRule(new FileSystemAccessRule(account, FileSystemRights.FullControl, AccessControlType.Allow));

                    // Set the ACL back to the file.
                    fInfo.SetAccessControl(fSecurity);
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// erstelle Log Eintrag
        /// </summary>
        /// <param name="typ">LogEintragTyp</param>
        /// <param name="code">Code sollte vordefiniert sein und innerhalb eines Programmes eindeutig reprädosutierbar sein</param>
        /// <param name="meldung">meldung</param>
        /// <param name="exception">Exception Klasse</param>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void Log(LogEintragTyp typ, int code, string meldung, Exception exception, CallingMethod method, int thread)
        {
            // Every failure inside Log is caught here, so logging never throws to the caller; a
            // failing entry is simply lost.
            try
            {
                // The timestamp is taken before the Logging check, so it marks the time of the
                // call even when nothing is written.
                string strTimeStamp = createTimeStamp();

                //write Log to file
                if (Logging == true)
                {
                    // First use, or use after Close or a failed open, opens a new file; a null
                    // policy name becomes policyIsNULL in LoggerInitOnce.
                    if (twt == null)
                    {
                        LoggerInit(null);
                    }

                    // A null exception adds nothing; a null method still adds an empty methodText
                    // element.
                    string strException = doException2Xml(exception);
                    string strMethod = doCallingMethod2Xml(method);

                    string strMethodFullName = String.Empty;
                    try
                    {
                        // A null method leaves the source element empty instead of throwing.
                        if (method == null)
                        { strMethodFullName = String.Empty; }
                        else
                        { strMethodFullName = method.MethodNameFull; }
                    }
                    catch (Exception) { }

                    string strXmlLogEntry = String.Empty;

                    try
                    {
                        // Summary entries insert meldung without HTML encoding, so any markup it
                        // holds lands in the file as is; every other type encodes it.
                        if (typ == LogEintragTyp.Summary)
                        {
                            strXmlLogEntry = "<log>"
                            + "<timestamp>" + strTimeStamp + "</timestamp>"
                            + "<policy>" + HttpUtility.HtmlEncode(policyname) + "</policy>"
                            + "<typ>" + typ.ToString() + "</typ>"
                            + "<code>" + code.ToString() + "</code>"
                            + "<thread>" + thread.ToString() + "</thread>"
                            + "<source>" + strMethodFullName + "</source>"
                            + "<message>" + meldung + "</message>"
                            + strException + strMethod
                            + "</log>";
                        }
                        else
                        {
                            // policyname and meldung are encoded here, while strMethodFullName and
                            // the typ and code values are inserted as they are.
                            strXmlLogEntry = "<log>"
                                + "<timestamp>" + strTimeStamp + "</timestamp>"
                                + "<policy>" + HttpUtility.HtmlEncode(policyname) + "</policy>"
                                + "<typ>" + typ.ToString() + "</typ>"
                                + "<code>" + code.ToString() + "</code>"
                                + "<thread>" + thread.ToString() + "</thread>"
                                + "<source>" + strMethodFullName + "</source>"
                                + "<message>" + HttpUtility.HtmlEncode(meldung) + "</message>"
                                + strException + strMethod
                                + "</log>";
                        }
                    }
                    catch (Exception) { }

                    //Schreibe Log Punkt
                    try
                    {
                        // If building the entry failed, an empty line is written.
                        twt.WriteLine(strXmlLogEntry);
                    }
                    catch (Exception) { }
                    // Flushed after every entry so it is on disk before the next call; with twt
                    // null this throws and the outer catch drops the entry.
                    twt.Flush();
                    //Erstelle neue Log Datei, wenn über die maximalen Filesize ist
                    try
                    {
                        // The file size is read only after more than 500 entries, not on every
                        // write.
                        CountLogEntries++;
                        // The counter resets after each check whether the file rotated or not, so
                        // the size is checked every 501 entries.
                        if (CountLogEntries > 500)
                        {
                            // maxLogFileSize is 104857600 bytes, 100 MB.
                            FileInfo fi = new FileInfo(filepath);
                            if (fi.Length > maxLogFileSize)
                            {
                                // Close clears filepath, so the LoggerInit that follows opens a
                                // new file under the same policy name.
                                Close();
                                LoggerInit(policyname);
                            }
                            //update zero Log Entries
                            CountLogEntries = 0;
                        }
                    }
                    catch (Exception) { }
                }
            }
            catch (Exception) { }
        }
        
        /// <summary>
        /// Erstelle Log Timestamp
        /// </summary>
        /// <returns>string</returns>
        public static string createTimeStamp()
        {
            // Builds yyyyMMdd_HHmmss_fff from local time; any failure returns whatever was built
            // so far.
            string TimeStamp = "";
            try
            {
                DateTime obDT = DateTime.Now;
                // The year is used as it is; the other fields get a leading zero below ten.
                TimeStamp = obDT.Year.ToString();

                // For example March gives 03 and the 7th day gives 07.
                if (obDT.Month < 10)
                    TimeStamp = TimeStamp + "0" + obDT.Month.ToString() ;
                else TimeStamp += obDT.Month.ToString();

                if (obDT.Day < 10)
                    TimeStamp = TimeStamp + "0" + obDT.Day.ToString() + "_";
                else TimeStamp = TimeStamp + obDT.Day.ToString() + "_";

                if (obDT.Hour < 10)
                    TimeStamp = TimeStamp + "0" + obDT.Hour.ToString();
                else TimeStamp += obDT.Hour.ToString();

                if (obDT.Minute < 10)
                    TimeStamp = TimeStamp + "0" + obDT.Minute.ToString();
                else TimeStamp += obDT.Minute.ToString();

                if (obDT.Second < 10)
                    TimeStamp = TimeStamp + "0" + obDT.Second.ToString() + "_";
                else TimeStamp = TimeStamp + obDT.Second.ToString() + "_";

                // Padded to three digits, so 7 ms gives 007 and 45 ms gives 045.
                string strMilliSecond = obDT.Millisecond.ToString();
                for (;strMilliSecond.Length<3;) 
                { strMilliSecond = "0" + strMilliSecond; }
                TimeStamp += strMilliSecond;
            }
            catch (Exception) { }

            return TimeStamp;
        }
        /// <summary>
        /// erstelle Exception XML Struktur
        /// </summary>
        /// <param name="exception">System.Exception</param>
        /// <returns>string</returns>
        public static string doException2Xml(Exception exception)
        {
            // A null exception yields an empty string, so nothing is added to the entry.
            string strXmlEx = "";
            try
            {
                if (exception != null)
                {
                    // Each part has its own try, so one failing property gives an empty element
                    // while the others are still written.
                    try
                    {
                        string exmessages = GetExceptionMessages(exception);
                        strXmlEx += "<exmessage>" + HttpUtility.HtmlEncode(exmessages) + "</exmessage>";
                    }
                    catch (Exception) { strXmlEx += "<exmessage></exmessage>"; }

                    try
                    {
                        strXmlEx += "<exsource>" + HttpUtility.HtmlEncode(exception.Source) + "</exsource>";
                    }
                    catch (Exception) { strXmlEx += "<exsource></exsource>"; }

                    try
                    {
                        strXmlEx += "<exstacktrace>" + HttpUtility.HtmlEncode(exception.StackTrace) + "</exstacktrace>";
                    }
                    catch (Exception) { strXmlEx += "<exstacktrace></exstacktrace>"; }
                }
            }
            catch (Exception ex)
            { strXmlEx = GetExceptionMessages(ex); }
            // On an outer failure the raw exception text is returned without an XML wrapper.
            return strXmlEx;
        }
        /// <summary>
        /// erstelle CallingMethod XML Struktur
        /// </summary>
        /// <param name="method">Lib.CallingMethod</param>
        /// <returns>string</returns>
        public static string doCallingMethod2Xml(CallingMethod method)
        {
            string strXmlMethod = "";
            try
            {
                // A null method still produces an empty methodText element, so each entry built by
                // Log carries one.
                if (method != null)
                {
                    try
                    {
                        strXmlMethod += "<methodText>" + HttpUtility.HtmlEncode(method.Text) + "</methodText>";
                    }
                    catch (Exception) { strXmlMethod += "<methodText></methodText>"; }
                }
                else
                { strXmlMethod += "<methodText></methodText>"; }
            }
            catch (Exception ex)
            { strXmlMethod = GetExceptionMessages(ex); }
            return strXmlMethod;
        }
        /// <summary>
        /// Ermittle die Exceptionmeldung ohne doppelten Text
        /// </summary>
        /// <param name="ex">Exception</param>
        /// <returns>string</returns>
        public static string GetExceptionMessages(Exception ex)
        {
            //get all exception message strings
            string sMsg = ex.Message;

            // Recursion appends every inner exception message, one per line, outermost first; a
            // null ex throws here.
            if (ex.InnerException != null)
                sMsg += Environment.NewLine + GetExceptionMessages(ex.InnerException);

            //check with duplicated messages
            string[] strArray = System.Text.RegularExpressions.Regex.Split(sMsg, Environment.NewLine);
            // Each later line equal to an earlier one is set to null, so only the first copy of a
            // message is kept; outer A with inner A gives A.
            for (int i = 0; i < strArray.Length; ++i)
            {
                for (int u = i + 1; u < strArray.Length; u++)
                {
                    if (strArray[u] == strArray[i])
                    { strArray[u] = null; }
                }
            }
            //build new log message
            sMsg = null;
            // Rejoins the surviving lines with newlines and no trailing separator.
            for (int i = 0; i < strArray.Length; i++)
            {
                if (strArray[i] != null)
                {
                    if (sMsg != null) sMsg += Environment.NewLine;
                    sMsg += strArray[i];
                }
            }
            return sMsg;
        }

        /// <summary>
        /// Variable for storing Loggingl Level
        /// </summary>
        public static int LoggingLevel 
        {
            // Returns the stored level, which loggingLevelDataSetInit sets directly without the
            // clamp below.
            get { return loggingLevel; }
            // Values above 2 are capped, so setting 3 stores 2; values below 0 are not changed.
            set { loggingLevel = ((value > 2) ? 2 : value); }
        }
        /// <summary>
        /// dataset for LoggingLevel
        /// </summary>
        public static DataSet dsLoggingLevel = new DataSet();

        /// <summary>
        /// init dataset for Logging Levels
        /// </summary>
        public static void loggingLevelDataSetInit(Config LoggerConfig)
        {
            // Also sets the current level from a newly loaded Config, or 1 if loading fails.
            try
            {
                //initialize LoggingLevelTable
                try
                {
                    loggingLevel = new Config().load().LoggingLevel;
                }
                catch
                { loggingLevel = 1; }

                //dataset LoggingLevel erstellen
                dsLoggingLevel = new DataSet();
                // Table 0 lists the four level IDs 0 to 3 with display names.
                dsLoggingLevel.Tables.Add("logginglevel");
                dsLoggingLevel.Tables[0].Columns.Add("LoggingLevelID", System.Type.GetType("System.Int32"));
                dsLoggingLevel.Tables[0].Columns.Add("LoggingLevelName", System.Type.GetType("System.String"));
                dsLoggingLevel.Tables[0].Rows.Add(new object[] { 0, "Step by Step (biggest Logfiles!)" });
                dsLoggingLevel.Tables[0].Rows.Add(new object[] { 1, "Debug/Developement" });
                dsLoggingLevel.Tables[0].Rows.Add(new object[] { 2, "Information" });
                dsLoggingLevel.Tables[0].Rows.Add(new object[] { 3, "Errors and Warnings only" });

                // Table 1 maps each entry type to the level that lists it; Warning, Error, Blank,
                // Summary, System, ProcessData and DirectoryData all sit at level 3.
                dsLoggingLevel.Tables.Add("LoggingLevelSetTypeLevel");
                dsLoggingLevel.Tables[1].Columns.Add("LoggingLevelID", System.Type.GetType("System.Int32"));
                dsLoggingLevel.Tables[1].Columns.Add("LoggingLevelType", System.Type.GetType("Lib.LogEintragTyp"));
                dsLoggingLevel.Tables[1].Rows.Add(new object[] { 0, LogEintragTyp.FullDetailed });
                dsLoggingLevel.Tables[1].Rows.Add(new object[] { 1, LogEintragTyp.Debug });
                dsLoggingLevel.Tables[1].Rows.Add(new object[] { 2, LogEintragTyp.Information });
                dsLoggingLevel.Tables[1].Rows.Add(new object[] { 3, LogEintragTyp.Warning });
                dsLoggingLevel.Tables[1].Rows.Add(new object[] { 3, LogEintragTyp.Error });
                dsLoggingLevel.Tables[1].Rows.Add(new object[] { 3, LogEintragTyp.Blank });
                dsLoggingLevel.Tables[1].Rows.Add(new object[] { 3, LogEintragTyp.Summary });
                dsLoggingLevel.Tables[1].Rows.Add(new object[] { 3, LogEintragTyp.System });
                dsLoggingLevel.Tables[1].Rows.Add(new object[] { 3, LogEintragTyp.ProcessData });
                dsLoggingLevel.Tables[1].Rows.Add(new object[] { 3, LogEintragTyp.DirectoryData });
            }
            catch (Exception ex)
            { throw ex; }
        }
        /// <summary>
        /// Default used until loggingLevelDataSetInit or the setter changes it.
        /// </summary>
        private static int loggingLevel = 1;

        /// <summary>
        /// The full Path of Log File Folder
        /// </summary>
        public static string logfolder = Application.CommonAppDataPath.Substring(0, Application.CommonAppDataPath.LastIndexOf(Path.DirectorySeparatorChar)) + "\\log files";
    }
}
