/*
 * Carries a type string and a power percentage as plain get/set pairs; with no XML attribute
 * marker, XmlSerializer would write both as child elements.
 */
using System;
using System.Xml.Serialization;
using ChefCommPlus.Measures;

namespace ChefCommPlus.Memento
{
    public class CookbookMemento
    {
        string _type;
        int _percentPower;

        public CookbookMemento()
        {
        }

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public int PercentPower
        {
            get { return _percentPower; }
            set { _percentPower = value; }
        }
    }
}
