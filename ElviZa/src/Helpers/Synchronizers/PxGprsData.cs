using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using ElviZa.BLL.SdkUtils;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Helpers.Synchronizers
{
    /// <summary>
    /// The countries the GPSR data dialog (FGPRSData) checks: the EU countries of the program's country list
    /// (CountryUtility.IsCountryInEU over the two-letter CountryCodeType codes), X_COUNTRY_CODE and X_NAME
    /// (the country's English name).
    /// </summary>
    public class PX_COUNTRY
    {
        private static PX_COUNTRY _Instance;
        private readonly DataTable _Table;

        private PX_COUNTRY()
        {
            _Table = new DataTable("PX_COUNTRY");
            _Table.Columns.Add("X_COUNTRY_CODE", typeof(String));
            _Table.Columns.Add("X_NAME", typeof(String));
            foreach (eBay.Service.Core.Soap.CountryCodeType country in Enum.GetValues(typeof(eBay.Service.Core.Soap.CountryCodeType)))
            {
                String code = country.ToString();
                if (code.Length == 2 && CountryUtility.IsCountryInEU(country))
                {
                    _Table.Rows.Add(code, Utils.Dev.DeveloperUtils.GetCountryNameByISOCode(code));
                }
            }
        }

        public static PX_COUNTRY Instance
        {
            get { return _Instance ?? (_Instance = new PX_COUNTRY()); }
        }

        /// <summary>
        /// The rows whose column x_ColumnOrFilter holds x_Value; a text that names no column is a row filter
        /// (DataTable.Select) and x_Value is not used.
        /// </summary>
        public DataRow[] SelectDatarows(String x_ColumnOrFilter, Object x_Value)
        {
            if (_Table.Columns.Contains(x_ColumnOrFilter))
            {
                return _Table.AsEnumerable().Where(r => Equals(r[x_ColumnOrFilter], x_Value)).ToArray();
            }
            return _Table.Select(x_ColumnOrFilter);
        }
    }

    /// <summary>
    /// The GPSR persons per country, kept like GPRSDataProcessor's tables as a CSV file in the data folder's
    /// Synchronizer folder, one file per relation (PX_GPRS_PERSONS.csv): X_COUNTRY, X_MANUFACTURER,
    /// X_PERSON_LOCATION.
    /// </summary>
    public class PX_GPRS_DATA
    {
        private static PX_GPRS_DATA _Instance;

        public static PX_GPRS_DATA Instance
        {
            get { return _Instance ?? (_Instance = new PX_GPRS_DATA()); }
        }

        public static String GetFile(String x_Relation)
        {
            return Path.Combine(new Config.Files().DirAppData, "Synchronizer", x_Relation + ".csv");
        }

        /// <summary>
        /// The rows of the relation's file that meet the filter (field compared with a value), in the given
        /// order; no file gives no rows.
        /// </summary>
        public DataTable GetDatatableOnRelationWhere(String x_Relation, IPredicate x_Filter, ISortExpression x_Sort)
        {
            String file = GetFile(x_Relation);
            DataTable all = File.Exists(file)
                ? GPRSDataProcessor.ConversionHelper.ToDataSet(File.ReadAllText(file), ";").Tables[0]
                : new DataTable(x_Relation);
            all.TableName = x_Relation;

            DataTable result = all.Clone();
            FieldCompareValuePredicate compare = x_Filter as FieldCompareValuePredicate;
            foreach (DataRow row in all.Rows)
            {
                if (compare == null || Meets(row, compare))
                {
                    result.ImportRow(row);
                }
            }

            if (x_Sort != null && x_Sort.Count > 0)
            {
                DataView view = result.DefaultView;
                view.Sort = String.Join(", ", x_Sort.Cast<ISortClause>().Select(s => s.FieldToSortCore.Name + (s.SortOperatorToUse == SortOperator.Descending ? " DESC" : " ASC")));
                result = view.ToTable();
            }
            return result;
        }

        private static Boolean Meets(DataRow x_Row, FieldCompareValuePredicate x_Compare)
        {
            String column = x_Compare.FieldCore.Name;
            Boolean equal = x_Row.Table.Columns.Contains(column) && String.Equals(Convert.ToString(x_Row[column]), Convert.ToString(x_Compare.Value));
            return (x_Compare.Operator == ComparisonOperator.NotEqual) != equal;
        }
    }

    /// <summary>
    /// The fields of the GPSR data the dialog filters and sorts on.
    /// </summary>
    public static class PxGprsDataFields
    {
        public static EntityField2 Country
        {
            get { return new EntityField2("X_COUNTRY", typeof(String)); }
        }
    }

    /// <summary>
    /// A row of PX_GPRS_PERSONS.
    /// </summary>
    public class PxGprsPersonsRow
    {
        private readonly DataRow _Row;

        public PxGprsPersonsRow(DataRow x_Row)
        {
            _Row = x_Row;
        }

        public String X_MANUFACTURER
        {
            get { return Value("X_MANUFACTURER"); }
        }

        public String X_PERSON_LOCATION
        {
            get { return Value("X_PERSON_LOCATION"); }
        }

        private String Value(String x_Column)
        {
            return _Row.Table.Columns.Contains(x_Column) ? Convert.ToString(_Row[x_Column]) : "";
        }
    }

    /// <summary>
    /// One country row and one of its person rows, as the validation of a person takes them.
    /// </summary>
    public class GPRSDataProcessorSettings
    {
        public GPRSDataProcessorSettings(DataRow x_CountryRow, DataRow x_PersonsRow)
        {
            CountryRow = x_CountryRow;
            PXGprsPersonsRow = new PxGprsPersonsRow(x_PersonsRow);
        }

        public DataRow CountryRow { get; private set; }

        public PxGprsPersonsRow PXGprsPersonsRow { get; private set; }
    }

    /// <summary>
    /// The outcome of a person's validation: the issue lines (IssuseObject, a List of String), the rules that
    /// failed and the person columns they concern.
    /// </summary>
    public class GPRSDataProcessorResult
    {
        public Int32 IssueCount { get; set; }

        public List<String> Columns { get; set; } = new List<String>();

        public Int32 FailedRuleCount { get; set; }

        public String FailedRulePrompts { get; set; } = "";

        public Object IssuseObject { get; set; }
    }
}
