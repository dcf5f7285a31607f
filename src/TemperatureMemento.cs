/*
 * Carries one temperature as a table index with Celsius and Fahrenheit values, each written as an
 * XML attribute; nothing links the three, so keeping them consistent is up to the caller.
 */
using System.Xml.Serialization;
using ChefCommPlus.Measures;

namespace ChefCommPlus.Memento
{
    public class TemperatureMemento
    {
        int _tableIndex;
        int _celsius;
        int _farenheit;

        public TemperatureMemento()
        {
        }

        [XmlAttribute("TableIndex")]
        public int TableIndex
        {
            get { return _tableIndex; }
            set { _tableIndex = value; }
        }

        [XmlAttribute("Celsius")]
        public int Celsius
        {
            get { return _celsius; }
            set { _celsius = value; }
        }

        /// <summary>
        /// The attribute name is spelled Farenheit, the same as the property name.
        /// </summary>
        [XmlAttribute("Farenheit")]
        public int Farenheit
        {
            get { return _farenheit; }
            set { _farenheit = value; }
        }
    }
}
