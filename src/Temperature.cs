using System;

namespace ChefCommPlus.Measures
{
    /// <summary>
    /// One temperature in whole degrees, held as both its Celsius and its Fahrenheit value.
    /// </summary>
    [Serializable]
    public class Temperature
    {
        int _celsius;
        int _farenheit;

        public Temperature()
        {
        }

        public Temperature(int celsius, int fahrenheit)
        {
            _celsius = celsius;
            _farenheit = fahrenheit;
        }

        public int Celsius
        {
            get { return _celsius; }
            set { _celsius = value; }
        }

        public int Fahrenheit
        {
            get { return _farenheit; }
            set { _farenheit = value; }
        }
    }
}
