/*
 * Represents one row of a temperature table: an index plus Celsius and Fahrenheit values, with
 * equality based on all three fields. findEntry looks up a row by index in a list, and the static
 * ToString gives the name of a TempConversionType.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ChefCommPlus.Measures;

namespace ChefCommPlus.Memento
{
    [Serializable]
    public class TemperatureTableEntry
    {

        int _tableIndex;
        int _celsius;
        int _farenheit;

        /// <summary>
        /// Shows only the Fahrenheit value, so an entry with 180 Celsius and 356 Fahrenheit prints
        /// as 356.
        /// </summary>
        public override string ToString()
        {
            return Convert.ToString(_farenheit);
        }

        /// <summary>
        /// Looks up a fixed name array by the enum's int value; a value outside 0 to 2 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static string ToString(TempConversionType conversionType)
        {
            string[] conversionTypeName = new string[] { "TableValue", "NA", "ExactConversion" };
            return conversionTypeName[(int)conversionType];
        }

        /// <summary>
        /// Scans the list in order and returns the first row whose index matches, the row itself
        /// rather than a copy. With no match it returns a new entry with index -1 and zero
        /// temperatures, so callers should test TableIndex for -1, not for null.
        /// </summary>
        public static TemperatureTableEntry findEntry(int tableIndex, IList<TemperatureTableEntry> table)
        {
            TemperatureTableEntry entry = new TemperatureTableEntry();
            entry.TableIndex = -1;
            foreach (TemperatureTableEntry temp in table)
            {
                if (temp.TableIndex == tableIndex)
                {
                    return temp;
                }
            }
            return entry;
        }

        public TemperatureTableEntry()
        {
            _tableIndex = 0;
            _celsius = 0;
            _farenheit = 0;
        }

        public TemperatureTableEntry(int tableIndex, int celsius, int farenheit)
        {
            _tableIndex = tableIndex;
            _celsius = celsius;
            _farenheit = farenheit;
        }

        public TemperatureTableEntry(TemperatureTableEntry temp)
        {
            _tableIndex = temp.TableIndex;
            _celsius = temp.Celsius;
            _farenheit = temp.Fahrenheit;
        }

        public override bool Equals(object obj)
        {
            if (obj == this)
                return true;

            if (obj == null)
                return false;

            // Requires an exact type match, so a subclass instance never equals a base instance.
            if (obj.GetType() != GetType())
                return false;

            TemperatureTableEntry rhs = (TemperatureTableEntry)obj;
            return _tableIndex == rhs._tableIndex
                    && _celsius == rhs._celsius
                    && _farenheit == rhs._farenheit;
        }

        public override int GetHashCode()
        {
            // Shifts keep the fields apart: index 2, 100 Celsius and 212 Fahrenheit give 2 ^
            // 102400 ^ 222298112 = 222400514. The fields are mutable, so an entry changed after it
            // goes into a hash set or dictionary key can no longer be found there.
            return _tableIndex ^ (_celsius << 10) ^ (_farenheit << 20);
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
        /// Written under the attribute name Farenheit, which differs from the property name.
        /// </summary>
        [XmlAttribute("Farenheit")]
        public int Fahrenheit
        {
            get { return _farenheit; }
            set { _farenheit = value; }
        }
    }
}
