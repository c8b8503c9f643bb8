/*
 * Gives a read-only view of one PSPropertyInfo from a PSObject, passing its name, value, value
 * type name and access flags straight through. Nothing is copied at construction; each getter
 * reads the wrapped info when called. The parameterless constructor leaves PSPropertyInfo null
 * until the internal setter assigns it.
 */
using System;
using System.Management;

using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Timers;

using WelleNix.ExchangeCommunications;

namespace WelleNix.PowerShellObjects {
    public class PowerShellObjectProperty {
        internal PSPropertyInfo PSPropertyInfo {
            get;
            set;
        }

        public PowerShellObjectProperty() { }

        public PowerShellObjectProperty(PSPropertyInfo PSPropertyInfo) {
            this.PSPropertyInfo = PSPropertyInfo;
        }

        public Object Value {
            get { return this.PSPropertyInfo.Value; }
        }
        public string Name {
            get { return this.PSPropertyInfo.Name; }
        }
        public bool IsGettable {
            get { return this.PSPropertyInfo.IsGettable; }
        }
        public bool IsInstance {
            get { return this.PSPropertyInfo.IsInstance; }
        }
        public bool IsSettable {
            get { return this.PSPropertyInfo.IsSettable; }
        }
        public string TypeNameOfValue {
            get { return this.PSPropertyInfo.TypeNameOfValue; }
        }
    }
}
