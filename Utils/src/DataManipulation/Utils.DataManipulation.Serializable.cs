/*
 * Generic List<T> subclass prepared for XmlSerializer. It carries an XmlType namespace, an Any
 * property marked [XmlAnyElement], and three constructors that mirror those of List<T>.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Utils.DataManipulation
{
    /// <summary>
    /// XmlType sets the namespace XmlSerializer uses for this type's XML name.
    /// </summary>
    [XmlType(Namespace="http://www.tradeservice.example/ws/")]
    public class SerializableList<T> : List<T>
    {
        XmlElementCollection _XmlElementCollection;

        #region .ctor

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances while
        /// deserializing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SerializableList()
        { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SerializableList(int x_Capacity)
        { }

        /// <summary>
        /// Hands the collection to the List&lt;T&gt; constructor, which copies its items into the
        /// new list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SerializableList(IEnumerable<T> x_Collection) : base(x_Collection)
        { }

        #endregion // .ctor

        /// <summary>
        /// [XmlAnyElement] tells XmlSerializer to route elements that match no other member to this
        /// property.
        /// </summary>
        [XmlAnyElement]
        public XmlElementCollection Any
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }
    }
}
