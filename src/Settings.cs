/*
 * Loads application settings when constructed. It reads name/value pairs from "Pocket AMC
 * Reader.Settings.xml" in the directory of the executing assembly and stores the recognised ones
 * in private fields. It then derives the working directory from the folder of the default catalog
 * path. Each setting is exposed through a read/write property that only gets or sets its field, so
 * a value assigned later is not written back to the file.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Data.Common;
using System.Data.SQLite;
using System.Reflection;



namespace Pocket_AMC_Reader
{
    // -------------------------------------------------------------------------------------------------------------------------------
    // ---------------------------------- SETTINGS ----------------------------------
    // -------------------------------------------------------------------------------------------------------------------------------
    public class Settings
    {
        private string settingExecutableDirectory;
        private string settingWorkingDirectory;
        private string settingDefaultCatalog;
        private bool settingAutoSearch;
        private bool settingMultipleCovers;
        private bool settingDecimalRatings;
        private bool settingRememberDetailsTab;
        private int settingSearchDelay;
        /// <summary>
        /// The only field with a starting value: 2 is kept when the file has no MinimalSearchLength
        /// entry. The other fields start at false, 0 or null.
        /// </summary>
        private int settingMinimalSearchLength = 2;

        // Main settings class
        public Settings()
        {
            // Get directory where main .exe file resides - it's where settings are kept as well
            FileInfo _FI = new FileInfo(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
            settingExecutableDirectory = _FI.DirectoryName;

            // Open settings file
            XmlTextReader settingsReader = new XmlTextReader(Path.Combine(settingExecutableDirectory, "Pocket AMC Reader.Settings.xml"));
            // With no resolver, external DTDs and entities referenced by the settings file are not
            // fetched.
            settingsReader.XmlResolver = null;

            // Every node is visited, so a name listed twice ends with the value of its last
            // occurrence.
            while (settingsReader.Read())
            {
                // get settings values
                if (settingsReader.Name == "setting")
                {
                    // End tags named setting have no attributes, so GetAttribute returns null and
                    // no case matches; unrecognised names are also ignored.
                    switch (settingsReader.GetAttribute("name"))
                    {
                        case "DefaultCatalog":
                            settingDefaultCatalog = settingsReader.GetAttribute("value");
                            break;
                        case "MinimalSearchLength":
                            // Convert.ToInt32 turns a missing value attribute into 0 and throws
                            // FormatException on non-numeric text.
                            settingMinimalSearchLength = Convert.ToInt32(settingsReader.GetAttribute("value"));
                            break;
                        case "AutoSearch":
                            // Convert.ToBoolean accepts "True" or "False" in any case, gives false
                            // for a missing attribute and throws on other text.
                            settingAutoSearch = Convert.ToBoolean(settingsReader.GetAttribute("value"));
                            break;
                        case "MultipleCovers":
                            settingMultipleCovers = Convert.ToBoolean(settingsReader.GetAttribute("value"));
                            break;
                        case "DecimalRatings":
                            settingDecimalRatings = Convert.ToBoolean(settingsReader.GetAttribute("value"));
                            break;
                        case "RememberDetailsTab":
                            settingRememberDetailsTab = Convert.ToBoolean(settingsReader.GetAttribute("value"));
                            break;
                        case "SearchDelay":
                            settingSearchDelay = Convert.ToInt32(settingsReader.GetAttribute("value"));
                            break;
                    }
                }
            }
            settingsReader.Close(); // Close settings.xml

            // Get the working directory from full filename
            FileInfo _FC = new FileInfo(settingDefaultCatalog);
            settingWorkingDirectory = _FC.DirectoryName;            
        }

        // Properties for each setting
        public string ExecutableDirectory
        {
            get { return settingExecutableDirectory; }
            set { settingExecutableDirectory = value; }
        }
        public string WorkingDirectory
        {
            get { return settingWorkingDirectory; }
            set { settingWorkingDirectory = value; }
        }
        public string DefaultCatalog
        {
            get { return settingDefaultCatalog; }
            set { settingDefaultCatalog = value; }
        }
        public bool AutoSearch
        {
            get { return settingAutoSearch; }
            set { settingAutoSearch = value; }
        }
        public int MinimalSearchLength
        {
            get { return settingMinimalSearchLength; }
            set { settingMinimalSearchLength = value; }
        }
        public bool MultipleCovers
        {
            get { return settingMultipleCovers; }
            set { settingMultipleCovers = value; }
        }
        public bool DecimalRatings
        {
            get { return settingDecimalRatings; }
            set { settingDecimalRatings = value; }
        }
        public bool RememberDetailsTab
        {
            get { return settingRememberDetailsTab; }
            set { settingRememberDetailsTab = value; }
        }
        public int SearchDelay
        {
            get { return settingSearchDelay; }
            set { settingSearchDelay = value; }
        }
    }
}
