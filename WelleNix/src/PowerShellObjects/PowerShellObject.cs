using System;
using System.Collections;
using System.Management;

using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Collections.Generic;
using System.Timers;

using WelleNix.ExchangeCommunications;
using System.Collections.ObjectModel;
using System.Linq;

namespace WelleNix.PowerShellObjects {
    /// <summary>
    /// Wraps a returned PSObject with a timestamp and lazily built views of its base object and
    /// properties.
    /// </summary>
    public class PowerShellObject {
        /// <summary>
        /// represents the object that was returned by the PowerShell process
        /// </summary>
        PSObject psObject;
        /// <summary>
        /// timestamp of when this object was returned by the PowerShell process (set when 'psObject' is set, ie 'this.PSObject=...')
        /// </summary>
        DateTime timeStamp;
        Hashtable baseObjectHashtable;
        PowerShellObjectPropertyCollection propertiesList;
        Hashtable properties;

        /// <summary>
        /// constructs a new instance of 'PowerShellObject' .
        /// automatically sets value 'psObject' with a new value of type 'PSObject'
        /// </summary>
        public PowerShellObject() {
            this.PSObject = new PSObject();
        }

        /// <summary>
        /// constructs a new instance of 'PowerShellObject' .
        /// sets 'psObject' with PSObject
        /// </summary>
        /// <param name="PSObject">value for 'psObject'</param>
        public PowerShellObject(PSObject PSObject) {
            this.PSObject = PSObject;
        }

        /// <summary>
        /// gets or sets the PSObject
        /// </summary>
        public PSObject PSObject {
            get { return this.psObject; }
            // Replacing the PSObject does not reset the cached hashtable or property lists, so
            // they keep describing the earlier object.
            set {
                this.psObject = value;
                this.TimeStamp = DateTime.Now;
            }
        }
        /// <summary>
        /// gets or sets the TimeStamp
        /// </summary>
        public DateTime TimeStamp {
            get { return this.timeStamp; }
            set { this.timeStamp = value; }
        }

        /// <summary>
        /// wrapper for PSObject.BaseObject property
        /// </summary>
        public object BaseObject {
            get { return this.PSObject.BaseObject; }
        }
        /// <summary>
        /// wrapper for PSObject.ImmediateBaseObject property
        /// </summary>
        public object ImmediateBaseObject {
            get { return this.PSObject.ImmediateBaseObject; }
        }
        /// <summary>
        /// wrapper for PSObject.Typenames property
        /// </summary>
        public string[] TypeNames {
            get { return this.PSObject.TypeNames.ToArray<string>(); }
        }

        /// <summary>
        /// gets or sets the BaseObjectHashtable
        /// </summary>
        public Hashtable BaseObjectHashtable {
            // Built once on first read and cached; later changes to the base object are not
            // reflected.
            get {
                try {
                    if (this.baseObjectHashtable == null) {
                        this.baseObjectHashtable = new Hashtable();
                        // Only works when the base object is a collection of DictionaryEntry, e.g.
                        // a Hashtable; any failure is swallowed and the partly filled table is
                        // returned.
                        ICollection Collection = (ICollection)this.BaseObject;
                        DictionaryEntry[] CollectionArray = new DictionaryEntry[Collection.Count];

                        Collection.CopyTo(CollectionArray, 0);

                        for (int i = 0; i < CollectionArray.Length; i++) {
                            // A duplicate key throws, which stops the copy and leaves the entries
                            // added so far.
                            this.baseObjectHashtable.Add(CollectionArray[i].Key, CollectionArray[i].Value);
                        }
                    }

                } catch (Exception) { }
                return this.baseObjectHashtable;
            }
            set { this.baseObjectHashtable = value; }
        }

        /// <summary>
        /// gets or sets the PropertiesList
        /// </summary>
        public PowerShellObjectPropertyCollection PropertiesList {
            get {
                if (this.propertiesList == null)
                    this.propertiesList = new PowerShellObjectPropertyCollection(this.PSObject);
                return this.propertiesList;
            }
            set { this.propertiesList = value; }
        }
        /// <summary>
        /// gets or sets the Properties
        /// </summary>
        public Hashtable Properties {
            get {
                // Properties reuses the hashtable of the cached list, so both views share one
                // instance until either setter replaces it.
                if (this.propertiesList == null) {
                    this.propertiesList = new PowerShellObjectPropertyCollection(this.PSObject);
                    this.properties = this.propertiesList.properties;
                } else if (this.properties == null) {
                    this.properties = this.propertiesList.properties;
                }
                return this.properties;
            }
            set { this.properties = value; }
        }

        /// <summary>
        /// returns the ToString()-Value of PSObject.
        /// returns empty string if 'psObject' is null
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            string returnString = string.Empty;
            if (this.PSObject != null)
                returnString = this.PSObject.ToString();

            return returnString;
        }
    }
}
