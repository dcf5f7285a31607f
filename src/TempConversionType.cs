/*
 * Names three temperature conversion kinds, numbered 0 to 2, the positions
 * TemperatureTableEntry.ToString uses to name them.
 */
namespace ChefCommPlus.Memento
{
    public enum TempConversionType
    {
        TableValue = 0,
        NA = 1,
        ExactConversion = 2
    }
}
