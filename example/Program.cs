/*
 * Builds a menu tree through the memento factory methods. Each New* call creates a child, attaches
 * it to its parent and returns it so the caller can fill it in. The tree is then walked and
 * printed, a cook temperature is looked up by its table index, and a fresh preference object is
 * serialized to standard output.
 */
using System;
using System.Xml.Serialization;
using ChefCommPlus.Memento;

namespace ChefCommPlus.Example
{
    /// <summary>
    /// Builds a small menu, looks up a cook temperature and writes the user's preferences as XML.
    /// </summary>
    class Program
    {
        static void Main()
        {
            MenuMemento menu = new MenuMemento();
            // NewCookTemp appends, so the table ends up holding indices 1 and 2 in that order.
            menu.NewCookTemp(new TemperatureTableEntry(1, 204, 400));
            menu.NewCookTemp(new TemperatureTableEntry(2, 232, 450));

            ItemMemento item = menu.NewItem();
            item.Name = "Pizza";
            RecipeMemento recipe = item.NewRecipe();
            recipe.Name = "Thin crust";
            EventMemento bake = recipe.NewEvent();
            bake.PercentTime = 70;
            bake.NewCookMode().Type = "Convection";
            EventMemento brown = recipe.NewEvent();
            brown.PercentTime = 30;
            brown.NewCookMode().Type = "Microwave";

            // A new menu already has a name; the tests expect MENU1.
            Console.WriteLine("Menu " + menu.Name);
            foreach (ItemMemento menuItem in menu.Items)
            {
                Console.WriteLine("  Item " + menuItem.Name + ", recipe " + menuItem.Recipe.Name);
                foreach (EventMemento evt in menuItem.Recipe.Events)
                {
                    // Index 0 exists here only because each event above was given exactly one cook
                    // mode.
                    Console.WriteLine("    Event " + evt.PercentTime + "% " + evt.CookModes[0].Type);
                }
            }

            // findEntry returns the first entry whose TableIndex is 2, here the 232/450 entry.
            TemperatureTableEntry entry = TemperatureTableEntry.findEntry(2, menu.CookTemps);
            // Concatenating the entry itself calls its ToString, which gives only the Fahrenheit
            // value, so this prints 232 C, 450 F.
            Console.WriteLine("Entry " + entry.TableIndex + ": " + entry.Celsius + " C, " + entry + " F");

            UserPreferenceMemento preferences = new UserPreferenceMemento();
            preferences.LastOpenDirectory = "/home/chef/menus";
            new XmlSerializer(typeof(UserPreferenceMemento)).Serialize(Console.Out, preferences);
            Console.WriteLine();
        }
    }
}
