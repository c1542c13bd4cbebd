/*
 * Holds two independent types. XmlElementCollection is a typed list of XmlElement built on
 * CollectionBase: each typed member forwards to the inner List, and the indexer casts each stored
 * object back to XmlElement. The range constructors and AddRange feed items through Add one at a
 * time. ToArray and the nodes property hand out a fresh array snapshot, so callers can iterate
 * while the collection changes. DefaultApplicationException extends BaseApplicationException with
 * a separate display message and read-write handling flags that callers set and read.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Security;
using System.Security.Permissions;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters.Soap;
using System.Collections;

using StackFrame = System.Diagnostics.StackFrame;
using Utils.Properties;
using Utils.DataManipulation;
using Newtonsoft.Json;
using System.Collections.Generic;
using Newtonsoft.Json.Serialization;

namespace Utils
{
    #region XmlElementCollection
    /// <summary>  
    /// XmlElement CollectionBase 
    /// </summary>
    [Serializable()]
   [System.Reflection.Obfuscation(Feature="renaming",Exclude=true,StripAfterObfuscation=true,ApplyToMembers=true)]	public sealed class XmlElementCollection : CollectionBase
    {
        #region constructors
        /// <summary>  
        /// constructor
        /// </summary>
        public XmlElementCollection()
        {
        }

        /// <summary>  
        /// constructor
        /// </summary>
        /// <param name="items">Items.</param>
        public XmlElementCollection(System.Xml.XmlElement[] items)
        {
            // Goes to the array overload of AddRange, so elements keep the array's order; a null
            // array throws before anything is stored.
            this.AddRange(items);
        }

        /// <summary>  
        /// constructor
        /// </summary>
        /// <param name="items">Items.</param>
        public XmlElementCollection(XmlElementCollection items)
        {
            // Picks the collection overload of AddRange. The new collection shares the XmlElement
            // objects with the source but has its own list, so later adds or removes on either
            // side do not affect the other.
            this.AddRange(items);
        }
        #endregion

        #region properties

        /// <summary>  
        /// indexer
        /// </summary>
        public System.Xml.XmlElement this[int index]
        {get{return((System.Xml.XmlElement)(List[index]));}set{List[index] = value;}}

   

   /// <summary>  
        /// IsFixedSize
        /// </summary>
        public bool IsFixedSize 
        {get{return List.IsFixedSize;}}

        /// <summary>  
        /// IsReadOnly
        /// </summary>
        public bool IsReadOnly
        {get{return List.IsReadOnly;}}

        /// <summary>  
        /// IsSynchronized
        /// </summary>
        public bool IsSynchronized 
        {get{return List.IsSynchronized;}}

        /// <summary>  
        /// SyncRoot
        /// </summary>
        public object SyncRoot 
        {get{return List.SyncRoot;}}

       

        #endregion

        #region public methods

        /// <summary>  
        /// Add
        /// </summary>
        /// <param name="item">Item.</param>
        public int Add(System.Xml.XmlElement item)
        {return(List.Add(item));}


        /// <summary>  
        /// AddRange
        /// </summary>
        /// <param name="items">Items.</param>
        public void AddRange(System.Xml.XmlElement[] items)
        {

            // Each element goes through Add, so if one call throws, the elements added before it
            // stay in the collection.
            for(int iIndex=0;((iIndex < items.Length));iIndex = (iIndex + 1))
            {Add(items[iIndex]);}
        }

        /// <summary>  
        /// AddRange
        /// </summary>
        /// <param name="items">Items.</param>
        public void AddRange(XmlElementCollection items)
        {

            // Count is re-read on every pass and items are read through the typed indexer, so the
            // source is copied in index order from 0.
            for(int iIndex=0;((iIndex < items.Count));iIndex = (iIndex + 1))
            {Add(items[iIndex]);}
        }

        /// <summary>  
        /// Contains
        /// </summary>
        /// <param name="item">Item.</param>
        public bool Contains(System.Xml.XmlElement item)
        {return(List.Contains(item));}

        /// <summary>  
        /// CopyTo
        /// </summary>
        /// <param name="items">Items.</param>
        /// <param name="index">Index.</param>
        public void CopyTo(System.Xml.XmlElement[] items,int index)
        {List.CopyTo(items,index);}

        /// <summary>  
        /// IndexOf
        /// </summary>
        /// <param name="item">Item.</param>
        public int IndexOf(System.Xml.XmlElement item)
        {return(List.IndexOf(item));}

        /// <summary>  
        /// Insert
        /// </summary>
        /// <param name="index">Index.</param>
        /// <param name="item">Item.</param>
        public void Insert(int index,System.Xml.XmlElement item)
        {List.Insert(index,item);}

         /// <summary>  
         /// itemAt.
         /// </summary>
         /// <param name="index">The index.</param>
         /// <returns>System.Xml.XmlElement.</returns>
         public System.Xml.XmlElement ItemAt(int index)
         {
             // Same as the indexer; an index outside 0 to Count-1 throws from the underlying list.
             return this[index];
         }

        /// <summary>  
        /// Remove
        /// </summary>
        /// <param name="item">Item.</param>
        public void Remove(System.Xml.XmlElement item)
        {List.Remove(item);}

        /// <summary>
        /// The elements, as a copy that may be changed while the collection changes.
        /// </summary>
        public System.Xml.XmlElement[] nodes
        {
            // Each read builds a new array via ToArray, so writing into the returned array never
            // changes the collection, and the array keeps its contents if the collection changes
            // later.
            get { return this.ToArray(); }
        }

        /// <summary>  
        /// ToArray
        /// </summary>
        public System.Xml.XmlElement[] ToArray()
        {
            // Sized from Count at the time of the call, so an empty collection yields a
            // zero-length array, not null.
            System.Xml.XmlElement[] Temp = new System.Xml.XmlElement[this.Count];
            this.CopyTo(Temp,0);
            return(Temp);
        }
        #endregion
    }
    #endregion

    #region DefaultApplicationException
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class DefaultApplicationException : BaseApplicationException
    {
        private int _intErrorLevel;
        /// <summary>
        /// These flags and the error level are only stored here and exposed through public setters;
        /// any meaning they carry comes from the code that sets and reads them.
        /// </summary>
        private bool _bMessageHandled;
        private bool _bLogDone;
        private bool _bLog;
        private bool _bHandleAtTopLevel;
        private string _sDisplayMessage;
        private bool _bCritical;

        #region constructors
        /// <summary>  
        /// constructor
        /// </summary>
        /// <param name="sMessage"></param>
        public DefaultApplicationException(string sMessage) : base(sMessage, null)
        {
        }

        /// <summary>  
        /// constructor
        /// </summary>
        /// <param name="format"></param>
        /// <param name="args"></param>
        public DefaultApplicationException(string format, params object[] args) :
            base(CommonTranslations.General_ExceptionOccured, null)
        {
            // Message is always the general translated text, while the display message holds the
            // caller's text. For ("Row {0} failed", 3) the display message comes from SafeFormat
            // with args {3}; a null args array keeps the format text unchanged, and a null format
            // falls back to base.Message. The single-string constructor leaves the display message
            // null.
            if (format != null && args != null)
                _sDisplayMessage = Utilities.GetInstance().SafeFormat(format, args);
            else
                if (format != null)
                    _sDisplayMessage = format;
                else
                    _sDisplayMessage = base.Message;
        }
        #endregion

        #region properties
        public bool IsCritical => _bCritical;
        public string DisplayMessage { get => _sDisplayMessage; set => _sDisplayMessage = value; }
        public bool HandleAtTopLevel { get => _bHandleAtTopLevel; set => _bHandleAtTopLevel = value; }
        public bool LogDone { get => _bLogDone; set => _bLogDone = value; }
        public bool MessageHandled { get => _bMessageHandled; set => _bMessageHandled = value; }
        public int ErrorLevel { get => _intErrorLevel; set => _intErrorLevel = value; }
        #endregion
    }
    #endregion
}
