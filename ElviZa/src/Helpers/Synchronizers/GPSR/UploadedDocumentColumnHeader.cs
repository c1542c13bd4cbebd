using System;
using System.Collections.Generic;

namespace ElviZa.Helpers.Synchronizers.GPSR
{
	/// <summary>
	/// The columns of the GPSR import and export tables (manufacturers and safety documents), in
	/// the order GPRSDataProcessor writes them.
	/// </summary>
	public static class UploadedDocumentColumnHeader
	{
		public static List<String> FieldsManufacturers
		{
			get { return new List<String> { "Name", "Brand", "Address", "Language" }; }
		}

		public static List<String> FieldsDocuments
		{
			get
			{
				List<String> fields = new List<String>();
				for (int i = 1; i <= 3; i++)
				{
					fields.Add("Downloadtype" + i);
					for (int j = 1; j <= 3; j++) fields.Add(String.Format("Downloadtype{0}_Url{1}", i, j));
				}
				fields.AddRange(new[] { "Sku", "Language", "Haz_Component", "Haz_PictogrammCodes", "Haz_SignalWord", "Haz_Statements",
					"Safe_Component", "Safe_Statements", "Eff_LabelDescr", "Eff_LabelUrl", "Eff_ProductInformationImageUrl", "PublicComment", "RepairScore" });
				return fields;
			}
		}
	}
}
