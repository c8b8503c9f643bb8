/*
 * Turns a PSObject's properties into two parallel views: a list of PowerShellObjectProperty
 * wrappers and a Hashtable mapping each name to its value. The PSObject constructor fills both
 * once, and add appends to both later. Callers look entries up either by case-insensitive name or
 * by list position.
 */
using System;
using System.Collections;
using System.Management;

using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Collections.Generic;
using System.Timers;

using WelleNix.ExchangeCommunications;

namespace WelleNix.PowerShellObjects {
    public class PowerShellObjectPropertyCollection {
        public List<PowerShellObjectProperty> propertieslist = new List<PowerShellObjectProperty>();
        public Hashtable properties = new Hashtable();

        public PowerShellObjectPropertyCollection() { }

        public PowerShellObjectPropertyCollection(PSObject PSObject) {
            this.generateProperties(PSObject.Properties);
        }

        private void generateProperties(PSMemberInfoCollection<PSPropertyInfo> Properties) {
            this.propertieslist = new List<PowerShellObjectProperty>();
            this.properties = new Hashtable();

            try {
                foreach (PSPropertyInfo property in Properties) {
                    try {
                        PowerShellObjectProperty PSObjectPropertyObject = new PowerShellObjectProperty(property);
                        this.propertieslist.Add(PSObjectPropertyObject);
                        // The wrapper is already in the list when this runs. If reading Value
                        // throws or the name is already a key, the entry is skipped for the
                        // Hashtable only.
                        this.properties.Add(PSObjectPropertyObject.Name, PSObjectPropertyObject.Value);
                    } catch (Exception) { }
                }
            } catch (Exception) { }
        }

        public PowerShellObjectProperty getValueByKey(string key) {
            // Both sides are lowercased, so "Name" matches "name". Returns null when nothing
            // matches.
            return this.propertieslist.Find(prop => prop.Name.ToLower().Equals(key.ToLower()));
        }
        public PowerShellObjectProperty getValueByIndex(int index) {
            return this.propertieslist[index];
        }

        public Boolean add(PowerShellObjectProperty newItem) {
            Boolean result = true;

            try {
                this.propertieslist.Add(newItem);
                // A duplicate name makes this throw after the list add, so add returns false while
                // the item stays in the list.
                this.properties.Add(newItem.Name, newItem.Value);
            } catch (Exception) {
                result = false;
            }

            return result;
        }
    }
}
