using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils;
using System.Xml.Linq;
using Utils.DataManipulation;

namespace Utils
{
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public partial class LLBLGenFilter : SerializeableObject, IComparable
    {
        #region Members

        public LLBLGenFilterGroupOperator GroupOperator { get; set; } 

        public LLBLGenFilterList GroupFilterList { get; set; } 

        public bool Negoiate { get; set; } = true;

        public string ColumnName;

        public LLBLGenFilterOperator FilterOperator;

        public string Value;

        public List<String> Values;

        /// <summary>
        /// Month names of the current culture, for dates written with a month name.
        /// </summary>
        private static System.Globalization.DateTimeFormatInfo dateTimeHelper
        {
            get { return System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat; }
        }

        public string FullFieldKey { get; set; } 

        public string ContainingObjectName { get; set; } 

        #endregion
        
        #region Methods

        ///<summary>
        ///Initialisiert eine neue Instanz der LLBLGenFilter-Klasse.
        ///</summary>
        public LLBLGenFilter(IEntityField2 x_Column, LLBLGenFilterOperator x_FilterOperator, string x_Value)
        {
        }

        ///<summary>
        ///Initialisiert eine neue Instanz der LLBLGenFilter-Klasse.
        ///</summary>
        public LLBLGenFilter(string x_EntityName, string x_ColumnName, LLBLGenFilterOperator x_FilterOperator, string x_Value)
        {
            this.InitClass(x_EntityName, x_ColumnName, x_FilterOperator, x_Value);
        }

        public LLBLGenFilter() { }

        public void InitClass(string x_EntityName, string x_ColumnName, LLBLGenFilterOperator x_FilterOperator, string x_Value)
        {
            this.ContainingObjectName = x_EntityName;
            this.ColumnName = x_ColumnName;
            this.FilterOperator = x_FilterOperator;
            this.Value = x_Value;
        }

        ///<summary>
        ///Wandelt den Wert eines Filters in den gewünschten Zieltyp.
        ///</summary>
        public object GetConvertedValue(int x_Index, System.Type x_ReturnType)
        {
            string strGivenValue;
            if (x_Index > -1)
                strGivenValue = Values[x_Index];
            else
                strGivenValue = Value;

            switch (FilterOperator)
            {
                case LLBLGenFilterOperator.Equal:
                case LLBLGenFilterOperator.GreaterEqual:
                case LLBLGenFilterOperator.GreaterThan:
                case LLBLGenFilterOperator.LesserThan:
                case LLBLGenFilterOperator.NotEqual:
                case LLBLGenFilterOperator.Like:
                default:
                    if (x_ReturnType == typeof(string))
                        return strGivenValue;
                    if (x_ReturnType == typeof(bool))
                        return LLBLGenFilter.ConvertToBool(strGivenValue);
                    if (x_ReturnType == typeof(bool?))
                        return strGivenValue == null ? (bool?)null : LLBLGenFilter.ConvertToBool(strGivenValue);
                    if (x_ReturnType == typeof(DateTime?))
                        return strGivenValue == null ? (DateTime?)null : Convert.ToDateTime(strGivenValue).Date;
                    if (x_ReturnType == typeof(Decimal?))
                        return strGivenValue == null ? (Decimal?)null : Convert.ToDecimal(strGivenValue);
                    if (x_ReturnType == typeof(int?))
                        return strGivenValue == null ? (int?)null : Convert.ToInt32(strGivenValue);
                    return Convert.ChangeType(strGivenValue, x_ReturnType);
            }
        }

        private static bool ConvertToBool(string x_Value)
        {
            x_Value = x_Value.Trim().ToLower();
            return x_Value == "yes" || x_Value == "ja" || x_Value == "true" || x_Value == "wahr" || x_Value == "on"
              || x_Value == "j" || x_Value == "y" || x_Value == "t";
        }

        private static bool ConvertToDateTime(string x_Value, ref DateTime x_ConvertedValue)
        {
            DateTime dtDateTime;
            if (DateTime.TryParse(x_Value, out dtDateTime))
            {
                x_ConvertedValue = dtDateTime;
                return true;
            }
            else
            {
                x_Value = x_Value.ToUpper().Replace(".", "").Replace(",", "");

                bool blnHasMonthValue =
                      x_Value.Contains(DateTime.MinValue.ToString("MMM").ToUpper())
                    || x_Value.Contains(DateTime.MinValue.ToString("MMM").ToUpper())
                    || x_Value.Contains(DateTime.MinValue.AddMonths(1).ToString("MMM").ToUpper())
                    || x_Value.Contains(DateTime.MinValue.AddMonths(2).ToString("MMM").ToUpper())
                    || x_Value.Contains(DateTime.MinValue.AddMonths(3).ToString("MMM").ToUpper())
                    || x_Value.Contains(DateTime.MinValue.AddMonths(4).ToString("MMM").ToUpper())
                    || x_Value.Contains(DateTime.MinValue.AddMonths(5).ToString("MMM").ToUpper())
                    || x_Value.Contains(DateTime.MinValue.AddMonths(6).ToString("MMM").ToUpper())
                    || x_Value.Contains(DateTime.MinValue.AddMonths(7).ToString("MMM").ToUpper())
                    || x_Value.Contains(DateTime.MinValue.AddMonths(8).ToString("MMM").ToUpper())
                    || x_Value.Contains(DateTime.MinValue.AddMonths(9).ToString("MMM").ToUpper())
                    || x_Value.Contains(DateTime.MinValue.AddMonths(10).ToString("MMM").ToUpper())
                    || x_Value.Contains(DateTime.MinValue.AddMonths(11).ToString("MMM").ToUpper());

                string strMonth = "";
                string strYear = "";
                string strDay = "1";

                string Month = "";
                string Year = "";
                string Day = "1";

                if (blnHasMonthValue)
                {
                    string[] strArrDateParts = x_Value.Split((new string[] { " " }), StringSplitOptions.None);

                    strMonth = strArrDateParts[0];
                    strYear = strArrDateParts[1];
                    strDay = "1";

                    //monate ersetzen
                    for (int i = 1; i <= 12; i++)
                    {
                        if (strMonth == dateTimeHelper.GetMonthName(i).ToUpper())
                        {
                            Month = i.ToString();
                            break;
                        }
                    }
                    Month = Month == "" ? Convert.ToString(DateTime.Now.Month) : Month;
                    Year = strYear;
                }
                else
                {

                    if (x_Value.Length <= 4)
                    {
                        x_Value = DateTime.Now.ToString("ddMMyyyy");
                    }
                    else if (x_Value.Length == 5)
                    {
                        x_Value = "0" + x_Value.Substring(0, 1) + x_Value.Substring(1, x_Value.Length - 1);
                    }
                    Day = x_Value.Substring(0, 2);
                    Month = x_Value.Substring(2, 2);
                    Year = x_Value.Substring(4);
                }

                strDay = Day;
                strMonth = Month;
                strYear = Year;

                // Wenn das Datum noch falsch ist, wird der Tag auf Standard zurückgesetzt
                while (true)
                {
                    try
                    {
                        x_ConvertedValue = new DateTime(Convert.ToInt32(strYear), Convert.ToInt32(strMonth), Convert.ToInt32(strDay));
                        break;
                    }
                    catch
                    {
                        if (strDay == "1")
                            return false;
                        strDay = "1";
                    }
                }

                return true;
            }
        }

        ///<summary>
        ///Vergleicht dieses Objekt mit einem anderen und gibt an, ob diese sortiert sind, gleich sind oder umgestellt werden müessen.
        ///</summary>
        public int CompareTo(object obj)
        {
            if (!(obj is LLBLGenFilter))
                return 0;
            LLBLGenFilter lgfOtherFilter = (LLBLGenFilter)obj;

            return String.Compare(this.ColumnName, lgfOtherFilter.ColumnName);
        }

        #endregion Methods

    }

