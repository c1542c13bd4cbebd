/*
 * Pairs a display string with an arbitrary object, so that a list control can show the text while
 * the caller keeps the object it belongs to. ToString returns that same text, which is what such
 * controls display for an item.
 */
using System.Runtime.CompilerServices;

namespace eBay.SDK
{
    public class ControlTagItem : IControlTagItem
    {
        private object mTag;
        private string mText;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ControlTagItem()
        {
        }

        /// <summary>
        /// Text is stored exactly as given, so a null text makes ToString return null and the item
        /// shows empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ControlTagItem(string text, object tag)
        {
            mText = text;
            mTag = tag;
        }

        /// <summary>
        /// Reads the same field as the Text property, so changing Text also changes what the item
        /// shows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return mText;
        }

        /// <summary>The entry a combo box shows as selected (its text, value and list item) and the number the entry stands for.</summary>
        public string SelectedText { get; set; }
        public string SelectedValue { get; set; }
        public object SelectedItem { get; set; }
        public int TagValue { get; set; }

        /// <summary>
        /// The object held alongside the text; the class never reads or interprets it.
        /// </summary>
        public object Tag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mTag; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mTag = value; }
        }

        public string Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mText; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mText = value; }
        }
    }
}
