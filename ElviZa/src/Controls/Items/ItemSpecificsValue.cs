/*
 * Holds one item specific value with a flag marking it as custom; equality and ordering compare
 * only the text, ignoring case and the flag.
 */
using System;

namespace ElviZa.Controls.Items
{
    internal class ItemSpecificsValue : IComparable<ItemSpecificsValue>
    {
        string _Value;
        bool _IsCustom;

        public ItemSpecificsValue(string x_Value, bool x_IsCustom)
        {
            Value = x_Value;
            IsCustom = x_IsCustom;
        }

        public string Value
        {
            get { return _Value; }
            private set { _Value = value; }
        }

        public bool IsCustom
        {
            get { return _IsCustom; }
            private set { _IsCustom = value; }
        }

        public string DisplayText
        {
            get { return Value; }
        }

        public override string ToString()
        {
            return DisplayText;
        }

        public override bool Equals(object obj)
        {
            ItemSpecificsValue other = obj as ItemSpecificsValue;
            if (other == null)
                return false;
            // Example: a custom "Red" equals a non-custom "RED".
            return string.Compare(Value, other.Value, true) == 0;
        }

        public int CompareTo(ItemSpecificsValue other)
        {
            // A null other sorts before any instance.
            if (other == null)
                return 1;
            return string.Compare(Value, other.Value, true);
        }
    }
}
