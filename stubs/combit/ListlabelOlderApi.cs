// Stand-in for the older List & Label API (the Listlabel object): only the members this project calls.
// There is no layout engine here: the project file (ECLFile) is read as a text layout whose lines are
// the list's rows, each [Name] in a line taking the value of the variable or database field of that
// name; ExecuteToList puts the rows it gives into Tables[0].
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace combit.Reporting
{
    public class Listlabel
    {
        /// <summary>The project file the list is executed from.</summary>
        public string ECLFile { get; set; }

        public ListlabelVariables Variables { get; } = new ListlabelVariables();

        /// <summary>The databases of the project; [0] is the main one.</summary>
        public List<ListlabelDatabase> DatabaseFields { get; } = new List<ListlabelDatabase> { new ListlabelDatabase() };

        /// <summary>The tables the last ExecuteToList gave: [0] is the list.</summary>
        public List<ListlabelTable> Tables { get; } = new List<ListlabelTable>();

        public void ExecuteToList()
        {
            if (string.IsNullOrEmpty(ECLFile) || !File.Exists(ECLFile))
                throw new FileNotFoundException("List & Label project not found", ECLFile);

            var table = new ListlabelTable();
            foreach (string line in File.ReadAllLines(ECLFile))
            {
                string row = Regex.Replace(line, @"\[([^\]]+)\]", m => Resolve(m.Groups[1].Value) ?? m.Value);
                if (row.Trim().Length > 0)
                    table.Rows.Add(row);
            }
            Tables.Clear();
            Tables.Add(table);
        }

        string Resolve(string x_Name)
        {
            string value;
            if (Variables.TryGet(x_Name, out value))
                return value;
            foreach (ListlabelDatabase db in DatabaseFields)
            {
                ListlabelField field = db.Fields.Find(x_Name);
                if (field != null)
                    return Convert.ToString(field.Value);
            }
            return null;
        }
    }

    /// <summary>Project variables by name (names are not case-sensitive).</summary>
    public class ListlabelVariables
    {
        readonly Dictionary<string, string> _Values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public void Set(string x_Name, string x_Value)
        {
            _Values[x_Name] = x_Value;
        }

        public bool TryGet(string x_Name, out string x_Value)
        {
            return _Values.TryGetValue(x_Name, out x_Value);
        }
    }

    public class ListlabelDatabase
    {
        public ListlabelFields Fields { get; } = new ListlabelFields();
    }

    /// <summary>The fields of a database by name; naming a new one adds it.</summary>
    public class ListlabelFields
    {
        readonly List<ListlabelField> _Fields = new List<ListlabelField>();

        public ListlabelField this[string x_Name]
        {
            get
            {
                ListlabelField field = Find(x_Name);
                if (field == null)
                {
                    field = new ListlabelField { Name = x_Name };
                    _Fields.Add(field);
                }
                return field;
            }
        }

        public ListlabelField Find(string x_Name)
        {
            return _Fields.FirstOrDefault(f => string.Equals(f.Name, x_Name, StringComparison.OrdinalIgnoreCase));
        }
    }

    public class ListlabelField
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ListlabelTable
    {
        public List<string> Rows { get; } = new List<string>();
        public int RowCount { get { return Rows.Count; } }
    }
}
