/*
 * Holds the settings for one named mapping. These are its name, a table name, two generation
 * switches and a list of properties. The class only stores values. It has no logic, and nothing
 * here fills or reads the list.
 */
using System;
using System.Collections;

namespace eBay.Service.SDK.Integration.Mappings
{
    internal class Mapping
    {
        private String m_Name;
        public String Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        private String m_TableName;
        public String TableName
        {
            get { return m_TableName; }
            set { m_TableName = value; }
        }
        /// <summary>
        /// Both generation switches start as true, so a new Mapping has generation turned on until
        /// a caller sets a switch to false.
        /// </summary>
        private bool m_GenerateObjectModel = true;
        public bool GenerateObjectModel
        {
            get { return m_GenerateObjectModel; }
            set { m_GenerateObjectModel = value; }
        }
        private bool m_GenerateMapper = true;
        public bool GenerateMapper
        {
            get { return m_GenerateMapper; }
            set { m_GenerateMapper = value; }
        }
        /// <summary>
        /// The list is untyped and starts as null. Callers must assign a list before they add to it
        /// or loop over it.
        /// </summary>
        private System.Collections.ArrayList m_PropertyList;
        public System.Collections.ArrayList PropertyList
        {
            get { return m_PropertyList; }
            set { m_PropertyList = value; }
        }
    }
}
