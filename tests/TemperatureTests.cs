/*
 * Covers the three temperature tables on a menu, the lookup, equality, copy and text rules of
 * TemperatureTableEntry, and how TimeSpanMemento cuts a TimeSpan down.
 */
using System;
using System.Collections.Generic;
using ChefCommPlus.Memento;
using Xunit;

namespace ChefCommPlus.Memento.Tests
{
    /// <summary>
    /// The menu's temperature tables and the rules of TemperatureTableEntry and TimeSpanMemento.
    /// </summary>
    public class TemperatureTests
    {
        [Fact]
        public void MenuCookTempReplacesTheFirstEntryOrAddsOne()
        {
            MenuMemento menu = new MenuMemento();
            // The CookTemp getter reads the first table entry, so it throws on an empty table.
            Assert.Throws<ArgumentOutOfRangeException>(delegate { TemperatureTableEntry none = menu.CookTemp; });

            TemperatureTableEntry first = new TemperatureTableEntry(1, 204, 400);
            TemperatureTableEntry second = new TemperatureTableEntry(2, 232, 450);
            // With the table empty, the setter adds the entry.
            menu.CookTemp = first;
            menu.NewCookTemp(second);
            // Now that the table has entries, the setter overwrites index 0: the count stays 2,
            // CookTemp reports index 3 and second stays at index 1.
            menu.CookTemp = new TemperatureTableEntry(3, 260, 500);
            // IRIdleTemp follows the same rule on its own list, and offsets are kept in a third
            // list.
            menu.IRIdleTemp = first;
            menu.NewIRIdleTemp(second);
            menu.NewTemperatureOffset(first);

            Assert.Equal(2, menu.CookTemps.Count);
            Assert.Equal(3, menu.CookTemp.TableIndex);
            Assert.Same(second, menu.CookTemps[1]);
            Assert.Same(first, menu.IRIdleTemp);
            Assert.Equal(2, menu.IRIdleTemps.Count);
            Assert.Same(first, menu.TemperatureOffsets[0]);
        }

        [Fact]
        public void FindEntryGivesTheFirstMatchElseMinusOne()
        {
            TemperatureTableEntry first = new TemperatureTableEntry(2, 232, 450);
            IList<TemperatureTableEntry> table = new List<TemperatureTableEntry>();
            table.Add(new TemperatureTableEntry(1, 204, 400));
            table.Add(first);
            // This later duplicate of index 2 is ignored because findEntry stops at the first
            // match.
            table.Add(new TemperatureTableEntry(2, 0, 0));

            Assert.Same(first, TemperatureTableEntry.findEntry(2, table));
            // A miss returns an entry with TableIndex -1 rather than null, and so does a search of
            // an empty table.
            Assert.Equal(-1, TemperatureTableEntry.findEntry(9, table).TableIndex);
            Assert.Equal(-1, TemperatureTableEntry.findEntry(0, new List<TemperatureTableEntry>()).TableIndex);
        }

        [Fact]
        public void EqualsComparesAllThreeValues()
        {
            TemperatureTableEntry entry = new TemperatureTableEntry(2, 232, 450);

            Assert.True(entry.Equals(new TemperatureTableEntry(2, 232, 450)));
            Assert.False(entry.Equals(new TemperatureTableEntry(3, 232, 450)));
            Assert.False(entry.Equals(new TemperatureTableEntry(2, 233, 450)));
            Assert.False(entry.Equals(new TemperatureTableEntry(2, 232, 451)));
            Assert.False(entry.Equals(null));
            // An object of another type, here TemperatureMemento, does not compare equal.
            Assert.False(entry.Equals(new TemperatureMemento()));
        }

        [Fact]
        public void CopyConstructorTakesTheValuesNotTheSource()
        {
            TemperatureTableEntry source = new TemperatureTableEntry(2, 232, 450);
            TemperatureTableEntry copy = new TemperatureTableEntry(source);
            // Changing the source afterwards does not reach the copy, so the constructor copies
            // the three values.
            source.Fahrenheit = 451;
            source.TableIndex = 3;

            Assert.Equal(new TemperatureTableEntry(2, 232, 450), copy);
        }

        [Fact]
        public void ToStringShowsFahrenheitAndConversionNamesByPosition()
        {
            // The instance ToString gives only the Fahrenheit value.
            Assert.Equal("450", new TemperatureTableEntry(2, 232, 450).ToString());
            Assert.Equal("TableValue", TemperatureTableEntry.ToString(TempConversionType.TableValue));
            Assert.Equal("NA", TemperatureTableEntry.ToString(TempConversionType.NA));
            Assert.Equal("ExactConversion", TemperatureTableEntry.ToString(TempConversionType.ExactConversion));
            // The static ToString looks the name up by the enum's position, so a value past the
            // three names throws IndexOutOfRangeException.
            Assert.Throws<IndexOutOfRangeException>(delegate { TemperatureTableEntry.ToString((TempConversionType)3); });
        }

        [Fact]
        public void TimeSpanMementoKeepsHoursMinutesAndSecondsOnly()
        {
            // 1 day, 2 h, 3 min, 4 s and 500 ms: the day and the milliseconds are dropped, leaving
            // 2, 3 and 4.
            TimeSpanMemento time = new TimeSpanMemento(new TimeSpan(1, 2, 3, 4, 500));

            Assert.Equal(2, time.Hours);
            Assert.Equal(3, time.Minutes);
            Assert.Equal(4, time.Seconds);
        }
    }
}
