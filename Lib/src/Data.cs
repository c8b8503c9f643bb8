/*
 * Supplies lists of sample values such as country codes, given names, surnames, streets, postcodes
 * with cities, OU, group and domain names, each read from a CSV file in a Dependencies\Data folder
 * under the application's start folder. Each public property loads its file on first access
 * through readDataFile and caches the resulting list in a static field for later calls.
 * readDataFile keeps every non-blank line, trimmed, as one string without splitting it into
 * columns. replaceChars turns German umlauts and ß into ASCII spellings and then strips every
 * character matched by a regular expression.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Text;
using System.Web;
using System.IO;
using System.Windows.Forms;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Security.Principal;
using System.DirectoryServices;
using System.Data.OleDb;
using System.Security.Cryptography;
using Lib;
using System.Text.RegularExpressions;

namespace Lib
{
    public static class Data
    {
        
        #region data files

            // Folder stuff
            private static char sep = Path.DirectorySeparatorChar;
            /// <summary>
            /// Relative part of the data folder; it is combined with Application.StartupPath, so
            /// the files are looked up beside the executable and not in the working directory.
            /// </summary>
            private static string DataFolder = "Dependencies" + sep + "Data";
            private static string folder = Application.StartupPath + sep + DataFolder;

            // path of files
            private static string CountryCodesPath = folder + sep + "CountryCode.csv";
            /// <summary>
            /// Every path is fixed at type initialisation. A file that is missing or renamed makes
            /// its property return an empty list, and the error is logged.
            /// </summary>
            private static string CountriesPath = folder + sep + "Countries.csv";
            private static string GivenNamesPath = folder + sep + "GivenNames.csv";
            private static string PostcodesCitiesPath = folder + sep + "PostCodes_Cities.csv";
            private static string StreetsPath = folder + sep + "Streets.csv";
            private static string SurNamesPath = folder + sep + "SurNamesNew.csv";
            private static string OuNamesPath = folder + sep + "OU_Names.csv";
            private static string GroupNamesPath = folder + sep + "GroupNames.csv";
            private static string TopLevelDomainsPath = folder + sep + "TopLevelDomains.csv";
            private static string SecondLevelDomainsPath = folder + sep + "SecondLevelDomains.csv";
            private static string CountryCodesNumericPath = folder + sep + "CountryCodesNumeric.csv";

            // Globals
            private static List<string> countryCodes = null;
            /// <summary>
            /// A null field means the file has not been read yet. Once readDataFile returns a list,
            /// even an empty one after a read error, that list is cached and the file is not read
            /// again while the process runs.
            /// </summary>
            private static List<string> countries = null;
            private static List<string> ouNames = null;
            private static List<string> givenNames = null;
            private static List<string> surNames = null;
            private static List<string> groupNames = null;
            private static List<string> streetsNames = null;
            private static List<string> postcodesCities = null;
            private static List<string> topLevelDomains = null;
            private static List<string> secondLevelDomains = null;
            private static List<string> countryCodesNumeric = null;


        #endregion

        #region properties
             /// <summary>
             /// Each property returns the cached list instance itself, so entries a caller adds or
             /// removes are seen by every later caller of the same property.
             /// </summary>
             public static List<string> CountryCodesNumeric
            {
                get
                {
                    if (countryCodesNumeric == null)
                    {
                        countryCodesNumeric = readDataFile(CountryCodesNumericPath);
                    }
                    return countryCodesNumeric;
                }
            }

            public static List<string> SecondLevelDomains
            {
                get
                {
                    if (secondLevelDomains == null)
                    {
                        secondLevelDomains = readDataFile(SecondLevelDomainsPath);
                    }
                    return secondLevelDomains;
                }
            }

            public static List<string> TopLevelDomains
            {
                get
                {
                    if (topLevelDomains == null)
                    {
                        topLevelDomains = readDataFile(TopLevelDomainsPath);
                    }
                    return topLevelDomains;
                }
            }

            public static List<string> CountryCodes
            {
                get
                {
                    if (countryCodes == null)
                    {
                        countryCodes = readDataFile(CountryCodesPath);
                    }
                    return countryCodes;
                }
            }

            public static List<string> PostcodesCities
            {
                get
                {
                    if (postcodesCities == null)
                    {
                        postcodesCities = readDataFile(PostcodesCitiesPath);
                    }
                    return postcodesCities;
                }
            }

            public static List<string> Countries
            {
                get
                {
                    if (countries == null)
                    {
                        countries = readDataFile(CountriesPath);
                    }
                    return countries;
                }
            }

            public static List<string> StreetsNames
            {
                get
                {
                    if (streetsNames == null)
                    {
                        streetsNames = readDataFile(StreetsPath);
                    }
                    return streetsNames;
                }
            }

            public static List<string> GroupNames
            {
                get
                {
                    if (groupNames == null)
                    {
                        groupNames = readDataFile(GroupNamesPath);
                    }
                    return groupNames;
                }
            }

            public static List<string> SurNames
            {
                get
                {
                    if (surNames == null)
                    {
                        surNames = readDataFile(SurNamesPath);
                    }
                    return surNames;
                }
            }

            public static List<string> GivenNames
            {
                get
                {
                    if (givenNames == null)
                    {
                        givenNames = readDataFile(GivenNamesPath);
                    }
                    return givenNames;
                }
            }

            public static List<string> OuNames
            {
                get
                {
                    if (ouNames == null)
                    {
                        ouNames = readDataFile(OuNamesPath);
                    }
                    return ouNames;
                }
            }
        #endregion


            /// <summary>
            /// Reads the csv file.
            /// Adds every not empty line to a list
            /// </summary>
            /// <param name="fullPath"></param>
            /// <returns></returns>
            public static List<string> readDataFile(string fullPath)
            {                
                List<string> values = null;
                try
                {
                    // The list is created before the file is opened, so a missing or unreadable
                    // file yields an empty list rather than null.
                    values = new List<string>();

                    // Read all lines of the csv
                    StreamReader sr = new StreamReader(fullPath, Encoding.Default);
                    // Reads up to the end of the stream. If an error occurs partway, the lines
                    // collected so far are still returned.
                    while (!sr.EndOfStream)
                    {                         
                        // Leading and trailing whitespace is trimmed, and the whole line is kept
                        // with any separators inside it, so callers split fields themselves.
                        string line = sr.ReadLine().Trim();

                        // Only add lines that contain at least one Character
                        if (line.Length > 0 && line.Trim() != "")
                        {                          
                            values.Add(line);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The failure is logged with the full path and the exception, and the caller
                    // still receives the empty or partial list.
                    Logger.Log(LogEintragTyp.Error, 20909, "Error Reading File: " + fullPath + " ...", ex, new CallingMethod(), Logger.iThreadID);
                }

                return values;
            }  

            /// <summary>
            /// Checks for special characters in the text and replaces them if possible.
            /// </summary>
            public static string replaceChars(string Text, string RegExPattern = "[^a-zA-Z0-9_]")
            {
                // Transliteration runs first so umlauts survive the regular expression. For
                // example, "Müller-Groß" becomes "Mueller-Groß", then "Mueller-Gross", and with
                // the default pattern finally "MuellerGross".
                string newText = Text;
                try
                {
                    newText = newText.Replace("ä", "ae");
                    newText = newText.Replace("ö", "oe");
                    newText = newText.Replace("ü", "ue");
                    newText = newText.Replace("Ä", "Ae");
                    newText = newText.Replace("Ö", "Oe");
                    newText = newText.Replace("Ü", "Ue");
                    newText = newText.Replace("ß", "ss");
                    // The default pattern deletes everything except ASCII letters, digits and
                    // underscores, so other accented letters such as "é", spaces and hyphens are
                    // removed rather than transliterated. A caller-supplied pattern replaces this
                    // rule completely.
                    newText = System.Text.RegularExpressions.Regex.Replace(newText, RegExPattern, string.Empty);                    
                }
                catch (Exception)
                {                

                }
                // When Text is null, the first Replace throws, the exception is caught, and null
                // is returned unchanged; an invalid pattern likewise returns the transliterated
                // text.
                return newText;
            }              
        }
}
