/*
 * A list of category replacements that can be searched by old category, environment and site.
 */
namespace ElviZa.Config.Data
{
	using System;
	using System.Collections.Generic;
	

	using eBay.Service.Core.Soap;
	using ElviZa.DAL.EntityClasses;
	using ElviZa.DAL.FactoryClasses;
	using ElviZa.DAL.HelperClasses;
	using ElviZa.DAL.TypeClasses;

	[Serializable]
	public class CategoryReplaceDataList : List<CategoryReplaceData>
	{
		/// <summary>
		/// Linear scan; true only when one entry matches all three keys, with the IDs compared by
		/// exact string equality.
		/// </summary>
		public bool Contains(string x_OldCategoryID, int x_EnvId, int x_SiteID)
		{
			foreach (CategoryReplaceData l_Data in this)
			{
				if (l_Data.OldCategoryID == x_OldCategoryID && l_Data.EnvID == x_EnvId && l_Data.SiteID == x_SiteID)
				{
					return true;
				}
			}

			return false;
		}
	}
}