    /// <summary>
    /// Liste, welche LLBLGenFilter-Objekte enthält.
    /// </summary>
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public partial class LLBLGenFilterList : CollectionBase
    {
        private RelationCollection _Relations = new RelationCollection();

        /// <summary>
        /// How the query of these filters is paged (the recipient panes set its page size).
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public LLBLGenFilterGroup FilterGroup { get; } = new LLBLGenFilterGroup();

        /// <summary>
        /// Joins (and prefetch paths) the query of these filters needs.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public RelationCollection Relations
        {
            get { return _Relations; }
            set { _Relations = value; }
        }

        #region Methods

        public static int CountAllFilterExpressions(LLBLGenFilterList x_Filter)
        {
            if (x_Filter == null)
            {
                return 0;
            }

            int result = 0;
            foreach (LLBLGenFilter c_Filter in x_Filter)
            {
                if (c_Filter.GroupFilterList != null)
                {
                    result += LLBLGenFilterList.CountAllFilterExpressions(c_Filter.GroupFilterList);
                }
                else
                {
                    result += 1;
                }
            }
            return result;
        }

        /// <summary>
        /// The filter list saved by ToStringForSaving (its XML) for filters on the columns of the given entity type; each
        /// saved filter names its own entity (ContainingObjectName).
        /// </summary>
        public static LLBLGenFilterList CreateFilterListForEntityType(string x_SavedFilter, Enum x_EntityType)
        {
            using (System.IO.StringReader reader = new System.IO.StringReader(x_SavedFilter))
            {
                return (LLBLGenFilterList)new System.Xml.Serialization.XmlSerializer(typeof(LLBLGenFilterList)).Deserialize(reader);
            }
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der LLBLGenFilterList-Klasse.
        /// </summary>
        public LLBLGenFilterList()
        {
        }

        /// <summary>
        /// Kopiert die Elemente eines LLBLGenFilterList-Arrays an das Ende der Liste.
        /// </summary>
        public LLBLGenFilterList(LLBLGenFilterList lLBValue)
        {
            this.AddRange(lLBValue);
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der LLBLGenFilterList-Klasse.
        /// </summary>
        public LLBLGenFilterList(LLBLGenFilter[] lLBValue)
        {
            this.AddRange(lLBValue);
        }

        /// <summary>
        /// The list saved by ToStringForSaving (ElviZa StockItemPane: a project's article filter); no text gives an empty list.
        /// </summary>
        public LLBLGenFilterList(string x_SavedFilter)
        {
            if (!string.IsNullOrEmpty(x_SavedFilter))
                this.AddRange(CreateFilterListForEntityType(x_SavedFilter, null));
        }

        /// <summary>
        /// Fügt der Liste ein Element mit bestimmtem Wert hinzu, oder gibt ihm den vorhandenen Wert.
        /// </summary>
        public LLBLGenFilter this[int intIndex]
        {
            get { return ((LLBLGenFilter)(List[intIndex])); }
            set { List[intIndex] = value; }
        }

        /// <summary>
        /// Fügt der Liste ein Element mit bestimmtem Wert hinzu, oder gibt ihm den vorhandenen Wert.
        /// </summary>
        public int Add(LLBLGenFilter lLBValue)
        {
            return (List.Add(lLBValue));
        }

        /// <summary>
        /// Kopiert die Elemente eines LLBLGenFilterList-Arrays an das Ende der Liste.
        /// </summary>
        public void AddRange(LLBLGenFilter[] lLBValue)
        {
            for (int i = 0; (i < lLBValue.Length); i = (i + 1))
            {
                this.Add(lLBValue[i]);
            }
        }

        /// <summary>
        /// Kopiert die Elemente eines LLBLGenFilterList-Arrays an das Ende der Liste.
        /// </summary>
        public void AddRange(LLBLGenFilterList lLBValue)
        {
            for (int i = 0; (i < lLBValue.Count); i = (i + 1))
            {
                this.Add(lLBValue[i]);
            }
        }

        /// <summary>
        /// Sagt aus, ob sich ein bestimmter Wert in der Liste befindet.
        /// </summary>
        public bool Contains(LLBLGenFilter lLBValue)
        {
            return List.Contains(lLBValue);
        }

        /// <summary>
        /// Kopiert die Liste oder einen Teil davon in ein zuvor definiertes eindimensionales
        /// Array.
        /// </summary>
        public void CopyTo(LLBLGenFilter[] lLBArray, int intIndex)
        {
            this.List.CopyTo(lLBArray, intIndex);
        }

        /// <summary>
        /// Gibt den in einer Liste enthaltenen Index eines bestimmten Werts an.
        /// </summary>
        public int IndexOf(LLBLGenFilter lLBValue)
        {
            return List.IndexOf(lLBValue);
        }

        /// <summary>
        /// Fügt der Liste einen Eintrag an einer vorhandenen Position hinzu, oder gibt ihm einen zuvor definierten Wert.
        /// </summary>
        public void Insert(int intIndex, LLBLGenFilter lLBValue)
        {
            List.Insert(intIndex, lLBValue);
        }

        /// <summary>
        /// Gibt den Enumerator zurück.
        /// </summary>
        public new LLBLGenFilterEnumerator GetEnumerator()
        {
            return new LLBLGenFilterEnumerator(this);
        }

        /// <summary>
        /// Entfernt aus der Liste ein bestimmtes Element.
        /// </summary>
        public void Remove(LLBLGenFilter lLBValue)
        {
            List.Remove(lLBValue);
        }

        /// <summary>
        /// Sortiert die Liste alphabetisch nach dem Namen.
        /// </summary>
        public void SortByName()
        {
            ArrayList arAuswahl = new ArrayList();
            arAuswahl.AddRange(this.List);
            arAuswahl.Sort();

            this.Clear();
            this.AddRange(arAuswahl.ToArray(typeof(LLBLGenFilter)) as LLBLGenFilter[]);
        }

        public int GetFilterCountWithAllChilds()
        {
            return this.Cast<LLBLGenFilter>().Sum(x_Item => GetFilterCountWithAllChilds(x_Item));
        }

        private int GetFilterCountWithAllChilds(LLBLGenFilter x_Filter)
        {
            if (x_Filter.ColumnName != null)
            {
                return 1;
            }
            if (x_Filter.GroupFilterList != null)
            {
                return x_Filter.GroupFilterList.GetFilterCountWithAllChilds();
            }
            return 0;
        }

        #endregion

        #region "LLBLGenFilterEnumerator Class"

        public class LLBLGenFilterEnumerator : IEnumerator
        {
            /// <summary>
            /// Enthält die IEnumerator der Liste LLBLGenFilterMappings.
            /// </summary>
            private System.Collections.IEnumerator iEnBase;

            /// <summary>
            /// Enthält die IEnumerable der Liste LLBLGenFilterMappings.
            /// </summary>
            private System.Collections.IEnumerable iEnLocal;

            /// <summary>
            /// Initialisiert eine neue Instanz der LLBLGenFilterEnumerator-Klasse.
            /// </summary>
            public LLBLGenFilterEnumerator(LLBLGenFilterList lLBMappings)
            {
                this.iEnBase = ((IEnumerable)(lLBMappings)).GetEnumerator();
                this.iEnLocal = ((IEnumerable)(lLBMappings));
            }

            /// <summary>
            /// Holt den aktuellen Eintrag.
            /// </summary>
            public LLBLGenFilter Current
            {
                get { return (LLBLGenFilter)iEnBase.Current; }
            }

            #region IEnumerator-Methoden

            /// <summary>
            /// Holt den aktuellen Eintrag in der mit der Auflistung verknüpften Auflistung.
            /// </summary>
            object IEnumerator.Current
            {
                get { return iEnBase.Current; }
            }

            /// <summary>
            /// Setzt die Enumerator auf das nächste Element innerhalb der Auflistung, und gibt bei einem
            /// erfolgreichen Setzen true zurück.
            /// </summary>
            public bool MoveNext()
            {
                return iEnBase.MoveNext();
            }

            /// <summary>
            /// Setzt die Enumerator auf das nächste Element innerhalb der Auflistung, und gibt bei einem
            /// erfolgreichen Setzen true zurück.
            /// </summary>
            bool IEnumerator.MoveNext()
            {
                return iEnBase.MoveNext();
            }

            /// <summary>
            /// Setzt den Iterator auf seinen Ausgangsort zurück.
            /// </summary>
            public void Reset()
            {
                iEnBase.Reset();
            }

            /// <summary>
            /// Setzt den Iterator auf seinen Ausgangsort zurück.
            /// </summary>
            void IEnumerator.Reset()
            {
                iEnBase.Reset();
            }

            #endregion
        }

        #endregion
    }

    /// <summary>
    /// Paging of a filter list's query.
    /// </summary>
    public class LLBLGenFilterGroup
    {
        public int PageSize { get; set; }
    }

    /// <summary>
    /// Saving a filter list as text.
    /// </summary>
    public static class LLBLGenFilterListExtensions
    {
        /// <summary>
        /// The list as XML text, as CreateFilterListForEntityType reads it back; no list gives "".
        /// </summary>
        public static string ToStringForSaving(this LLBLGenFilterList x_Filter)
        {
            if (x_Filter == null)
            {
                return string.Empty;
            }

            using (System.IO.StringWriter writer = new System.IO.StringWriter(System.Globalization.CultureInfo.InvariantCulture))
            {
                new System.Xml.Serialization.XmlSerializer(typeof(LLBLGenFilterList)).Serialize(writer, x_Filter);
                return writer.ToString();
            }
        }
    }
}
