using System.Xml.Serialization;
using ChefCommPlus.Measures;

namespace ChefCommPlus.Memento
{    
    /// <summary>
    /// The user's saved settings, each written as an XML attribute. The defaults here apply when an
    /// attribute is missing.
    /// </summary>
    public class UserPreferenceMemento
    {
        string _selectedOvenConfigurationID;
        /// <summary>
        /// Celsius is the default display unit.
        /// </summary>
        bool _celsius = true;
        bool _autoSave = false;
        bool _autoUpdate = false;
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
        /// The attribute name differs from the field name, so files use LastOpenLocalCookBook.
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
            // Setting the open directory also overwrites the export directory, so whichever of
            // these setters runs last decides LastExportDirectory.
            set { _lastOpenDirectory = value; _lastExportDirectory = value; }
        }

        [XmlAttribute("LastImportDirectory")]
        public string LastImportDirectory
        {
            get { return _lastImportDirectory; }
            // Setting the import directory also overwrites the export directory. For example, if
            // the import directory is set after the export directory, the export value becomes the
            // import value.
            set { _lastImportDirectory = value; _lastExportDirectory = value; }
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
        /// The XML attribute is named CJKIconSize, while the field is _useCJKIconSize.
        /// </summary>
        [XmlAttribute("CJKIconSize")]
        public bool CJKIconSize {
            get { return _useCJKIconSize; }
            set { _useCJKIconSize = value; }
        }




    }
}
