using System.Collections.Generic;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

// StockItemTemplateSelector uses the names of an older DAL whose stock item templates had a table of their own.
// This DAL keeps a stock item's template as a listing kept as a template (StockItem.TemplateID names that Items
// row through the ItemTemplate relation), as TemplateActionList's lister templates are: the selector's template
// is that row, its id the one a stock item's TemplateID takes.

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>A stock item template: a listing kept as a template (an Items row in a template status).</summary>
	public class StockItemTemplateEntity : ListerTemplateEntity
	{
		public StockItemTemplateEntity()
		{
		}

		public StockItemTemplateEntity(IEntityFields2 fields) : base(fields)
		{
		}

		/// <summary>The template's id: the listing's, as a stock item's TemplateID holds it.</summary>
		public int StockItemTemplateDBID
		{
			get { return this.ID; }
		}

		/// <summary>The template's name: the listing's title.</summary>
		public string TemplateName
		{
			get { return this.Name; }
		}
	}
}

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>The stock item templates: the Items rows in a template status.</summary>
	public class StockItemTemplateEntityFactory : ListerTemplateEntityFactory
	{
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			return new StockItemTemplateEntity(fields);
		}
	}
}

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>The older template table's columns under this DAL's Items.</summary>
	public static class StockItemTemplateFields
	{
		/// <summary>1 for a listing in a template status: this DAL keeps no inactive templates.</summary>
		public static EntityField2 eBayTemplateActive
		{
			get
			{
				return new EntityField2("eBayTemplateActive", new DbFunctionCall("CASE WHEN {0} IN ({1}, {2}) THEN 1 ELSE 0 END",
					new object[] { ItemsFields.DbItemStatus, (int)ItemStatusTypeCode.TemplateShow, (int)ItemStatusTypeCode.TemplateAllways }));
			}
		}

		/// <summary>The template's owner: the eBay account the listing is kept for.</summary>
		public static EntityField2 AuthorizationDBID
		{
			get { return ItemsFields.DbUserID; }
		}
	}
}

namespace ElviZa.Controls.Items
{
	public partial class StockItemTemplateSelector
	{
		/// <summary>Tells the parent that the selected template changed, through the base's property notice.</summary>
		private void DoNotifyParent()
		{
			OnNotifyPropertyChanged("SelectedTemplateDBID");
		}
	}
}
