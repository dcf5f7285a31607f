/*
 * Holds one cook mode of an event as plain data: a type string, a range value, one general power
 * percentage and three more named primary, secondary and terciary. Every property is a plain
 * get/set over its own field and is marked as an XML attribute, so a cook mode is written as one
 * element carrying attributes only.
 */
using System;
using System.Xml.Serialization;
using ChefCommPlus.Measures;

namespace ChefCommPlus.Memento
{
    [Serializable]
    public class CookModeMemento
    {
        string _type;
        int _percentPower;
	/// <summary>
	/// Strings start null and the int powers start at 0 until a caller sets them.
	/// </summary>
	string _rangeValue;
	// Added for triple oven for distributed events
	int _percentPowerPrimary;
	int _percentPowerSecondary;
	int _percentPowerTerciary;

        [XmlAttribute("Type")]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Power values are plain ints with no range check, so nothing here keeps them within 0 to
        /// 100.
        /// </summary>
        [XmlAttribute("PercentPower")]
        public int PercentPower
        {
            get { return _percentPower; }
            set { _percentPower = value; }
        }

        [XmlAttribute("PercentPowerPrimary")]
        public int PercentPowerPrimary
        {
            get { return _percentPowerPrimary; }
            set { _percentPowerPrimary = value; }
        }

        [XmlAttribute("PercentPowerSecondary")]
        public int PercentPowerSecondary
        {
            get { return _percentPowerSecondary; }
            set { _percentPowerSecondary = value; }
        }

        [XmlAttribute("PercentPowerTerciary")]
        public int PercentPowerTerciary
        {
            get { return _percentPowerTerciary; }
            set { _percentPowerTerciary = value; }
        }

        [XmlAttribute("RangeValue")]
        public string RangeValue
        {
            get { return _rangeValue; }
            set { _rangeValue = value; }
        }
    }
}
