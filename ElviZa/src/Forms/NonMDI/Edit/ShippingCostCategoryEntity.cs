using System.ComponentModel;
using System.Data;
using ElviZa.Config.Data;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// A shipping-cost category as FSynchronizerShippingCostCategoryMappingEditor lists it. This DAL
	/// has no table of them: the categories are the numbers the listings carry (Items.ShippingCostCategoryID),
	/// named by Config's ShippingCostCategoryDataDisplayTextInfo (the number when it has no text).
	/// </summary>
	public class ShippingCostCategoryEntity
	{
		public int ShippingCostCategoryID { get; set; }

		public string ShippingCostCategoryName { get; set; }

		public static BindingList<ShippingCostCategoryEntity> GetEntityCollection(bool x_IncludeEmpty)
		{
			var fields = new ResultsetFields(1);
			fields.DefineField(ItemsFields.ShippingCostCategoryID, 0);
			var table = new DataTable();
			using (var adapter = new DAL.DatabaseSpecific.DataAccessAdapter()) adapter.FetchTypedList(fields, table, null, 0, null, false);

			var texts = new ShippingCostCategoryDataDisplayTextInfo();
			var list = new BindingList<ShippingCostCategoryEntity>();
			foreach (DataRow row in table.Rows)
			{
				int id = row[0] == System.DBNull.Value ? 0 : System.Convert.ToInt32(row[0]);
				if (id == 0 && !x_IncludeEmpty) continue;
				list.Add(new ShippingCostCategoryEntity { ShippingCostCategoryID = id, ShippingCostCategoryName = texts.GetResolvedDisplayText(id) ?? id.ToString() });
			}
			return list;
		}
	}
}

// Named by a using line of the editor; it holds no types.
namespace ElviZa.BLL.Entity { }
