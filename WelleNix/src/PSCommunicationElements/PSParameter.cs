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
    /// A named parameter whose value is kept as a list, so both single and multiple values fit.
    /// </summary>
    public class PSParameter {
        string parameterName;
        List<object> parameterValue = new List<object>();

        public PSParameter() { }

        /// <summary>
        /// Only object[] is split; other arrays throw on the cast and a null value throws on
        /// GetType.
        /// </summary>
        public PSParameter(string parameterName, object parameterValue, Boolean escapeString = false) {
            this.ParameterName = parameterName;
            if (parameterValue.GetType().IsArray) {
                foreach (object nextMultiValue in (object[])parameterValue)
                    this.addValue(nextMultiValue, escapeString);
            } else
                this.setSingleValue(parameterValue, escapeString);
        }

        /// <summary>
        /// gets or sets the parameter's name
        /// </summary>
        public string ParameterName {
            get { return this.parameterName; }
            set { this.parameterName = value; }
        }

        /// <summary>
        /// returns the ParameterValue. 
        /// based on the number of items in the 'parameterValue' list, returns the array of values, the single value, or an empty object, if the list lenght = 0
        /// </summary>
        public object ParameterValue {
            get {
                // More than one value returns object[], one returns it as is, and none returns a
                // bare object, never null.
                if (this.parameterValue.Count > 1)
                    return parameterValue.ToArray();
                else if (this.parameterValue.Count == 1)
                    return parameterValue[0];
                else
                    return new object();
            }
        }
        /// <summary>
        /// sets the parameter value for a SINGLE value. clears the 'parameterValue' list and adds the given object to the list
        /// </summary>
        /// <param name="newSingleValue"></param>
        public void setSingleValue(object newSingleValue, Boolean escapeString = false) {
            // Escaping requires a string value; any other type throws InvalidCastException.
            object escapedString = newSingleValue;
            if(escapeString)
                escapedString = this.escapeString(escapedString);
            this.parameterValue.Clear();
            this.parameterValue.Add(escapedString);
        }
        /// <summary>
        /// adds a next value to the 'parameterValue' list
        /// </summary>
        /// <param name="nextMultiValue"></param>
        public void addValue(object nextMultiValue, Boolean escapeString = false) {
            object escapedString = nextMultiValue;
            if (escapeString)
                escapedString = this.escapeString(escapedString);
            this.parameterValue.Add(escapedString);
        }

        /// <summary>
        /// Same escaping as PSArgument, e.g. a"b becomes "a`"b" with the outer quotes added.
        /// </summary>
        private object escapeString(object inputString) {
            object outputString = inputString;
            outputString = "\"" + ((string)outputString).Replace("\"", "`\"") + "\"";
            outputString = ((string)outputString).Replace("$", "`$");
            return outputString;
        }
    }
}
