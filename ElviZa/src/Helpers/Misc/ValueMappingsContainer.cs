/*
 * Holds mapping groups identified by group name plus language. It creates groups on demand when
 * looking them up or adding mappings. Loading and saving go through ValueMappingHelper. The
 * container can be exported as a flat five-column table or as a CSV file. A validator built from
 * the groups is created on first request and kept for later calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Utils.DataManipulation;

namespace ElviZa.Helpers.Misc
{
	// A list of ValueMappings is grouped in ValueMappingGroups
	// Multiple ValueMappingGroups are grouped in a ValueMappingsContainer which is stored in the DB
	public class ValueMappingsContainer : SerializeableObject
	{
		private List<ValueMappingGroup> _MappingGroups = new List<ValueMappingGroup>();

		/// <summary>
		/// Key is passed through unchanged; it is not read anywhere in this class.
		/// </summary>
		private string _Key;

		private ValueMappingValidator _Validator = null;

		public ValueMappingsContainer()
		{
		}
		public List<ValueMappingGroup> MappingGroups
		{
			get { return _MappingGroups; }
			set { _MappingGroups = value; }
		}

		public string Key
		{
			get { return _Key; }
			set { _Key = value; }
		}
		public ValueMappingValidator GetValueValidator()
		{
			// The validator copies keys from the groups when it is built, so mappings added
			// afterwards, or a replaced MappingGroups list, are not seen by the cached instance.
			if (this._Validator == null)
			{
				this._Validator = new ValueMappingValidator(this.MappingGroups);
			}

			return this._Validator;
		}
		public ValueMappingGroup GetGroup(ValueMappingHelper.ValueMappingGroupNameCode groupcode, string language, bool addIfNotExists = true)
		{
			string mappingGroupName = ValueMappingHelper.GetKey(groupcode);
			return this.GetGroup(mappingGroupName, language, addIfNotExists);
		}
		public ValueMappingGroup GetGroup(string mappingGroupName, string language, bool addIfNotExists = true)
		{
			// Group name and language must both match exactly. If two groups match, the first one
			// in the list is returned.
			ValueMappingGroup group = this.MappingGroups.Where(g =>
				g.MappingGroupName == mappingGroupName &&
				g.Language == language).FirstOrDefault();

			// With addIfNotExists false, a missing group yields null.
			if (group == null && addIfNotExists == true)
			{
				group = new ValueMappingGroup();
				group.MappingGroupName = mappingGroupName;
				group.Language = language;
				this.MappingGroups.Add(group);
			}

			return group;
		}
		public ValueMappingGroup AddRange(ValueMappingHelper.ValueMappingGroupNameCode groupcode, string language, List<ValueMapping> mappings)
		{
			string mappingGroupName = ValueMappingHelper.GetKey(groupcode);
			return this.AddRange(mappingGroupName, language, mappings);
		}
		public ValueMappingGroup AddRange(string mappingGroupName, string language, List<ValueMapping> mappings)
		{
			ValueMappingGroup group = this.GetGroup(mappingGroupName, language, true);

			if (group != null)
			{
				// Mappings are appended without checking for duplicate IDs.
				group.Mappings.AddRange(mappings);
			}

			return group;
		}
		public static ValueMappingsContainer LoadFromDB(string key)
		{
			var result = ValueMappingHelper.LoadValueMappingsContainerFromDB(key);
			return result;
		}

		// Save the customized Container to DB
		public void SaveToDB()
		{
			ValueMappingHelper.SaveValueMappingsContainerToDB(this);
		}
		public bool ExportToCSVFile(string file)
		{
			try
			{
				DataTable dtMappings = this.ExportToDataTable();

				// Add field names first
				StringBuilder sblines = new StringBuilder();
				StringBuilder sbcolumns = new StringBuilder();
				foreach (DataColumn column in dtMappings.Columns)
				{
					if (sbcolumns.Length > 0)
					{
						sbcolumns.Append(",");
					}

					// Header names are written unquoted, while every data value is quoted below.
					sbcolumns.Append(column.ColumnName);
				}
				sblines.AppendLine(sbcolumns.ToString());

				foreach (DataRow row in dtMappings.Rows)
				{
					sbcolumns = new StringBuilder();
					foreach (DataColumn column in dtMappings.Columns)
					{
						if (sbcolumns.Length > 0)
						{
							sbcolumns.Append(",");
						}

						string value = row[column].ToString();
						// Embedded quotes are doubled, so He said "hi" becomes "He said ""hi""".
						// Null fields come out as "".
						sbcolumns.Append("\"" + value.Replace("\"", "\"\"") + "\"");
					}
					sblines.AppendLine(sbcolumns.ToString());
				}

				// FileMode.Create overwrites an existing file. Encoding.UTF8 writes a byte-order
				// mark at the start.
				using (var fileStream = new FileStream(file, FileMode.Create, FileAccess.Write))
				{
					using (var writer = new StreamWriter(fileStream, Encoding.UTF8))
					{
						writer.Write(sblines.ToString());
					}
				}
			}
			catch (Exception)
			{
				// Any failure, whether building the table or writing the file, is reported only as
				// false.
				return false;
			}

			return true;
		}
		public DataTable ExportToDataTable()
		{
			DataTable dtMappings = new DataTable();
			dtMappings.Columns.Add("MappingGroupName");
			dtMappings.Columns.Add("Language");
			dtMappings.Columns.Add("ID");
			dtMappings.Columns.Add("Name");
			dtMappings.Columns.Add("Url");

			foreach (ValueMappingGroup group in this.MappingGroups)
			{
				foreach (ValueMapping mapping in group.Mappings)
				{
					// One row per mapping; groups with no mappings add no rows.
					dtMappings.Rows.Add(group.MappingGroupName, group.Language, mapping.ID, mapping.Name, mapping.Url);
				}
			}

			return dtMappings;
		}
	}
}
