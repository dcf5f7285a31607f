/*
 * Serializes preferences, temperature mementos, time spans and a cook event with XmlSerializer.
 * Each test checks attribute names in the written text and the values read back. The preference
 * defaults and directory setters are checked as well.
 */
using System.IO;
using System.Xml.Serialization;
using ChefCommPlus.Memento;
using Xunit;

namespace ChefCommPlus.Memento.Tests
{
    /// <summary>
    /// Preferences and the small mementos written and read back by XmlSerializer.
    /// </summary>
    public class XmlTests
    {
        /// <summary>
        /// Writes value to a string and hands that text out so tests can look for attribute
        /// fragments, then reads it back with the same serializer to get a separate copy.
        /// </summary>
        static T RoundTrip<T>(T value, out string xml)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, value);
            xml = writer.ToString();
            // Reading from the captured text rather than from the object makes the copy depend
            // only on what was written.
            return (T)serializer.Deserialize(new StringReader(xml));
        }

        [Fact]
        public void PreferencesHaveTheirDefaults()
        {
            UserPreferenceMemento preferences = new UserPreferenceMemento();

            // A new preference object starts in Celsius, with AutoSave and CJKIconSize off, empty
            // strings for the cook book and export directory, and no selected oven configuration.
            Assert.True(preferences.Celsius);
            Assert.False(preferences.AutoSave);
            Assert.False(preferences.CJKIconSize);
            Assert.Equal("", preferences.LastOpenLocalCookBook);
            Assert.Equal("", preferences.LastExportDirectory);
            Assert.Null(preferences.SelectedOvenConfigurationID);
        }

        [Fact]
        public void OpenAndImportDirectoriesKeepTheExportDirectory()
        {
            UserPreferenceMemento preferences = new UserPreferenceMemento();
            // Export is set first, so the checks below show that setting the open and import
            // directories leaves it unchanged.
            preferences.LastExportDirectory = "export";
            preferences.LastOpenDirectory = "open";
            preferences.LastImportDirectory = "import";

            Assert.Equal("open", preferences.LastOpenDirectory);
            Assert.Equal("import", preferences.LastImportDirectory);
            Assert.Equal("export", preferences.LastExportDirectory);
        }

        [Fact]
        public void PreferencesRoundTripUnderTheirAttributeNames()
        {
            UserPreferenceMemento preferences = new UserPreferenceMemento();
            preferences.Celsius = false;
            preferences.LastOpenLocalCookBook = "book.xml";
            preferences.CJKIconSize = true;
            preferences.LastImportDirectory = "import";
            preferences.LastExportDirectory = "export";
            string xml;
            UserPreferenceMemento copy = RoundTrip(preferences, out xml);

            // The properties are written as XML attributes under these names, so the names are
            // part of the written text.
            Assert.Contains("LastOpenLocalCookBook=\"book.xml\"", xml);
            Assert.Contains("CJKIconSize=\"true\"", xml);
            // Values set away from their defaults are used, so the copy proves they were read back
            // and not defaulted.
            Assert.False(copy.Celsius);
            Assert.Equal("book.xml", copy.LastOpenLocalCookBook);
            Assert.True(copy.CJKIconSize);
            Assert.Equal("import", copy.LastImportDirectory);
            Assert.Equal("export", copy.LastExportDirectory);
        }

        [Fact]
        public void SmallMementosRoundTripAsAttributes()
        {
            TemperatureMemento temperature = new TemperatureMemento();
            temperature.TableIndex = 2;
            temperature.Celsius = 232;
            temperature.Farenheit = 450;
            string temperatureXml;
            TemperatureMemento temperatureCopy = RoundTrip(temperature, out temperatureXml);
            string entryXml;
            TemperatureTableEntry entryCopy = RoundTrip(new TemperatureTableEntry(2, 232, 450), out entryXml);
            string timeXml;
            // 1 h, 75 min and 30 s: the memento keeps 75 minutes as given and does not carry them
            // into hours, both in the XML and in the copy.
            TimeSpanMemento timeCopy = RoundTrip(new TimeSpanMemento(1, 75, 30), out timeXml);

            // Both types write the same three attributes in the same order, including the spelling
            // Farenheit.
            Assert.Contains("TableIndex=\"2\" Celsius=\"232\" Farenheit=\"450\"", temperatureXml);
            Assert.Equal(450, temperatureCopy.Farenheit);
            Assert.Equal(232, temperatureCopy.Celsius);
            Assert.Contains("TableIndex=\"2\" Celsius=\"232\" Farenheit=\"450\"", entryXml);
            // Compared through Equals, since entryCopy is a new object.
            Assert.Equal(new TemperatureTableEntry(2, 232, 450), entryCopy);
            Assert.Contains("Hours=\"1\" Minutes=\"75\" Seconds=\"30\"", timeXml);
            Assert.Equal(75, timeCopy.Minutes);
            Assert.Equal(30, timeCopy.Seconds);
        }

        [Fact]
        public void EventWithCookModesRoundTrips()
        {
            EventMemento evt = new EventMemento();
            evt.PercentTime = 60;
            // Each of the four time and instruction slots gets a distinct value, so a mix-up
            // between slots would show in the array comparisons.
            evt.PercentTimePrimary = 10;
            evt.PercentTimeSecondary = 20;
            evt.PercentTimeTerciary = 30;
            evt.Instruction = "Bake";
            evt.InstructionPrimary = "Top";
            evt.InstructionSecondary = "Middle";
            evt.InstructionTerciary = "Bottom";
            CookModeMemento convection = evt.NewCookMode();
            convection.Type = "Convection";
            convection.PercentPower = 100;
            convection.PercentPowerPrimary = 1;
            convection.PercentPowerSecondary = 2;
            convection.PercentPowerTerciary = 3;
            convection.RangeValue = "5";
            // A second mode checks that the list comes back in order with both members.
            evt.NewCookMode().Type = "Microwave";
            string xml;
            EventMemento copy = RoundTrip(evt, out xml);

            Assert.Contains("PercentTime=\"60\"", xml);
            // The cook modes are written as child elements under a CookModes element, while scalar
            // values such as PercentTime are attributes.
            Assert.Contains("<CookModes>", xml);
            Assert.Contains("PercentPower=\"100\"", xml);
            Assert.Equal(new int[] { 60, 10, 20, 30 }, new int[] { copy.PercentTime, copy.PercentTimePrimary, copy.PercentTimeSecondary, copy.PercentTimeTerciary });
            Assert.Equal(new string[] { "Bake", "Top", "Middle", "Bottom" }, new string[] { copy.Instruction, copy.InstructionPrimary, copy.InstructionSecondary, copy.InstructionTerciary });
            Assert.Equal(2, copy.CookModes.Count);
            CookModeMemento mode = copy.CookModes[0];
            Assert.Equal("Convection", mode.Type);
            Assert.Equal(new int[] { 100, 1, 2, 3 }, new int[] { mode.PercentPower, mode.PercentPowerPrimary, mode.PercentPowerSecondary, mode.PercentPowerTerciary });
            Assert.Equal("5", mode.RangeValue);
            Assert.Equal("Microwave", copy.CookModes[1].Type);
        }
    }
}
