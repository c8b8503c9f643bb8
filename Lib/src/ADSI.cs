using System;
using System.Collections;
using System.Collections.Generic;
using System.DirectoryServices.ActiveDirectory;
using System.DirectoryServices;
using System.Security.Principal;
using System.Xml.Serialization;
using System.IO;

namespace Lib
{
    /// <summary>
    /// provides general OU based functions
    /// </summary>
    public class ADSI
	{
		// Active Directory Schema class collections

        /// <summary>
        /// collection of all schema properties in user object
        /// </summary>
        public ReadOnlyActiveDirectorySchemaPropertyCollection adspcUser;

        /// <summary>
        /// collection of all schema properties in group object
        /// </summary>
        public ReadOnlyActiveDirectorySchemaPropertyCollection adspcGroup;

        /// <summary>
        /// collection of all schema properties in contact object
        /// </summary>
        public ReadOnlyActiveDirectorySchemaPropertyCollection adspcContact;

        /// <summary>
        /// collection of all schema properties in exchange distribution list object
        /// </summary>
        public ReadOnlyActiveDirectorySchemaPropertyCollection adspcMsExchDynamicDistributionList;

        /// <summary>
        /// collection of all schema properties in publicfolder object
        /// </summary>
        public ReadOnlyActiveDirectorySchemaPropertyCollection adspcPublicFolder;

		// Active Directory Schema properties hashtable
        /// <summary>
        /// hashtable with all schema properties as key and schema property object as value
        /// </summary>
        public Hashtable hashActiveDirectorySchemaProperty = new Hashtable();

        /// <summary>
        /// holds all single value properties
        /// </summary>
        public List<string> singleValuePropertiesList = new List<string>();

        /// <summary>
        /// holds all multi value properties
        /// </summary>
        public List<string> multiValuePropertiesList = new List<string>();

        /// <summary>
        /// holds all net (single and multi value)
        /// </summary>
        public List<string> AllPropertiesList = new List<string>();

        /// <summary>
        /// hashtable for schema property syntax
        /// </summary>
        public Hashtable hashActiveDirectorySchemaPropertySyntax = new Hashtable();

        /// <summary>
        /// flag to show, thatschema is available
        /// </summary>
        public bool bActiveDirectorySchemaAvailable = true;

        private bool bWrite2Log;

        /// <summary>
        /// ADSI constructor
        /// </summary>
		public ADSI()
		{
            // The constructor never throws. Every failed schema lookup is counted in
            // DataFileHandler.iErrors and leaves the matching collection null or the property
            // lists shorter, while bActiveDirectorySchemaAvailable stays true.
            bWrite2Log = false;
			bActiveDirectorySchemaAvailable = true;
			ActiveDirectorySchemaClass adsc;

			// Each schema class is read in its own try block, so one class that is missing or
			// unreadable does not stop the others from loading. A failure inside getSchemaClass is
			// counted there and counted again here, so one missing class raises iErrors by 2.
			try
			{
				// get all schema properties for the schema classes and write them to the collections
                adsc = this.getSchemaClass("user");
				// A null collection left here makes later Contains calls on it throw;
				// IsPropertyAvailable and IsPropertySingleValued catch that.
				if (adsc != null)
				   this.adspcUser = adsc.GetAllProperties();
				else
				    DataFileHandler.iErrors++;
			}
			catch (Exception)
			{
			    DataFileHandler.iErrors++;
			}
			try
			{
                // get all schema properties for the schema classes and write them to the collections
				adsc = this.getSchemaClass("group");
				if (adsc != null)
					this.adspcGroup = adsc.GetAllProperties();
				else
				    DataFileHandler.iErrors++;
			}
			catch (Exception)
			{
			    DataFileHandler.iErrors++;
			}
			try
			{
				// get all schema properties for the schema classes and write them to the collections
                adsc = this.getSchemaClass("contact");
				if (adsc != null)
					this.adspcContact = adsc.GetAllProperties();
				else
				    DataFileHandler.iErrors++;
			}
			catch (Exception)
			{
			    DataFileHandler.iErrors++;
			}
			try
			{
				// get all schema properties for the schema classes and write them to the collections
                adsc = this.getSchemaClass("msExchDynamicDistributionList");
				if (adsc !=  null)
					this.adspcMsExchDynamicDistributionList = adsc.GetAllProperties();
				else
				    DataFileHandler.iErrors++;
			}
			catch (Exception)
			{
			    DataFileHandler.iErrors++;
			}
			try
			{
				// get all schema properties for the schema classes and write them to the collections
                adsc = this.getSchemaClass("publicFolder");
				if (adsc != null)
					this.adspcPublicFolder = adsc.GetAllProperties();
				else
				    DataFileHandler.iErrors++;
			}
			catch (Exception)
			{
			    DataFileHandler.iErrors++;
			}

			// AllPropertiesList and the hashtable keep the order of ADProperties.allProperties and
			// hold only the names the current schema knows.
			try
			{
				// writes all schema definition properties into collections
                foreach (string s in ADProperties.allProperties)
				{
					// The per-name try lets one bad name be counted while the loop continues with
					// the next one.
					try
					{
						// getSchemaProperty returns null instead of throwing for unknown names, so
						// those are skipped without adding an error.
						ActiveDirectorySchemaProperty activeDirectorySchemaProperty = this.getSchemaProperty(s);
						// workaround for unavailable properties.
						if (activeDirectorySchemaProperty != null)
						{
							// The list is filled before the hashtable. A name listed twice throws
							// on Hashtable.Add, is counted once, and appears twice in
							// AllPropertiesList.
							this.AllPropertiesList.Add(s);
							// writes all schema properties to the hashtable
							// this is the global repository for schema properties
							// that can be changed
							this.hashActiveDirectorySchemaProperty.Add(s, activeDirectorySchemaProperty);

							// Multi-valued names end up only in AllPropertiesList.
							if (activeDirectorySchemaProperty.IsSingleValued)
							{
								// writes all single schema properties to the list
								this.singleValuePropertiesList.Add(s);
							}
						}
					}
					catch (Exception)
					{
					    DataFileHandler.iErrors++;
					}
				}
			}
			catch (Exception)
			{
			    DataFileHandler.iErrors++;
			}

			// This second pass asks the schema again for each name. The stored value is the enum
			// name of the syntax, e.g. ActiveDirectorySyntax.DirectoryString is stored as
			// "DirectoryString".
			try
			{
				// get the syntax of all schema properties and write them into a hashtable
                foreach (string s in ADProperties.allProperties)
				{
					try
					{
						ActiveDirectorySchemaProperty activeDirectorySchemaProperty = this.getSchemaProperty(s);
						if (activeDirectorySchemaProperty != null)
						{
							this.hashActiveDirectorySchemaPropertySyntax.Add(s, activeDirectorySchemaProperty.Syntax.ToString());
						}
					}
					catch (Exception)
					{
					    DataFileHandler.iErrors++;
					}
				}
			}
			catch (Exception)
			{
			    DataFileHandler.iErrors++;
			}
		}

