/*
 * Collects leaf categories from an XML category response into the inherited KnownCategoriesData
 * list and numbers those without an ID. CollectCategoryData runs three XPath queries over a
 * response whose header acknowledges success, each matching a different value of the second level
 * entry, and appends the matches in that order. ProcessCollectedCategories passes the collected
 * list through SortCategoryTree, keyed by ID and parent ID, into categoriesToUpload, then gives
 * every entry with an empty ID the next free integer.
 */
namespace ElviZa.Helpers.Synchronizers.GambioREST
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml;

	using ElviZa.Helpers.Synchronizers.SynchronizerUtils;


	using CategoryData = SynchronizerUtils.CategoryMappingUtil.CategoryData;

	public partial class GambioCategoryUtils : CategoryMappingUtil
	{
		public GambioCategoryUtils()
		{
		}

		public void CollectCategoryData(XmlDocument x_CategoryData)
		{
			//Gambio Main Categories Pattern (Root-Category):
			//  1.Ebayv3CatLevel.CatLevel == 1) && ( 2.Ebayv3CatLevel.CatLevel > 3 (levels 2 and 3 are collected below)
			var node1 = (from XmlNode node in x_CategoryData.SelectNodes("/Node[Ebayv3Header/Ebayv3Ack=\"Success\"]/Ebayv3Categories/Ebayv3Category[(Ebayv3CatLevel [1]/Ebayv3CatLevel=\"1\") and (Ebayv3CatLevel [2]/Ebayv3CatLevel>\"3\") and (Ebayv3LeafCategory=\"true\")]")
						 select new CategoryData()
						 {
						 	// Fields are read by child position: the third child gives ID, the
						 	// second Name and the sixth IsLeaf, whose text must be a boolean
						 	// string or Convert throws.
						 	ID = node.ChildNodes[2].InnerText,
						 	Name = node.ChildNodes[1].InnerText,
						 	IsLeaf = Convert.ToBoolean(node.ChildNodes[5].InnerText)
						 }).ToList<CategoryData>();
			if (node1 != null)
			{
				KnownCategoriesData.AddRange(node1);
			}

			//Gambio Sub Categories Pattern (Level 2):
			var node2 = (from XmlNode node in x_CategoryData.SelectNodes("/Node[Ebayv3Header/Ebayv3Ack=\"Success\"]/Ebayv3Categories/Ebayv3Category[(Ebayv3CatLevel [1]/Ebayv3CatLevel=\"1\") and (Ebayv3CatLevel [2]/Ebayv3CatLevel=\"2\") and (Ebayv3LeafCategory=\"true\")]")
						 select new CategoryData()
						 {
						 	ID = node.ChildNodes[2].InnerText,
						 	Name = node.ChildNodes[1].InnerText,
						 	IsLeaf = Convert.ToBoolean(node.ChildNodes[5].InnerText)
						 }).ToList<CategoryData>();
			if (node2 != null)
			{
				KnownCategoriesData.AddRange(node2);
			}

			//Gambio Sub Categories Pattern (Level 3):
			var node3 = (from XmlNode node in x_CategoryData.SelectNodes("/Node[Ebayv3Header/Ebayv3Ack=\"Success\"]/Ebayv3Categories/Ebayv3Category[(Ebayv3CatLevel [1]/Ebayv3CatLevel=\"1\") and (Ebayv3CatLevel [2]/Ebayv3CatLevel=\"3\") and (Ebayv3LeafCategory=\"true\")]")
						 select new CategoryData()
						 {
						 	ID = node.ChildNodes[2].InnerText,
						 	Name = node.ChildNodes[1].InnerText,
						 	IsLeaf = Convert.ToBoolean(node.ChildNodes[5].InnerText)
						 }).ToList<CategoryData>();
			if (node3 != null)
			{
				KnownCategoriesData.AddRange(node3);
			}
		}

		public string GetOrUploadCategories(GambioClient x_Client, int x_GroupDBID)
		{
			// Any call renumbers the collected list first, so empty IDs get numbers here too.
			this.ProcessCollectedCategories();

			var cat = new CategoryData();

			if (categoriesToUpload.Count == 0)
			{
				return cat.ID;
			}

			return cat.ID;
		}

		public void ProcessCollectedCategories()
		{
			categoriesToUpload = KnownCategoriesData.SortCategoryTree((x) => x.ID, (x) => x.ParentCategoryID, true);

			// Every non-empty ID must parse as an integer, or this throws. With existing
			// IDs 4 and 9, new IDs start at 10; with none, at 1.
			int nextCategory = KnownCategoriesData.Where((cat) => !string.IsNullOrEmpty(cat.ID)).Select((cat) => Int32.Parse(cat.ID)).DefaultIfEmpty(0).Max() + 1;
			// Empty IDs are filled in the order of categoriesToUpload; with a next ID of 10 and
			// two empty entries, they get 10 and 11.
			for (int i = 0; i < categoriesToUpload.Count; i++)
			{
				if (string.IsNullOrEmpty(categoriesToUpload[i].ID))
				{
					categoriesToUpload[i].ID = nextCategory.ToString();
					nextCategory++;
				}
			}
		}
	}
}
