/*
 * Holds a whole menu: its oven capability kind, oven configuration and revision IDs, a name, a
 * path, three temperature tables and the top-level items. Items are created through NewItem, and
 * table rows through the New methods, each of which appends to its list. CookTemp and IRIdleTemp
 * treat the first row of their table as the single current value: they read index 0, and on write
 * they replace that row or add it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ChefCommPlus.Measures;

namespace ChefCommPlus.Memento
{
    public class MenuMemento
    {
        /// <summary>
        /// The numeric values are set explicitly, so an int stored for a capability keeps its
        /// meaning even if the members are reordered.
        /// </summary>
        public enum MenuMementoType { legacy = 0, eventMsgsOnly = 1, iconsOnly = 2,
            eventMsgsWIcons = 3};

		MenuMementoType _menuType = MenuMementoType.legacy;
        string _ovenConfigurationID;
        string _ovenRevisionID;
        /// <summary>
        /// A new menu is named MENU1 until a caller sets a name.
        /// </summary>
        string _name = "MENU1";
        string _path;
        IList<TemperatureTableEntry> _cookTemp = new List<TemperatureTableEntry>();
        IList<TemperatureTableEntry> _temperatureOffsets = new List<TemperatureTableEntry>();
        bool _stone = false;
        bool _newG5Rev = false;
        //added for g5 
        IList<TemperatureTableEntry> _irIdleTemp = new List<TemperatureTableEntry>();

        List<ItemMemento> _items = new List<ItemMemento>();

        public MenuMemento()
        {
        }

        public MenuMementoType OvenCapability
        {
            get { return _menuType; }
            set { _menuType = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }

        public string OvenConfigurationID
        {
            get { return _ovenConfigurationID; }
            set { _ovenConfigurationID = value; }
        }

        public string OvenRevisionID
        {
            get { return _ovenRevisionID; }
            set { _ovenRevisionID = value; }
        }

        public TemperatureTableEntry CookTemp
        {
            // Reading while the table is empty throws ArgumentOutOfRangeException from the list
            // indexer; the setter writes slot 0, adding it when the list is empty, and leaves
            // later rows alone.
            get { return _cookTemp[0]; }
            set { if (_cookTemp.Count > 0) _cookTemp[0] = value; else _cookTemp.Add(value);}
        }

        public void NewCookTemp(TemperatureTableEntry cookTemp)
        {
            _cookTemp.Add(cookTemp);
        }

        public IList<TemperatureTableEntry> CookTemps
        {
            get { return _cookTemp; }
        }

        //added for G5
        public TemperatureTableEntry IRIdleTemp
        {
            // Follows the same rule as CookTemp: reading throws while the list is empty, and
            // writing touches only the first row.
            get { return _irIdleTemp[0]; }
            set { if (_irIdleTemp.Count > 0) _irIdleTemp[0] = value; else _irIdleTemp.Add(value); }
        }

        public void NewIRIdleTemp(TemperatureTableEntry irIdleTemp)
        {
            _irIdleTemp.Add(irIdleTemp);
        }

        public IList<TemperatureTableEntry> IRIdleTemps
        {
            get { return _irIdleTemp; }
        }

        public IList<TemperatureTableEntry> TemperatureOffsets
        {
            get { return _temperatureOffsets; }
        }

        /// <summary>
        /// Appends without checking for a duplicate table index.
        /// </summary>
        public void NewTemperatureOffset(TemperatureTableEntry temperatureOffset)
        {
            _temperatureOffsets.Add(temperatureOffset);
        }

        public bool Stone
        {
            get { return _stone; }
            set { _stone = value; }
        }

        // added for g5
        public bool NewG5Revision
        {
        get { return _newG5Rev; }
            set { _newG5Rev = value; }
        }

        public ItemMemento NewItem()
        {
            ItemMemento item = new ItemMemento();
            _items.Add(item);
            return item;
        }

        public IList<ItemMemento> Items
        {
            get { return _items; }
        }
    }
}
