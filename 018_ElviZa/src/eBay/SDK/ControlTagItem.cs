using System.Runtime.CompilerServices;

namespace eBay.SDK
{
    /// <summary>
    /// Pairs display text with an arbitrary tag object. Windows Forms list controls show an item's
    /// ToString(), so that is where the text reaches the screen.
    /// </summary>
    public class ControlTagItem : IControlTagItem
    {
        private object mTag;
        private string mText;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ControlTagItem()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ControlTagItem(string text, object tag)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return null;
        }

        /// <summary>
        /// Tag is typed object, so callers must cast it back to the type they stored.
        /// </summary>
        public object Tag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public string Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
    }
}
