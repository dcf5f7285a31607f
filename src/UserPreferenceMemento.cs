/*
 * Keeps the user's application settings: the selected oven configuration, the temperature unit,
 * the save and update switches, the splash screen choice, the last used folders and cookbook, and
 * the text and icon size options. Every property is a plain get/set marked as an XML attribute, so
 * all the preferences go into one element.
 */
using System.Xml.Serialization;
using ChefCommPlus.Measures;

namespace ChefCommPlus.Memento
{    
    public class UserPreferenceMemento
    {
        string _selectedOvenConfigurationID;
        /// <summary>
        /// A new preference set starts with Celsius on and every other switch off.
        /// </summary>
        bool _celsius = true;
        bool _autoSave = false;
        bool _autoUpdate = false;
        /// <summary>
        /// Path fields start as empty strings rather than null, while SelectedOvenConfigurationID
        /// starts null.
        /// </summary>
        string _lastOpenCookbook = "";
        bool _hideSplashScreen = false;
        string _lastOpenDirectory = "";
        string _lastImportDirectory = "";
        string _lastExportDirectory = "";
        // Added for G5
        bool _unicode = false;
        bool _useCJKIconSize = false;

        public UserPreferenceMemento()
        {
        }

        // Changed for G5
        [XmlAttribute("SelectedOvenConfigurationID")]
        public string SelectedOvenConfigurationID
        {
            get { return _selectedOvenConfigurationID; }
            set { _selectedOvenConfigurationID = value; }
        }

        [XmlAttribute("Celsius")]
        public bool Celsius
        {
            get { return _celsius; }
            set { _celsius = value; }
        }

        [XmlAttribute("AutoSave")]
        public bool AutoSave
        {
            get { return _autoSave; }
            set { _autoSave = value; }
        }

        [XmlAttribute("AutoUpdate")]
        public bool AutoUpdate
        {
            get { return _autoUpdate; }
            set { _autoUpdate = value; }
        }

        /// <summary>
        /// The property and its attribute are named LastOpenLocalCookBook, while the field is
        /// _lastOpenCookbook; renaming the attribute means values saved under the old name are no
        /// longer read back.
        /// </summary>
        [XmlAttribute("LastOpenLocalCookBook")]
        public string LastOpenLocalCookBook
        {
            get { return _lastOpenCookbook; }
            set { _lastOpenCookbook = value; }
        }

        [XmlAttribute("HideSplashScreen")]
        public bool HideSplashScreen
        {
            get { return _hideSplashScreen; }
            set { _hideSplashScreen = value; }
        }

        [XmlAttribute("LastOpenDirectory")]
        public string LastOpenDirectory
        {
            get { return _lastOpenDirectory; }
            set { _lastOpenDirectory = value; }
        }

        [XmlAttribute("LastImportDirectory")]
        public string LastImportDirectory
        {
            get { return _lastImportDirectory; }
            set { _lastImportDirectory = value; }
        }

        [XmlAttribute("LastExportDirectory")]
        public string LastExportDirectory
        {
            get { return _lastExportDirectory; }
            set { _lastExportDirectory = value; }
        }
        
        // Added for G5
        [XmlAttribute("Unicode")]
        public bool Unicode {
            get { return _unicode; }
            set { _unicode = value; }
        }

        /// <summary>
        /// The property is named CJKIconSize and the field _useCJKIconSize; the attribute follows
        /// the property name.
        /// </summary>
        [XmlAttribute("CJKIconSize")]
        public bool CJKIconSize {
            get { return _useCJKIconSize; }
            set { _useCJKIconSize = value; }
        }




    }
}