        /// <summary>
        /// get a schema class for the given string
        /// </summary>
        /// <param name="className">a schema class name</param>
        /// <returns>a schema class object</returns>
        public ActiveDirectorySchemaClass getSchemaClass(string className)
        {
            ActiveDirectorySchemaClass activeDirectorySchemaClass = null;
            // Returns null after counting one error when the class is unknown or the schema cannot
            // be reached; callers must check for null. Each call binds to the current schema
            // again.
            try
            {
                activeDirectorySchemaClass = ActiveDirectorySchema.GetCurrentSchema().FindClass(className);
            }
            catch (Exception)
            {
                DataFileHandler.iErrors++;
            }
            return activeDirectorySchemaClass;
        }

        /// <summary>
        /// get a single schema property from the schema that has a well defined name
        /// </summary>
        /// <param name="propertyName">the schema property name</param>
        /// <returns>the corresponding schema property object</returns>
        public ActiveDirectorySchemaProperty getSchemaProperty(string propertyName)
        {
            ActiveDirectorySchemaProperty activeDirectorySchemaProperty = null;
            // Unlike the other lookups, a failure here is not counted in iErrors; null is the only
            // sign of it.
            try
            {
                activeDirectorySchemaProperty = ActiveDirectorySchema.GetCurrentSchema().FindProperty(propertyName);
            }
            catch (Exception)
            {
            }
			return activeDirectorySchemaProperty;
        }

        /// <summary>
        /// get all schema classes from the schema
        /// </summary>
        /// <returns>a collection of schema classes</returns>
        public ReadOnlyActiveDirectorySchemaClassCollection getSchemaClasses()
        {
            // Null after any failure, with one error counted.
            ReadOnlyActiveDirectorySchemaClassCollection readOnlyActiveDirectorySchemaClassCollection = null;
            try
            {
	        	readOnlyActiveDirectorySchemaClassCollection = ActiveDirectorySchema.GetCurrentSchema().FindAllClasses();
            }
            catch (Exception)
            {
			    DataFileHandler.iErrors++;
            }
			return readOnlyActiveDirectorySchemaClassCollection;
        }

        /// <summary>
        /// get all schema properties from the schema
        /// </summary>
        /// <returns>a collection of schema properties</returns>
		public ReadOnlyActiveDirectorySchemaPropertyCollection getSchemaProperties()
		{
			// Null after any failure, with one error counted.
			ReadOnlyActiveDirectorySchemaPropertyCollection readOnlyActiveDirectorySchemaPropertyCollection = null;	
            try
            {
			    readOnlyActiveDirectorySchemaPropertyCollection = ActiveDirectorySchema.GetCurrentSchema().FindAllProperties();
            }
            catch (Exception)
            {
			    DataFileHandler.iErrors++;
            }
			return readOnlyActiveDirectorySchemaPropertyCollection;
		}

