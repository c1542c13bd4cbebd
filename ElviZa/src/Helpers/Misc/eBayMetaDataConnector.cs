using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ElviZa.Helpers.Misc;
using ElviZa.Helpers.Synchronizers;

namespace ElviZa.Connectors
{
	/// <summary>
	/// The eBay metadata (product safety and hazardous material labels) shipped with the program.
	/// </summary>
	public static class eBayMetaDataConnector
	{
		public static string StaticTextFile
		{
			get { return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Data\\Synchronizers\\EBay-MetaData.csv"); }
		}

		/// <summary>
		/// The value mappings of the shipped file, which has the columns ValueMappingsContainer's
		/// CSV export writes (ID, Name, Url among them); none when the file is missing.
		/// </summary>
		public static List<ValueMapping> LoadValueMappingsFromStaticTextFile()
		{
			List<ValueMapping> result = new List<ValueMapping>();
			if (!File.Exists(StaticTextFile))
			{
				return result;
			}
			DataTable dt = GPRSDataProcessor.ConversionHelper.ToDataSet(File.ReadAllText(StaticTextFile), ",").Tables[0];
			foreach (DataRow row in dt.Rows)
			{
				result.Add(new ValueMapping { ID = (string)row["ID"], Name = (string)row["Name"], Url = (string)row["Url"] });
			}
			return result;
		}
	}
}
