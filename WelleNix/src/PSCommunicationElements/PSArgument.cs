using System;
using System.Management;

using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Collections.Generic;
using System.Timers;

using WelleNix.ExchangeCommunications;
using WelleNix.PowerShellObjects;
using System.Security.Cryptography.X509Certificates;

namespace WelleNix.PSCommunicationElements {
    /// <summary>
    /// Holds one positional argument as a list so a single value and several values share one
    /// representation.
    /// </summary>
    public class PSArgument {
        List<object> argumentValue = new List<object>();

        public PSArgument() { }

        /// <summary>
        /// Only a true object[] is split into separate values; a typed array such as int[] fails
        /// the cast, and a null argument throws on GetType.
        /// </summary>
        public PSArgument(object argumentValue, Boolean escapeString = false) {
            if (argumentValue.GetType().IsArray) {
                foreach (object nextMultiValue in (object[])argumentValue)
                    this.addValue(nextMultiValue, escapeString);
            } else
                this.setSingleValue(argumentValue, escapeString);
        }

       
        /// <summary>
        /// returns the ArgumentValue. 
        /// based on the number of items in the 'argumentValue' list, returns the array of values, the single value, or an empty object, if the list lenght = 0
        /// </summary>
        public object ArgumentValue {
            get {
                // With more than one value an object[] is returned, which callers detect through
                // GetType().IsArray; an empty list yields a bare object, never null.
                if (this.argumentValue.Count > 1)
                    return argumentValue.ToArray();
                else if (this.argumentValue.Count == 1)
                    return argumentValue[0];
                else
                    return new object();
            }
        }
        /// <summary>
        /// sets the argument value for a SINGLE value. clears the 'argumentValue' list and adds the given object to the list
        /// </summary>
        /// <param name="newSingleValue"></param>
        public void setSingleValue(object newSingleValue, Boolean escapeString = false) {
            // Escaping casts the value to string, so a non-string value with escapeString set
            // throws InvalidCastException.
            object escapedString = newSingleValue;
            if (escapeString)
                escapedString = this.escapeString(escapedString);
            this.argumentValue.Clear();
            this.argumentValue.Add(escapedString);
        }
        /// <summary>
        /// adds a next value to the 'argumentValue' list
        /// </summary>
        /// <param name="nextMultiValue"></param>
        public void addValue(object nextMultiValue, Boolean escapeString = false) {
            object escapedString = nextMultiValue;
            if (escapeString)
                escapedString = this.escapeString(escapedString);
            this.argumentValue.Add(escapedString);
        }

        /// <summary>
        /// Wraps the text in double quotes and prefixes backticks, inner quotes and dollar signs
        /// with a backtick, so "a$b" becomes "\"a`$b\"".
        /// </summary>
        private object escapeString(object inputString) {
            object outputString = inputString;
            
            outputString = "\"" + ((string)outputString).Replace("`", "``").Replace("\"", "`\"") + "\"";
            // This runs after the quotes are added, which is fine because the added quotes contain
            // no dollar sign.
            outputString = ((string)outputString).Replace("$", "`$");
            return outputString;
        }
    }
}
