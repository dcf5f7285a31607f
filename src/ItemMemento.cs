/*
 * Forms a tree of menu items: each item has a name, display names, an optional recipe, icon data
 * and child items of its own type, so items can nest to any depth. Children are added through
 * NewItem, which appends a new child and returns it, or through NewNullItem, which appends an
 * empty slot.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ChefCommPlus.Measures;

namespace ChefCommPlus.Memento
{
    [Serializable]
    public class ItemMemento
    {  
        string _name;
        RecipeMemento _recipe;
        List<string> _displayNames = new List<string>();
        List<ItemMemento> _items = new List<ItemMemento>();
        /// <summary>
        /// Starts at -1, while Icon and Image start null.
        /// </summary>
        private int _iconIndex = -1;
        // added for g5
        private string _iconFile = null;
        private string _imageFile = null;

        public ItemMemento()
        {
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public List<string> DisplayNames
        {
            get { return _displayNames; }
            set { _displayNames = value; }
        }

        public ItemMemento NewItem()
        {
            ItemMemento item = new ItemMemento();
            _items.Add(item);
            return item;
        }

        /// <summary>
        /// Leaves a null slot in Items, so any code walking Items or ItemArray must check each
        /// entry for null.
        /// </summary>
        public void NewNullItem()
        {
            _items.Add(null);
        }

        public List<ItemMemento> Items
        {
            get { return _items; }
        }

        /// <summary>
        /// Replaces any recipe this item already held, and returns the new one for the caller to
        /// fill.
        /// </summary>
        public RecipeMemento NewRecipe()
        {
            _recipe = new RecipeMemento();
            return _recipe;
        }

        public RecipeMemento Recipe
        {
            get { return _recipe; }
            set { _recipe = value; }
        }

        /// <summary>
        /// The getter returns a copy of the children; the setter appends to the existing list
        /// instead of replacing it.
        /// </summary>
        public ItemMemento[] ItemArray
        {
            get { return _items.ToArray(); }
            set { _items.AddRange(value); }
        }          

        public int IconIndex
        {
            get { return _iconIndex; }
            set { _iconIndex = value; }
        }   
     
        // added for g5     
        public string Icon
        {
            get { return _iconFile; }
            set { _iconFile = value; }
        } 
         
        public string Image
        {
            get { return _imageFile; }
            set { _imageFile = value; }
        } 

    }
}
