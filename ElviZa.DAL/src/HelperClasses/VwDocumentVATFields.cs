using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VwDocumentVATEntity and all it's subtypes.</summary>
	public class VwDocumentVATFields
	{
		/// <summary>Creates a new VwDocumentVATFields.OrderDBID field instance</summary>
		public static EntityField2 OrderDBID
		{
			// Each read builds a fresh field from the shared model info, so a caller can set an
			// alias or object name on it without touching other queries.
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwDocumentVATFieldIndex.OrderDBID); }
		}

		/// <summary>Creates a new VwDocumentVATFields.VATPercent field instance</summary>
		public static EntityField2 VATPercent
		{
			// The index passed must belong to VwDocumentVATFieldIndex; an index from another
			// view's enum would yield a field of the wrong view.
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwDocumentVATFieldIndex.VATPercent); }
		}

		/// <summary>Creates a new VwDocumentVATFields.VATAmount field instance</summary>
		public static EntityField2 VATAmount
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwDocumentVATFieldIndex.VATAmount); }
		}
	}
}
