/*
 * Checks how the memento tree grows. Factory calls append children, the array setters append
 * rather than replace, and array getters hand out copies. A whole item with its recipe, image and
 * events survives a BinaryFormatter round trip.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using ChefCommPlus.Measures;
using ChefCommPlus.Memento;
using Xunit;

namespace ChefCommPlus.Memento.Tests
{
    /// <summary>
    /// The menu tree, recipes, cook events and the binary copy of an item.
    /// </summary>
    public class MenuTests
    {
        [Fact]
        public void MenuTreeHoldsItemsChildrenAndOneRecipe()
        {
            MenuMemento menu = new MenuMemento();
            ItemMemento item = menu.NewItem();
            item.DisplayNames.Add("Pizza");
            ItemMemento child = item.NewItem();
            // NewNullItem adds an empty slot, which is why Items[1] is null and the count reaches
            // 3.
            item.NewNullItem();
            // Setting ItemArray appends its one element after child and the null slot instead of
            // replacing the list, as ItemArray[0] still being child shows.
            item.ItemArray = new ItemMemento[] { new ItemMemento() };
            RecipeMemento first = item.NewRecipe();
            // An item holds one recipe, so the second NewRecipe replaces the first as item.Recipe.
            RecipeMemento second = item.NewRecipe();

            // A new menu is named MENU1 without being set.
            Assert.Equal("MENU1", menu.Name);
            Assert.Same(item, menu.Items[0]);
            Assert.Equal("Pizza", item.DisplayNames[0]);
            Assert.Equal(3, item.Items.Count);
            Assert.Same(child, item.ItemArray[0]);
            Assert.Null(item.Items[1]);
            Assert.NotSame(first, second);
            Assert.Same(second, item.Recipe);
        }

        [Fact]
        public void RecipeKeepsEventsPerCavityAndKeywords()
        {
            RecipeMemento recipe = new RecipeMemento();
            EventMemento single = recipe.NewEvent();
            // Like ItemArray, EventArray appends, giving two events.
            recipe.EventArray = new EventMemento[] { new EventMemento() };
            EventMemento primary = recipe.NewEventPrimary();
            // Primary, secondary and terciary events are kept in separate lists, and NewEvent goes
            // into none of them: primary has one event, secondary two, terciary none.
            recipe.NewEventSecondary();
            recipe.NewEventSecondary();
            recipe.AddKeyword("crust");
            // KeywordsArray also appends and keeps duplicates, so crust appears twice: crust,
            // crust, cheese.
            recipe.KeywordsArray = new string[] { "crust", "cheese" };

            Assert.Equal(2, recipe.Events.Count);
            Assert.Same(single, recipe.EventArray[0]);
            Assert.Same(primary, Assert.Single(recipe.EventsPrimary));
            Assert.Equal(2, recipe.EventsSecondary.Count);
            Assert.Empty(recipe.EventsTerciary);
            Assert.Equal(new string[] { "crust", "crust", "cheese" }, new List<string>(recipe.Keywords).ToArray());
        }

        [Fact]
        public void CookModesAppendAndTheArrayIsACopy()
        {
            EventMemento evt = new EventMemento();
            CookModeMemento first = evt.NewCookMode();
            CookModeMemento second = evt.NewCookMode();
            // The getter returns a copy, so clearing copy[0] leaves first in place.
            CookModeMemento[] copy = evt.CookModesArray;
            copy[0] = null;
            // The setter appends, bringing the count to 3.
            evt.CookModesArray = new CookModeMemento[] { new CookModeMemento() };

            Assert.Equal(3, evt.CookModes.Count);
            Assert.Same(first, evt.CookModes[0]);
            Assert.Same(second, evt.CookModes[1]);
        }

        [Fact]
        public void BinaryCopyOfAnItemComesBackWhole()
        {
            ItemMemento item = new ItemMemento();
            item.Name = "Pizza";
            RecipeMemento recipe = item.NewRecipe();
            recipe.CookTemperatureEntry = new TemperatureTableEntry(2, 232, 450);
            recipe.CookTemperature = new Temperature(232, 450);
            // The Bitmap, the TimeSpan and the temperature objects must all pass through
            // BinaryFormatter along with the mementos.
            recipe.IconImage = new Bitmap(4, 3);
            recipe.CheckFoodTime = TimeSpan.FromMinutes(5);
            EventMemento evt = recipe.NewEvent();
            evt.PercentTime = 70;
            evt.NewCookMode().PercentPowerSecondary = 40;

            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();
            formatter.Serialize(stream, item);
            // Rewinding is needed because Serialize leaves the position at the end, where
            // Deserialize would find nothing to read.
            stream.Position = 0;
            ItemMemento copy = (ItemMemento)formatter.Deserialize(stream);

            Assert.Equal("Pizza", copy.Name);
            // The copy is a separate object, so this goes through TemperatureTableEntry.Equals,
            // which compares index, Celsius and Fahrenheit.
            Assert.Equal(recipe.CookTemperatureEntry, copy.Recipe.CookTemperatureEntry);
            Assert.Equal(232, copy.Recipe.CookTemperature.Celsius);
            Assert.Equal(450, copy.Recipe.CookTemperature.Fahrenheit);
            Assert.Equal(new Size(4, 3), copy.Recipe.IconImage.Size);
            Assert.Equal(TimeSpan.FromMinutes(5), copy.Recipe.CheckFoodTime);
            Assert.Equal(70, copy.Recipe.Events[0].PercentTime);
            Assert.Equal(40, copy.Recipe.Events[0].CookModes[0].PercentPowerSecondary);
        }
    }
}