        /// <summary>
        /// check, if a schema class has a given schema property
        /// </summary>
        /// <param name="SchemaClass">the schema class to check</param>
        /// <param name="SchemaProperty">the property  to check for</param>
        /// <returns>boolean, if the given schema class has the given property</returns>
		public bool IsPropertyAvailable(string SchemaClass, string SchemaProperty)
		{
			// Returns false for a null or empty argument and for a property the schema does not
			// know. Once the schema is flagged unavailable, any known property returns true
			// without checking the class.
			bool isAvailable = false;
			try
			{
				if (!String.IsNullOrEmpty(SchemaClass) && !String.IsNullOrEmpty(SchemaProperty))
				{
                    ActiveDirectorySchemaProperty activeDirectorySchemaProperty = this.getSchemaProperty(SchemaProperty);
					if (activeDirectorySchemaProperty != null)
					{					
						// The flag is only cleared by the catch below, and only this method reads
						// it.
						if (this.bActiveDirectorySchemaAvailable)
						{
							switch (SchemaClass)
							{	
								// "all" returns true if any of the five loaded classes has the
								// property.
								case "all":
									if (!this.bWrite2Log)
									{
										this.bWrite2Log = true;
									}
									// If any of these collections is null because the constructor
									// failed, Contains throws and the catch below returns true.
									if (this.adspcUser.Contains(activeDirectorySchemaProperty) || this.adspcGroup.Contains(activeDirectorySchemaProperty) || this.adspcContact.Contains(activeDirectorySchemaProperty) || this.adspcMsExchDynamicDistributionList.Contains(activeDirectorySchemaProperty) || this.adspcPublicFolder.Contains(activeDirectorySchemaProperty))
									{
										isAvailable = true;
									}
									break;
								case "user":
									if (this.adspcUser.Contains(activeDirectorySchemaProperty))
										isAvailable = true;
									break;
								case "group":
									if (this.adspcGroup.Contains(activeDirectorySchemaProperty))
										isAvailable = true;
									break;
								case "contact":
									if (this.adspcContact.Contains(activeDirectorySchemaProperty))
										isAvailable = true;
									break;
								case "msExchDynamicDistributionList":
									if (this.adspcMsExchDynamicDistributionList.Contains(activeDirectorySchemaProperty))
										isAvailable = true;
									break;
								case "publicFolder":
									if (this.adspcPublicFolder.Contains(activeDirectorySchemaProperty))
										isAvailable = true;
									break;
								default:
                                    // Other class names are looked up live. An unknown name gives
                                    // a null class and returns false.
                                    ActiveDirectorySchemaClass activeDirectorySchemaClass = this.getSchemaClass(SchemaClass);
									if (activeDirectorySchemaProperty != null && activeDirectorySchemaClass != null && activeDirectorySchemaClass.GetAllProperties().Contains(activeDirectorySchemaProperty))
										isAvailable = true;
									break;
							}
						}
						else
						{
							isAvailable = true;
						}
					}
				}
			}
			catch (Exception)
			{
				// This stays false for the life of this instance, so every later call for a known
				// property returns true.
				this.bActiveDirectorySchemaAvailable = false;
				isAvailable = true;
			}
			return isAvailable;
		}

        /// <summary>
        /// check, if a schema class of the object contains the schema property
        /// </summary>
        /// <param name="SchemaClass">the schema class of the object to check</param>
        /// <param name="SchemaProperty">the property to check</param>
        /// <returns>boolean, if the schema class contains the property</returns>
		public bool IsPropertySingleValued(string SchemaClass, string SchemaProperty)
		{
			// The result only tells whether the class contains the property. The property's own
			// IsSingleValued is not read here.
			bool classHasProperty = false;
			try
			{
				if (!String.IsNullOrEmpty(SchemaClass) && !String.IsNullOrEmpty(SchemaProperty))
				{

                    ActiveDirectorySchemaProperty activeDirectorySchemaProperty = this.getSchemaProperty(SchemaProperty);

					if (activeDirectorySchemaProperty != null)
					{
						// "all" has no case here; it goes to default, where a name the schema
						// lacks throws and ends as false.
						switch (SchemaClass)
						{
							case "user":
								if (this.adspcUser.Contains(activeDirectorySchemaProperty))
									classHasProperty = true;
								break;
							case "group":
								if (this.adspcGroup.Contains(activeDirectorySchemaProperty))
									classHasProperty = true;
								break;
							case "contact":
								if (this.adspcContact.Contains(activeDirectorySchemaProperty))
									classHasProperty = true;
								break;
							case "msExchDynamicDistributionList":
								if (this.adspcMsExchDynamicDistributionList.Contains(activeDirectorySchemaProperty))
									classHasProperty = true;
								break;
							case "publicFolder":
								if (this.adspcPublicFolder.Contains(activeDirectorySchemaProperty))
									classHasProperty = true;
								break;
							default:
                                ActiveDirectorySchemaClass activeDirectorySchemaClass = this.getSchemaClass(SchemaClass);
								if ((activeDirectorySchemaProperty != null) && activeDirectorySchemaClass.GetAllProperties().Contains(activeDirectorySchemaProperty))
									classHasProperty = true;
								break;
						}
					}

				}
			}
			catch (Exception)
			{
			    // Failures here return false and do not change bActiveDirectorySchemaAvailable.
			    DataFileHandler.iErrors++;
			}
			return classHasProperty;
		}
	}
}
