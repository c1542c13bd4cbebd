/*
 * Models eBay marketplace sites and a typed list of them. EbaySiteItem bundles a site id, caption,
 * currency, icon and two cultures. EbaySiteItemCollection stores such items on top of
 * CollectionBase, casts on every read and looks items up by site id with Find. Its nested
 * enumerator wraps CollectionBase's own enumerator, so a foreach over the collection yields
 * EbaySiteItem values directly.
 */
using System;
using System.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Security.Cryptography;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.DatabaseSpecific;

namespace ElviZa.Config
{
	[Serializable]
	public class EbaySiteItem
	{
        /// <summary>
        /// Stores the arguments and reads AppHelper.CurrentCulture only once, here; _GlobalCulture
        /// keeps the instance that was returned at that moment.
        /// </summary>
        public EbaySiteItem(eBay.SDK.Model.SiteIdEnum x_SiteId, 
                            string x_sCaption, 
                            eBay.SDK.Model.CurrencyEnum x_Currency, 
                            System.Drawing.Icon x_Icon,
                            System.Globalization.CultureInfo x_SiteCulture,
                            string x_ProductIdentifierUnavailableText)
            : base()
        {
            _Caption = x_sCaption;
            _SiteId = x_SiteId;
            _Currency = x_Currency;
            Icon = x_Icon;
            _SiteCulture = x_SiteCulture;
            _GlobalCulture = AppHelper.CurrentCulture;
            _ProductIdentifierUnavailableText = x_ProductIdentifierUnavailableText;

        }
        /// <summary>
        /// Returns the caption, so lists and combo boxes that call ToString show it.
        /// </summary>
        public override string ToString()
        {
            return Caption;
        }
        /// <summary>
        /// Ignores the site id and returns true for every site.
        /// </summary>
        static public bool SupportsCalcedShippingRates(eBay.SDK.Model.SiteIdEnum x_SiteId)
        {
            return true;
        }
        #region Class Property Declarations
        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value; }
        }

        /// <summary>
        /// The eBay site id as a number.
        /// </summary>
        public int EbayId
        {
            get { return (int)_SiteId; }
        }

        public eBay.SDK.Model.SiteIdEnum SiteId
        {
            get { return _SiteId; }
            set { _SiteId = value; }
        }

        private string _ProductIdentifierUnavailableText = null;
        public string ProductIdentifierUnavailableText
        {
            get { return _ProductIdentifierUnavailableText; }
            set { _ProductIdentifierUnavailableText = value; }
        }
        #endregion

        #region Class Member Declarations
        /// <summary>
        /// These public fields back the properties above, so writing _Caption or _SiteId directly
        /// has the same effect as the Caption and SiteId setters. Find compares against _SiteId.
        /// </summary>
        public string _Caption;
        public eBay.SDK.Model.SiteIdEnum _SiteId;
        public eBay.SDK.Model.CurrencyEnum _Currency;
        public System.Drawing.Icon Icon;
        public System.Globalization.CultureInfo _SiteCulture;
        public System.Globalization.CultureInfo _GlobalCulture;
        #endregion
    }

    #region Class EbaySiteItemCollection : CollectionBase
    /// <summary>
    /// Represents a strong-typed collection of <see cref="EbaySiteItem"/> objects.
    /// </summary>
    public partial class EbaySiteItemCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Backing delegate for the Changed event; it is null while nobody is subscribed.
        /// </summary>
        private EbaySiteItemCollection.ChangedEventHandler ChangedEventHandlerDelegate;


        #region Standard Class Member Declarations
        public EbaySiteItemCollection() : base() {}
        /// <summary>
        /// Copies items one at a time through Add, so the new collection holds the same item
        /// references as the source, not clones.
        /// </summary>
        public EbaySiteItemCollection(EbaySiteItemCollection ebaValue) : base()
        {
            this.AddRange(ebaValue);
        }
        public EbaySiteItemCollection(EbaySiteItem[] ebaValue) : base()
        {
            this.AddRange(ebaValue);
        }
        public EbaySiteItem this[int intIndex]
        {
            get{ return ((EbaySiteItem)(this.List[intIndex])); }
            set{ this.List[intIndex] = value; }
        }
        /// <summary>
        /// Returns the index of the new item. CollectionBase rejects a null item with
        /// ArgumentNullException.
        /// </summary>
        public int Add(EbaySiteItem ebaValue)
        {
            return (this.List.Add(ebaValue));
        }
        public void AddRange(EbaySiteItem[] ebaValue)
        {
            for (int i = 0; (i < ebaValue.Length); i = (i + 1))
            {
                this.Add(ebaValue[i]);
            }
        }
        public void AddRange(EbaySiteItemCollection ebaValue)
        {
            for (int i = 0; (i < ebaValue.Count); i = (i + 1))
            {
                this.Add(ebaValue[i]);
            }
        }
        /// <summary>
        /// EbaySiteItem does not override Equals, so Contains, IndexOf and Remove match items by
        /// reference, not by site id.
        /// </summary>
        public bool Contains(EbaySiteItem ebaValue)
        {
            return this.List.Contains(ebaValue);
        }
        public void CopyTo(EbaySiteItem[] ebaArray, int intIndex)
        {
            this.List.CopyTo(ebaArray, intIndex);
        }
        public int IndexOf(EbaySiteItem ebaValue)
        {
            return this.List.IndexOf(ebaValue);
        }
        public void Insert(int intIndex, EbaySiteItem ebaValue)
        {
            this.List.Insert(intIndex, ebaValue);
        }
        /// <summary>
        /// Linear scan that returns the first item whose _SiteId matches, or null if none does. If
        /// two items share a site id, the later one is never returned.
        /// </summary>
        public EbaySiteItem Find(eBay.SDK.Model.SiteIdEnum x_SiteId)
        {
            foreach (EbaySiteItem _Site in this.List)
            {
                if (x_SiteId == _Site._SiteId)
                    return _Site;
            }
            return null;
        }


        /// <summary>
        /// Hides CollectionBase.GetEnumerator, so a foreach over a variable of this type gets the
        /// typed enumerator. Code that sees the collection as IEnumerable still gets the base
        /// enumerator.
        /// </summary>
        public new EbaySiteItemEnumerator GetEnumerator()
        {
            return new EbaySiteItemEnumerator(this);
        }

        /// <summary>
        /// CollectionBase throws ArgumentException when the item is not in the list.
        /// </summary>
        public void Remove(EbaySiteItem ebaValue)
        {
            this.List.Remove(ebaValue);
        }

        public event EbaySiteItemCollection.ChangedEventHandler Changed
        {
            add { ChangedEventHandlerDelegate += value; }
            remove { ChangedEventHandlerDelegate -= value; }
        }

        /// <summary>
        /// Raises Changed with this collection as the sender, but only when at least one handler is
        /// attached.
        /// </summary>
        protected virtual void OnChanged(EventArgs e)
        {
            if (ChangedEventHandlerDelegate != null)
                ChangedEventHandlerDelegate(this, e);
        }

        #endregion

        public class EbaySiteItemEnumerator : object, System.Collections.IEnumerator
        {
            private System.Collections.IEnumerator iEnBase;
            private System.Collections.IEnumerable iEnLocal;

            public EbaySiteItemEnumerator(EbaySiteItemCollection ebaMappings) : base()
            {
            // The cast to IEnumerable reaches CollectionBase's implementation rather than the
            // hiding GetEnumerator, which avoids building another EbaySiteItemEnumerator and
            // recursing without end.
            iEnLocal = ((System.Collections.IEnumerable)(ebaMappings));
            iEnBase = iEnLocal.GetEnumerator();
            }
            public EbaySiteItem Current
            {
                get
                {
                    // Casts the base enumerator's current object. Before the first MoveNext, or
                    // after the end, the base enumerator throws InvalidOperationException.
                    return ((EbaySiteItem)(iEnBase.Current));
                }
            }
            object System.Collections.IEnumerator.Current
            {
                get
                {
                    return iEnBase.Current;
                }
            }
            /// <summary>
            /// The public and explicit versions both forward to the same base enumerator, so they
            /// share one position.
            /// </summary>
            public bool MoveNext()
            {
                return iEnBase.MoveNext();
            }
            bool System.Collections.IEnumerator.MoveNext()
            {
                return iEnBase.MoveNext();
            }
            public void Reset()
            {
                iEnBase.Reset();
            }
            void System.Collections.IEnumerator.Reset()
            {
                iEnBase.Reset();
            }
        }
    }
    #endregion
}
