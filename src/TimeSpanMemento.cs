/*
 * Carries a time as separate hours, minutes and seconds, each written as an XML attribute.
 */
using System;
using System.Xml.Serialization;
using ChefCommPlus.Measures;

namespace ChefCommPlus.Memento
{    
    public class TimeSpanMemento
    {
        int _hours;
        int _minutes;
        int _seconds;

        public TimeSpanMemento()
        {
        }

        /// <summary>
        /// Stores the three values as given, with no range check or carry, so 90 minutes stays 90.
        /// </summary>
        public TimeSpanMemento(int hours, int minutes, int seconds)
        {
            _hours = hours;
            _minutes = minutes;
            _seconds = seconds;
        }

        /// <summary>
        /// Copies only the Hours, Minutes and Seconds components, so days and milliseconds are
        /// dropped: 1 day 2:03:04.5 becomes 2, 3 and 4.
        /// </summary>
        public TimeSpanMemento(TimeSpan time)
        {
            _hours = time.Hours;
            _minutes = time.Minutes;
            _seconds = time.Seconds;
        }

        [XmlAttribute("Hours")]
        public int Hours
        {
            get { return _hours; }
            set { _hours = value; }
        }

        [XmlAttribute("Minutes")]
        public int Minutes
        {
            get { return _minutes; }
            set { _minutes = value; }
        }

        [XmlAttribute("Seconds")]
        public int Seconds
        {
            get { return _seconds; }
            set { _seconds = value; }
        }
    }
}
