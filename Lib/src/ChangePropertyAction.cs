using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections;

namespace Lib
{
    /// <summary>
    /// stores configuration for changing AD objects
    /// </summary>
    public class ChangePropertyAction
    {
        /// <summary>
        /// Defaults to false when a rule is built without setting it or the XML has no value for
        /// it.
        /// </summary>
        private bool bChangeActionActive;

        /// <summary>
        /// broadcast the state of the action
        /// </summary>
        [XmlElement(IsNullable = false)]
        public bool BChangeActionActive
        {
            get { return bChangeActionActive; }
            set { bChangeActionActive = value; }
        }

        private string propertyName;

        /// <summary>
        /// store the name of the property
        /// </summary>
        [XmlElement(IsNullable = false)]
        public string PropertyName
        {
            get { return propertyName; }
            set { propertyName = value; }
        }

        /// <summary>
        /// mode to change the property
        /// </summary>
        public enum ChangePropertyActionMode : int {RandomValue, ClearValue, AdvancedValue};
        /// <summary>
        /// An unset mode is RandomValue (0).
        /// </summary>
        private ChangePropertyActionMode propertyActionMode;
        /// <summary>
        /// how to change the object (Random, ClearValue or Value)
        /// </summary>
        [XmlElement(IsNullable = false)]
        public ChangePropertyActionMode PropertyActionMode
        {
            get { return propertyActionMode; }
            set { propertyActionMode = value; }
        }

        private string advancedValue;
        /// <summary>
        /// advanced value used when ChangePropertyActionMode is set to Advanced
        /// </summary>
        [XmlElement(IsNullable = false)]
        public string AdvancedValue
        {
            get { return advancedValue; }
            set { advancedValue = value; }
        }

        /// <summary>
        /// simple constructor
        /// </summary>
        /// <param name="PropertyName"></param>
        public ChangePropertyAction(string PropertyName)
        {
            // Mode, AdvancedValue and the active flag keep their defaults; only the name is set.
            this.PropertyName = PropertyName;
        }

        /// <summary>
        /// standard constructor
        /// </summary>
        public ChangePropertyAction()
        {
        }
    }

    /// <summary>
    /// compare configured ChangeObjectActions
    /// </summary>
    public class ChangePropertyActionCompare : IComparer<ChangePropertyAction>
    {
        int IComparer<ChangePropertyAction>.Compare(ChangePropertyAction x, ChangePropertyAction y)
        {
            // Orders rules by property name ignoring case, using the current culture. A null
            // PropertyName sorts before any name, but a null rule throws.
            return (new CaseInsensitiveComparer()).Compare(x.PropertyName, y.PropertyName);
        }
    }

    /// <summary>
    /// compare objects by length
    /// </summary>
    public class DeleteObjectLengthCompare : IComparer<string>
    {
        int IComparer<string>.Compare(string x, string y)
        {
            // Arguments are swapped, so longer strings come first: lengths 12 and 5 put the
            // 12-character string first. Only lengths are compared, so case does not matter, and
            // strings of equal length compare as equal.
            return (new CaseInsensitiveComparer()).Compare(y.Length, x.Length);
        }
    }

    /// <summary>
    /// stores one action to change an AD object
    /// </summary>
    public class ChangePropertyAttributes
    {
        private string strPropertyName;
        private string strAdvValue;
        private bool bIsSingleValued;
        private System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax adsynSyntax;
        /// <summary>
        /// Both constructors start this as an empty list, so it is null only if a caller sets it to
        /// null.
        /// </summary>
        private List<object> objOldValue;

        /// <summary>
        /// AD property to change
        /// </summary>
        public string StrPropertyName
        {
            get { return strPropertyName; }
            set { strPropertyName = value; }
        }

        /// <summary>
        /// change the property to advanced value
        /// </summary>
        public string StrAdvValue
        {
            get { return strAdvValue; }
            set { strAdvValue = value; }
        }

        /// <summary>
        /// flag to indicate, taht the corresponding schema property is single valued
        /// </summary>
        public bool BIsSingleValued
        {
            get { return bIsSingleValued; }
            set { bIsSingleValued = value; }
        }

        /// <summary>
        /// ADSI syntax for the property
        /// </summary>
        public System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax ADSynSyntax
        {
            get { return adsynSyntax; }
            set { adsynSyntax = value; }
        }

        /// <summary>
        /// holds eventually value of the property to restore
        /// </summary>
        public List<object> ObjOldValue
        {
            get { return objOldValue; }
            set { objOldValue = value; }
        }

        /// <summary>
        /// initial constructor
        /// </summary>
        /// <param name="PropertyName"></param>
        /// <param name="BIsSingleValued"></param>
        /// <param name="ADSynSyntax"></param>
        public ChangePropertyAttributes(string PropertyName, bool BIsSingleValued, System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax ADSynSyntax)
        {
            this.StrPropertyName = PropertyName;
            this.BIsSingleValued = BIsSingleValued;
            this.ADSynSyntax = ADSynSyntax;
            this.ObjOldValue = new List<object>();
        }

        /// <summary>
        /// default constructor
        /// </summary>
        public ChangePropertyAttributes()
        {
            // The old-value list is never null after construction.
            this.ObjOldValue = new List<object>();
        }
    }

    /// <summary>
    /// compare ChangePropertyAttributes
    /// </summary>
    public class ChangeActionAttributesCompare : IComparer<ChangePropertyAttributes>
    {
        int IComparer<ChangePropertyAttributes>.Compare(ChangePropertyAttributes x, ChangePropertyAttributes y)
        {
            // Same ordering as ChangePropertyActionCompare, but by StrPropertyName.
            return (new CaseInsensitiveComparer()).Compare(x.StrPropertyName, y.StrPropertyName);
        }
    }
}
