/*
 * Provides one lazily created ADSchemaCache holding a public UserPropertyList, plus static lookups
 * against the current directory schema through ActiveDirectorySchema.GetCurrentSchema. Each lookup
 * fetches the schema again and returns null on any exception.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.ActiveDirectory;

namespace Lib
{
    public class ADSchemaCache
    {
        #region Singleton

        private static ADSchemaCache _instance;

        private ADSchemaCache()
        {
        }

        public static ADSchemaCache getInstance()
        {
            // The first call creates the instance, and every later call returns that same object.
            if (_instance == null)
            {
                _instance = new ADSchemaCache();
            }
            return _instance;
        }

        static ADSchemaCache()
        {
        }
        #endregion

        /// <summary>
        /// Starts empty and is filled only by callers; since there is one instance, every
        /// getInstance caller shares it.
        /// </summary>
        public List<ActiveDirectorySchemaProperty> UserPropertyList = new List<ActiveDirectorySchemaProperty>();

        public static ActiveDirectorySchemaClass getSchemaClass(string className)
        {
            ActiveDirectorySchemaClass schemaClass = null;

            try
            {
                // Any exception, for example when no domain can be reached, makes this method
                // return null.
                schemaClass = ActiveDirectorySchema.GetCurrentSchema().FindClass(className);
            }
            catch (Exception ex)
            {
            }

            return schemaClass;
        }

        public static ActiveDirectorySchemaProperty getSchemaProperty(string propertyName)
        {
            ActiveDirectorySchemaProperty schemaProperty = null;

            try
            {
                schemaProperty = ActiveDirectorySchema.GetCurrentSchema().FindProperty(propertyName);
            }
            catch (Exception ex)
            {
            }

            return schemaProperty;
        }

        public static ReadOnlyActiveDirectorySchemaPropertyCollection getSchemaProperties()
        {
            ReadOnlyActiveDirectorySchemaPropertyCollection schemaProperties = null;

            try
            {
                schemaProperties = ActiveDirectorySchema.GetCurrentSchema().FindAllProperties();
            }
            catch (Exception ex)
            {
            }

            return schemaProperties;
        }
    }
}
