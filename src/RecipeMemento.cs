/*
 * Carries every setting of one recipe as plain data: names and descriptive text, cook times and
 * temperatures, belt, fan and shelf settings, per-cavity times, oven types and expiry times,
 * keywords, icon and image data, and event lists. It keeps four separate event lists, a general
 * one and three named primary, secondary and terciary. Each list is filled through its own
 * NewEvent method, which appends a fresh EventMemento and returns it for the caller to fill. Only
 * the general list is exposed as an array, through EventArray; the other three are reachable only
 * through their IList getters.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ChefCommPlus.Measures;
using System.Drawing;

namespace ChefCommPlus.Memento
{
    [Serializable]
    public class RecipeMemento
    {
        //  Added for G5
        string _recipeID;

        /// <summary>
        /// String fields start null, and int and bool fields start at 0 and false, until they are
        /// set.
        /// </summary>
        string _ovenConfigurationID;
        string _name;
        string _courseType;
        string _dishType;
        int _cookTime;
        /// <summary>
        /// Temperatures are kept both as table entries and as Temperature values; these are
        /// separate fields, and nothing here keeps them in step.
        /// </summary>
        TemperatureTableEntry _cookTemperatureEntry;
        TemperatureTableEntry _irCookTemperatureEntry;
        Temperature _cookTemperature;
        Temperature _irCookTemperature;
        bool _oscRackOn;
        bool _oscRackSelectionOn;
        string _description;
        string _source;
        string _vesselID;
  string _quantity;
        string _recipeFoodSource;
        string _foodManufacturer;
        string _foodProductCode;
        string _weight;
        string _recipePrep;
        string _recipeProcess;
        string _comments;
        string _startingState;
        string _picture; 
  //added for G5 multipass
  TemperatureTableEntry _profileTemperatureEntry;
        Temperature _profileTemperature;
  /// <summary>
  /// TimeSpan fields start at TimeSpan.Zero, the struct's default.
  /// </summary>
  TimeSpan _beltSpeedR;
        TimeSpan _beltSpeedF;
        TimeSpan _fanTimeR;

        //added for G5
        bool _enhancedCookTime;
        int _shelvesSelection;
        int _shelfNumber;
        TimeSpan _checkFoodTime;
        TemperatureTableEntry _offsetTemperatureEntry;
        string _filePathMemento;

        // Added for triple oven:
        int _primaryCookTime;
        int _secondaryCookTime;
        int _terciaryCookTime;
        string _primaryOvenType;
        string _secondaryOvenType;
	string _terciaryOvenType;
        /// <summary>
        /// This field is public and is also wrapped by MWPulse, so code can change it either way;
        /// both read and write the same storage.
        /// </summary>
        public bool _mwPulse;
        int _primaryExpiryTime;
        int _secondaryExpiryTime;
        int _terciaryExpiryTime;
        string _cavity;
        /// <summary>
        /// Per-cavity temperature entries start null, like every TemperatureTableEntry field here,
        /// so readers must check them before use.
        /// </summary>
        TemperatureTableEntry _primaryCookTemperatureEntry;
        TemperatureTableEntry _secondaryCookTemperatureEntry;
        TemperatureTableEntry _terciaryCookTemperatureEntry;

        //added for G5 
        List<string> _keywords = new List<string>();
        string _iconFile = null;
        bool _instructions = false;
        int _feature = 0;
        List<EventMemento> _eventsPrimary = new List<EventMemento>();
        List<EventMemento> _eventsSecondary = new List<EventMemento>();
        List<EventMemento> _eventsTerciary = new List<EventMemento>();
        /// <summary>
        /// Holds a Bitmap reference; this class never creates or disposes it, so that job stays
        /// with whichever caller sets it.
        /// </summary>
        Bitmap _iconImage = null;
  string _imageFile = null;

        /// <summary>
        /// This is the general event list, the only one that EventArray reads and fills.
        /// </summary>
        List<EventMemento> _events = new List<EventMemento>();

        public RecipeMemento()
        {
        }

        /// <summary>
        /// Appends a new event to the general list and returns the same reference, so the caller
        /// fills it in place.
        /// </summary>
        public EventMemento NewEvent()
        {
            EventMemento evt = new EventMemento();
            _events.Add(evt);
            return evt;
        }

        /// <summary>
        /// Works like NewEvent but adds to the primary list; events added here never appear in
        /// Events or EventArray.
        /// </summary>
        public EventMemento NewEventPrimary()
        {
            EventMemento evt = new EventMemento();
            _eventsPrimary.Add(evt);
            return evt;
        }

        /// <summary>
        /// Appends to the secondary list only.
        /// </summary>
        public EventMemento NewEventSecondary()
        {
            EventMemento evt = new EventMemento();
            _eventsSecondary.Add(evt);
            return evt;
        }

        /// <summary>
        /// Appends to the terciary list only.
        /// </summary>
        public EventMemento NewEventTerciary()
        {
            EventMemento evt = new EventMemento();
            _eventsTerciary.Add(evt);
            return evt;
        }

        /// <summary>
        /// Returns the live list, so adding or removing through it changes this recipe directly;
        /// the same holds for the three getters below.
        /// </summary>
        public IList<EventMemento> Events
        {
            get { return _events; }
        }

        public IList<EventMemento> EventsPrimary
        {
            get { return _eventsPrimary; }
        }

        public IList<EventMemento> EventsSecondary
        {
            get { return _eventsSecondary; }
        }

        public IList<EventMemento> EventsTerciary
        {
            get { return _eventsTerciary; }
        }

        public string OvenConfigurationID
        {
            get { return _ovenConfigurationID; }
            set { _ovenConfigurationID = value; }
        }

        /// <summary>
        /// Name, course type and dish type are free strings with no check on their values.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string CourseType
        {
            get { return _courseType; }
            set { _courseType = value; }
        }

        public string DishType
        {
            get { return _dishType; }
            set { _dishType = value; }
        }

        /// <summary>
        /// This is the general cook time; the three per-cavity times below are separate fields and
        /// are not derived from it.
        /// </summary>
        public int CookTime
        {
            get { return _cookTime; }
            set { _cookTime = value; }
        }

	// Added for triple oven
	public int PrimaryCookTime
        {
            get { return _primaryCookTime; }
            set { _primaryCookTime = value; }
        }

        public int SecondaryCookTime
        {
            get { return _secondaryCookTime; }
            set { _secondaryCookTime = value; }
        }

        public int TerciaryCookTime
        {
            get { return _terciaryCookTime; }
            set { _terciaryCookTime = value; }
        }

        /// <summary>
        /// Oven types are free strings with no check on their values.
        /// </summary>
        public string PrimaryOvenType
        {
            get { return _primaryOvenType; }
            set { _primaryOvenType = value; }
        }

        public string SecondaryOvenType
        {
            get { return _secondaryOvenType; }
            set { _secondaryOvenType = value; }
        }

        public string TerciaryOvenType
        {
            get { return _terciaryOvenType; }
            set { _terciaryOvenType = value; }
        }

        public TemperatureTableEntry PrimaryCookTemperatureEntry
        {
            get { return _primaryCookTemperatureEntry; }
            set { _primaryCookTemperatureEntry = value; }
        }

        public TemperatureTableEntry SecondaryCookTemperatureEntry
        {
            get { return _secondaryCookTemperatureEntry; }
            set { _secondaryCookTemperatureEntry = value; }
        }

        public TemperatureTableEntry TerciaryCookTemperatureEntry
        {
            get { return _terciaryCookTemperatureEntry; }
            set { _terciaryCookTemperatureEntry = value; }
        }

        /// <summary>
        /// Wraps the public _mwPulse field.
        /// </summary>
        public bool MWPulse
        {
            get { return _mwPulse; }
            set { _mwPulse = value; }
        }

        /// <summary>
        /// Expiry times are ints that start at 0; nothing here compares them with the cook times.
        /// </summary>
        public int PrimaryExpiryTime
        {
            get { return _primaryExpiryTime; }
            set { _primaryExpiryTime = value; }
        }

        public int SecondaryExpiryTime
        {
            get { return _secondaryExpiryTime; }
            set { _secondaryExpiryTime = value; }
        }

        public int TerciaryExpiryTime
        {
            get { return _terciaryExpiryTime; }
            set { _terciaryExpiryTime = value; }
        }

        /// <summary>
        /// Stored as a plain string, with no check on its value.
        /// </summary>
        public string CavitySelection
        {
            get { return _cavity; }
            set { _cavity = value; }
        }

        public bool EnhancedCookTime
        {
            get { return _enhancedCookTime; }
            set { _enhancedCookTime = value; }
        }

        /// <summary>
        /// Returned by reference, so changing the entry's fields through the getter also changes
        /// the entry this recipe holds.
        /// </summary>
        public TemperatureTableEntry CookTemperatureEntry
        {
            get { return _cookTemperatureEntry; }
            set { _cookTemperatureEntry = value; }
        }

        public TemperatureTableEntry OffsetTemperatureEntry
        {
            get { return _offsetTemperatureEntry; }
            set { _offsetTemperatureEntry = value; }
        }

        /// <summary>
        /// Stored as given; nothing in this class reads or opens the path.
        /// </summary>
        public string FilePathMemento
        {
            get { return _filePathMemento; }
            set { _filePathMemento = value; }
        }

        public TemperatureTableEntry IRCookTemperatureEntry
        {
            get { return _irCookTemperatureEntry; }
            set { _irCookTemperatureEntry = value; }
        }

        //added for G5
        public TemperatureTableEntry ProfileTemperatureEntry
        {
            get { return _profileTemperatureEntry; }
            set { _profileTemperatureEntry = value; }
        }

        public Temperature CookTemperature
        {
            get { return _cookTemperature; }
            set { _cookTemperature = value; }
        }

        public Temperature IRCookTemperature
        {
            get { return _irCookTemperature; }
            set { _irCookTemperature = value; }
        }

        public Temperature ProfileTemperature
        {
            get { return _profileTemperature; }
            set { _profileTemperature = value; }
        }

        /// <summary>
        /// Stored as whole TimeSpan values, with no range check.
        /// </summary>
        public TimeSpan BeltSpeedR
        {
            get { return _beltSpeedR; }
            set { _beltSpeedR = value; }
        }

        public TimeSpan BeltSpeedF
        {
            get { return _beltSpeedF; }
            set { _beltSpeedF = value; }
        }

        //added for G5
        public TimeSpan FanTimeR
        {
            get { return _fanTimeR; }
            set { _fanTimeR = value; }
        }

        /// <summary>
        /// Both shelf settings are plain ints with no range check.
        /// </summary>
        public int ShelvesSelection
        {
            get { return _shelvesSelection; }
            set { _shelvesSelection = value; }
        }

        public int ShelfNumber
        {
            get { return _shelfNumber; }
            set { _shelfNumber = value; }
        }

        public bool OscRackOn
        {
            get { return _oscRackOn; }
            set { _oscRackOn = value; }
        }

        public bool OscRackSelectionOn
        {
            get { return _oscRackSelectionOn; }
            set { _oscRackSelectionOn = value; }
        }

        public TimeSpan CheckFoodTime
        {
            get { return _checkFoodTime; }
            set { _checkFoodTime = value; }
        }

        /// <summary>
        /// The text fields below are stored as given, so an empty string and null stay distinct.
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string Comments
        {
            get { return _comments; }
            set { _comments = value; }
        }

        public string Source
        {
            get { return _source; }
            set { _source = value; }
        }

        public string VesselID
        {
            get { return _vesselID; }
            set { _vesselID = value; }
        }        

        public string Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }

        public string RecipeFoodSource
        {
            get { return _recipeFoodSource; }
            set { _recipeFoodSource = value; }
        }

        public string FoodManufacturer
        {
            get { return _foodManufacturer; }
            set { _foodManufacturer = value; }
        }

        public string FoodProductCode
        {
            get { return _foodProductCode; }
            set { _foodProductCode = value; }
        }

        public string Weight
        {
            get { return _weight; }
            set { _weight = value; }
        }

        public string RecipePrep
        {
            get { return _recipePrep; }
            set { _recipePrep = value; }
        }

        public string RecipeProcess
        {
            get { return _recipeProcess; }
            set { _recipeProcess = value; }
        }

        // added for g5       
        public string Icon
        {
            get { return _iconFile; }
            set { _iconFile = value; }
        } 

        public string Image
        {
            get { return _imageFile; }
            set { _imageFile = value; }
        } 

        /// <summary>
        /// Holds only a reference; the Icon string and this image are separate fields, and nothing
        /// here loads one from the other.
        /// </summary>
        public Bitmap IconImage
        {
            get { return _iconImage; }
            set { _iconImage = value; }
        } 

        public bool Instructions
        {
            get { return _instructions; }
            set { _instructions = value; }
        }

        /// <summary>
        /// Starts at 0 and is stored without validation.
        /// </summary>
        public int Feature
        {
            get { return _feature; }
            set { _feature = value; }
        }
        
        /// <summary>
        /// This string is separate from Icon, Image and IconImage, and each of them is set on its
        /// own.
        /// </summary>
        public string Picture
        {
            get { return _picture; }
            set { _picture = value; }
        }

        /// <summary>
        /// Appends without checking for duplicates or null, so the same keyword can appear more
        /// than once.
        /// </summary>
        public void AddKeyword(string keyword)
        {
            _keywords.Add(keyword);
        }

        /// <summary>
        /// Exposes the live list typed as IEnumerable, so callers read keywords here and add them
        /// through AddKeyword.
        /// </summary>
        public IEnumerable<string> Keywords
        {
            get { return _keywords; }
        }        

        /// <summary>
        /// The getter copies the keywords; the setter appends to them, so assigning the same array
        /// twice doubles every keyword.
        /// </summary>
        public string[] KeywordsArray
        {
            get { return _keywords.ToArray(); }
            set { _keywords.AddRange(value); }
        }    

        public string StartingState
        {
            get { return _startingState; }
            set { _startingState = value; }
        }

        /// <summary>
        /// Covers only the general event list: the getter returns a copy, the setter appends, and
        /// primary, secondary and terciary events are never included.
        /// </summary>
        public EventMemento[] EventArray
        {
            get { return _events.ToArray(); }
            set { _events.AddRange(value); }
        }  
    }
}
