/*
 * Holds a listing template: an integer item id, a title, an eBay item type and a caller-owned tag
 * object. All four members are plain get/set properties over private fields with no checks, so any
 * value, including null or zero, is accepted and returned unchanged.
 */
using System.Runtime.CompilerServices;
using eBay.SDK.Model;

namespace eBay.SDK.Integration
{
    public class Template : ITemplate
    {
        private int mAppItemId;
        /// <summary>
        /// Tag holds any object the caller attaches; the class never reads it.
        /// </summary>
        private object mTag;
        private string mTitle;
        /// <summary>
        /// A new instance starts with the enum's zero value until Type is set.
        /// </summary>
        private eBay.SDK.Model.Item.ItemTypes mType;

        public int AppItemId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mAppItemId; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mAppItemId = value; }
        }

        public object Tag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mTag; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mTag = value; }
        }

        public string Title
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mTitle; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mTitle = value; }
        }

        public eBay.SDK.Model.Item.ItemTypes Type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mType; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mType = value; }
        }
    }
}
