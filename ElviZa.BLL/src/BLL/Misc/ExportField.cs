/*
 * Describes one column of an export: the source field name, an optional export alias, export and
 * default values, options, and flags that mark custom fields and copies of another field.
 * ExportNameResolved and ToString give the alias when one is set and the source field name
 * otherwise. Fields can be ordered two ways: by UnderlyingIndex through CompareTo and the class's
 * own Compare, or by Pos through ExportFieldComparer.
 */
using System;
using System.Collections.Generic;
using Utils.DataManipulation;

namespace ElviZa.BLL.Misc
{
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    [Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
    public class ExportField : SerializeableObject, System.IComparable, System.Collections.IComparer
    {
        /// <summary>
        /// Starts as the empty string, unlike the other text fields, which stay null until set; the
        /// full constructor does not set it.
        /// </summary>
        string _sOptions = "";
        bool _bIsCopy = false;
        bool _bIsCustom = false;
        int _intPos;
        int _intUnderlyingIndex;
        string _sFieldDescr;
        string _sExportValue;
        string _sExportName;    // aliasname
        string _sFieldName;     // source fieldname
        bool _bIncludeField = false;
        string _sOrgFieldName;      // for copies with Source fieldname = target fieldname
        string _sExportDefaultValue;


        public ExportField()
        {
        }

        // full ctor for XML construction
        // sourc eand target have to be specified
        public ExportField(bool x_IncludeField, string x_FieldName, string x_FieldDescr, string x_ExportName, string x_ExportValue, string x_ExportDefaultValue, int x_UnderlyingIndex, int x_Pos, bool x_IsCustom, bool x_IsCopy, string x_OrgFieldname)
        {
            // Every value except ExportOptions is set here; the source field name is written
            // straight to its backing field, which has the same effect as the FieldName setter.
            this.IncludeField = x_IncludeField;
            this._sFieldName = x_FieldName;
            this.FieldDescr = x_FieldDescr;
            this.ExportName = x_ExportName;
            this.ExportValue = x_ExportValue;
            this.ExportDefaultValue = x_ExportDefaultValue;
            this.UnderlyingIndex = x_UnderlyingIndex;
            this.Pos = x_Pos;
            this.IsCustom = x_IsCustom;
            this.IsCopy = x_IsCopy;
            this.OrgFieldName = x_OrgFieldname;
        }


        public bool IncludeField
        {
            get { return _bIncludeField; }
            set { _bIncludeField = value; }
        }

        public string FieldName
        {
            get { return _sFieldName; }
            set { _sFieldName = value; }
        }

        public string ExportName
        {
            get { return _sExportName; }
            set { _sExportName = value; }
        }

        public string ExportNameResolved
        {
            get {
                // A null or empty alias falls back to the source field name, so ExportName "" with
                // FieldName "Price" gives "Price".
                if (_sExportName == null || _sExportName.Length == 0)
                    return (_sFieldName);
                else
                    return (_sExportName);
            }
        }

        public string ExportValue
        {
            get { return _sExportValue; }
            set { _sExportValue = value; }
        }

        public string FieldDescr
        {
            get { return _sFieldDescr; }
            set { _sFieldDescr = value; }
        }

        public int UnderlyingIndex
        {
            get { return _intUnderlyingIndex; }
            set { _intUnderlyingIndex = value; }
        }

        public int Pos
        {
            get { return _intPos; }
            set { _intPos = value; }
        }

        public bool IsCustom
        {
            get { return _bIsCustom; }
            set { _bIsCustom = value; }
        }


        public int CompareTo(object obj)
        {
            // Orders by UnderlyingIndex, not Pos. obj must be an ExportField, because the as cast
            // yields null for any other type and the property access then throws.
            return this._intUnderlyingIndex.CompareTo((obj as ExportField).UnderlyingIndex);
        }

        public int Compare(object x, object y)
        {
            // Gives the same ordering as CompareTo, so an instance can serve as an IComparer; both
            // arguments must be ExportField instances.
            return (x as ExportField).UnderlyingIndex.CompareTo((y as ExportField).UnderlyingIndex);
        }


        public bool IsCopy
        {
            get { return _bIsCopy; }
            set { _bIsCopy = value; }
        }

        public string ExportDefaultValue
        {
            get { return _sExportDefaultValue; }
            set { _sExportDefaultValue = value; }
        }


        public string OrgFieldName
        {
            get { return _sOrgFieldName; }
            set { _sOrgFieldName = value; }
        }

        public string ExportOptions
        {
            get { return _sOptions; }
            set { _sOptions = value; }
        }

        /// <summary>
        /// The key the field is found by in ExportFields (GetByKey, IndexOfKey).
        /// </summary>
        public object Tag { get; set; }


        public override string ToString()
        {
            // ExportNameResolved is null only when FieldName is also null, so both branches give
            // the same text as ExportNameResolved.
            return (ExportNameResolved == null ? this.FieldName : this.ExportNameResolved);
        }

    }

    /// <summary>
    /// Sorts by the display position Pos in ascending order, independent of UnderlyingIndex.
    /// </summary>
    public class ExportFieldComparer : System.Collections.IComparer
    {
        public int Compare(object x, object y)
        {
            // Returns the difference of the positions: Pos 2 against Pos 5 gives -3, so the first
            // field sorts before the second. Both arguments must be ExportField instances.
            return (x as ExportField).Pos - (y as ExportField).Pos;
        }
    }
}
