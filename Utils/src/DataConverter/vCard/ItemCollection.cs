/*
 * Stores vCard items in the order they were added and allows several with the same name. Lookups
 * by name ignore case under the current culture and take the first match in list order. SetValue
 * builds on that lookup: it updates the first match or appends a new item.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Utils.DataConverter.vCard
{
    public class ItemCollection : IEnumerable
    {
        private List<Item> m_pItems = null;

        internal ItemCollection()
        {
            this.m_pItems = new List<Item>();
        }

        public Item Add(string name, string parametes, string value)
        {
            Item retVal = new Item(name,parametes,value);
            this.m_pItems.Add(retVal);

            return retVal;
        }

        public void Remove(string name)
        {
            // Only the first item with the name is removed; any others with the same name stay.
            Item itemToRemove = this.GetFirst(name);
            if (itemToRemove != null)
            {
                this.Remove(itemToRemove);
            }
        }

        public void Remove(Item item)
        {
            this.m_pItems.Remove(item);
        }

        public void Clear()
        {
            this.m_pItems.Clear();
        }

        public Item GetFirst(string name)
        {
            Item item = null;
            foreach (Item it in this.m_pItems)
            {
                if (string.Equals(it.Name, name, StringComparison.CurrentCultureIgnoreCase))
                {
                    item = it;

                    break;
                }
            }
            
            // Null when no item has the name.
            return item;
        }

        public Item[] Get(string name)
        {
            List<Item> items = new List<Item>();
            foreach (Item it in this.m_pItems)
            {
                if (string.Equals(it.Name, name, StringComparison.CurrentCultureIgnoreCase))
                {
                    items.Add(it);
                }
            }

            // An empty array, not null, when nothing matches.
            return items.ToArray();
        }

        public void SetValue(string name, string value)
        {
            Item item = this.GetFirst(name);
            if (item != null)
            {
                // The item's parameters are kept as they were; only the value changes.
                item.Value = value;
            }
            else
            {
                // A new item gets empty parameters and goes to the end of the list.
                this.Add(name, "", value);
            }
        }

        public void SetValue(string name, string parametes, string value)
        {
            Item item = this.GetFirst(name);
            if (item != null)
            {
                item.Value = value;
                // Unlike the two-argument overload, this one replaces the parameters too.
                item.ParametersString = parametes;
            }
            else
            {
                this.Add(name, parametes, value);
            } 
        }

        public IEnumerator GetEnumerator()
        {
            return this.m_pItems.GetEnumerator();
        }

        public int Count
        {
            get { return this.m_pItems.Count; }
        }
    }
}
