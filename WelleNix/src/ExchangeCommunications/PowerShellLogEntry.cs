/*
 * Holds one log record from the PowerShell command builders: its type, code, message, optional
 * exception, calling method and thread id. Static helpers turn an exception or a calling method
 * into small XML fragments. GetExceptionMessages walks the inner-exception chain and drops
 * repeated lines; doException2Xml uses it for the message element and passes every value through
 * HtmlEncode, so characters such as < and & cannot break the markup.
 */
using System;
using WelleNix.PowerShellObjects;

namespace WelleNix.ExchangeCommunications{
    public class PowerShellLogEntry{
        private DateTime timestamp;
        private LogEntryTyp typ;
        private String code;
        private String source;
        private String meldung;
        private Exception exception;
        private CallingMethod method;
        private int thread;

        public PowerShellLogEntry(){
        }

        /// <summary>
        /// Stores the numeric code as text, so 99999 becomes "99999" and entries from both
        /// constructors share one Code format.
        /// </summary>
        public PowerShellLogEntry(LogEntryTyp typ, int code, String meldung, Exception exception, CallingMethod method, int thread) {
            this.Typ = typ;
            this.Thread = thread;
            this.Code = code.ToString();
            this.Source = String.Empty;
            this.Meldung = meldung;
            this.Exception = exception;
            this.Method = method;
            // DateTime.Now records local time, so timestamps depend on the machine's time zone.
            this.Timestamp = DateTime.Now;
        }

        /// <summary>
        /// Takes the code as given, including null; otherwise identical to the numeric constructor.
        /// </summary>
        public PowerShellLogEntry(LogEntryTyp typ, String code, String meldung, Exception exception, CallingMethod method, int thread) {
            this.Typ = typ;
            this.Thread = thread;
            this.Code = code;
            this.Source = String.Empty;
            this.Meldung = meldung;
            this.Exception = exception;
            this.Method = method;
            this.Timestamp = DateTime.Now;
        }

        #region Getters und Setters

        public DateTime Timestamp{
            get { return timestamp; }
            set { timestamp = value; }
        }

        public LogEntryTyp Typ{
            get { return typ; }
            set { typ = value; }
        }

        public int Thread{
            get { return thread; }
            set { thread = value; }
        }

        public String Code{
            get { return code; }
            set { code = value; }
        }

        public String Source{
            get { return source; }
            set { source = value; }
        }

        public String Meldung{
            get { return meldung; }
            set { meldung = value; }
        }

        public Exception Exception{
            get { return exception; }
            set { exception = value; }
        }

        public CallingMethod Method{
            get { return method; }
            set { method = value; }
        }

        #endregion

        #region Helper Functions

        /// <summary>
        /// Returns an empty string when there is no exception. Each part has its own try, so a null
        /// Source, StackTrace or HelpLink, whose ToString call would throw, gives an empty element
        /// instead of losing the other elements. StackTrace is null for an exception that was never
        /// thrown.
        /// </summary>
        public static String doException2Xml(Exception exception){
            String result = "";

            try{
                if (exception != null){
                    try{
                        String strException = PowerShellLogEntry.GetExceptionMessages(exception);
                        result += "<exmessage>" + System.Web.HttpUtility.HtmlEncode(strException) + "</exmessage>";
                    }
                    catch (Exception){
                        result += "<exmessage></exmessage>";
                    }

                    try{
                        result += "<exsource>" + System.Web.HttpUtility.HtmlEncode(exception.Source.ToString()) + "</exsource>";
                    }
                    catch (Exception){
                        result += "<exsource></exsource>";
                    }

                    try{
                        result += "<exstacktrace>" + System.Web.HttpUtility.HtmlEncode(exception.StackTrace.ToString()) + "</exstacktrace>";
                    }
                    catch (Exception){
                        result += "<exstacktrace></exstacktrace>";
                    }

                    try{
                        result += "<exhelplink>" + System.Web.HttpUtility.HtmlEncode(exception.HelpLink.ToString()) + "</exhelplink>";
                    }
                    catch (Exception)   {
                        result += "<exhelplink></exhelplink>";
                    }
                }
            }
            catch (Exception exceptionCode){
                // If building fails outside the per-part guards, the partial XML is discarded and
                // replaced by plain message text.
                result = PowerShellLogEntry.GetExceptionMessages(exceptionCode);
            }
            return result;
        }

        /// <summary>
        /// Always yields exactly one methodText element, empty when the method or its text is
        /// missing.
        /// </summary>
        public static String doCallingMethod2Xml(CallingMethod method){
            String result = "";
            try{
                if (method != null){
                    try{
                        result += "<methodText>" + System.Web.HttpUtility.HtmlEncode(method.Text) + "</methodText>";
                    }
                    catch (Exception){
                        result += "<methodText></methodText>";
                    }
                }
                else{
                    result += "<methodText></methodText>";
                }
            }
            catch (Exception exception){
                result = PowerShellLogEntry.GetExceptionMessages(exception);
            }
            return result;
        }

        /// <summary>
        /// Collects Message from the exception and every inner exception, recursively, one per
        /// line, and then removes lines that repeat an earlier one.
        /// </summary>
        public static String GetExceptionMessages(Exception ex){
            // Ausgabe aller Fehlermeldungen
            String result = ex.Message;

            if (ex.InnerException != null){
                result += Environment.NewLine + PowerShellLogEntry.GetExceptionMessages(ex.InnerException);
            }

            //Doppelte Meldungen löschen, so weit es möglich ist.
            String[] strfullMeldung = System.Text.RegularExpressions.Regex.Split(result, Environment.NewLine);
            // Later duplicates are set to null and the first occurrence is kept. Example: messages
            // A, B, A give the lines A and B.
            for (int i = 0; i < strfullMeldung.Length; i++){
                for (int j = i + 1; j < strfullMeldung.Length; j++){
                    if (strfullMeldung[j] == strfullMeldung[i]){
                        strfullMeldung[j] = null;
                    }
                }
            }

            // Starting from null means no line break comes before the first kept line, and only
            // kept lines are joined.
            result = null;
            for (int i = 0; i < strfullMeldung.Length; i++){
                if (strfullMeldung[i] != null) {
                    if (result != null)
                        result += System.Environment.NewLine;
                    result += strfullMeldung[i];
                }
            }
            return result;
        }

        /// <summary>
        /// Declared without override, so it hides Object.ToString instead of replacing it; only
        /// calls through a PowerShellLogEntry-typed reference return the empty string.
        /// </summary>
        public String ToString() {
            return String.Empty;
        }

        #endregion
    }
}
