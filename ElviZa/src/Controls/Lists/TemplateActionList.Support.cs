using System.Collections.Generic;
using System.Windows.Forms;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

// TemplateActionList uses the older self-servicing DAL, whose lister templates had a table of their own.
// This DAL keeps the listing templates as Items rows in a template status (TemplateShow/TemplateAllways), as
// FUpdateItemsOnEbay reads them: the lister template is that Items row, its collection fetches only those rows
// (the factory's type filter, as a subtype's fetch is kept to its own rows).

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>A lister template: a listing kept as a template (an Items row in a template status).</summary>
	public class ListerTemplateEntity : ItemsEntity
	{
		/// <summary>A new template: a listing in the shown template status.</summary>
		public ListerTemplateEntity()
		{
			this.DbItemStatus = (int)ItemStatusTypeCode.TemplateShow;
		}

		public ListerTemplateEntity(IEntityFields2 fields) : base(fields)
		{
		}

		/// <summary>The template's name: the listing's title.</summary>
		public string Name
		{
			get { return this.Title; }
		}

		/// <summary>The value of the named field under the older generation's names (DBID: the key).</summary>
		public object GetCurrentFieldValue(string x_FieldName)
		{
			return this.GetType().GetProperty(x_FieldName).GetValue(this, null);
		}

		/// <summary>Deletes the template's row now.</summary>
		public bool Delete()
		{
			using (var adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
				return adapter.DeleteEntity(this);
		}
	}
}

namespace ElviZa.DAL.FactoryClasses
{
	public class ListerTemplateEntityFactory : ItemsEntityFactory
	{
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			return new ListerTemplateEntity(fields);
		}

		/// <summary>Only the Items rows in a template status are lister templates.</summary>
		public override IPredicateExpression GetEntityTypeFilter(bool negate, string objectAlias)
		{
			var status = (Predicate)(ItemsFields.DbItemStatus == new List<int> { (int)ItemStatusTypeCode.TemplateShow, (int)ItemStatusTypeCode.TemplateAllways });
			status.Negate = negate;
			return new PredicateExpression(status);
		}
	}
}

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>The lister templates; lists see the columns of ListerTemplateEntity.</summary>
	public class ListerTemplateCollection : EntityCollection, System.ComponentModel.ITypedList
	{
		public ListerTemplateCollection() : base(new ListerTemplateEntityFactory())
		{
		}

		string System.ComponentModel.ITypedList.GetListName(System.ComponentModel.PropertyDescriptor[] x_ListAccessors)
		{
			return null;
		}

		System.ComponentModel.PropertyDescriptorCollection System.ComponentModel.ITypedList.GetItemProperties(System.ComponentModel.PropertyDescriptor[] x_ListAccessors)
		{
			return System.ComponentModel.TypeDescriptor.GetProperties(typeof(ListerTemplateEntity));
		}
	}
}

namespace ElviZa.Controls.Dialogs
{
	/// <summary>Edits a lister template (the entity itself): its name; OK saves it.</summary>
	public class ListerTemplateDetailDialog : ElviZa.Forms.FBaseDialog
	{
		private EntityBase2 _Entity;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtName;

		public ListerTemplateDetailDialog()
		{
			InitializeComponent();
		}

		public void Init(EntityBase2 x_Entity)
		{
			this._Entity = x_Entity;
			this.txtName.Text = ((ListerTemplateEntity)x_Entity).Name;
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			var template = (ListerTemplateEntity)this._Entity;
			template.Title = this.txtName.Text;
			using (var adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
				adapter.SaveEntity(template, true);
			CloseOK();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			CloseCancel();
		}

		private void InitializeComponent()
		{
			this.txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			//
			// txtName
			//
			this.txtName.Name = "txtName";
			this.txtName.Dock = DockStyle.Top;
			//
			// ListerTemplateDetailDialog
			//
			this.Controls.Add(this.txtName);
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.Name = "ListerTemplateDetailDialog";
		}
	}
}

namespace ElviZa.NS_MainUI
{
	/// <summary>The older generation's stock item window: a new listing from a template opens the program's item window.</summary>
	public static class frmStockItemDetail
	{
		/// <summary>The item window (FNewItem) opened as a new item on the template's id.</summary>
		public static void NewItemFromTemplate(int x_ListerTemplateDBID)
		{
			new ElviZa.Forms.FNewItem().Show(x_ListerTemplateDBID, ElviZa.Config.ItemOpenMode.NewItem, default(eBay.Service.Core.Soap.ListingTypeCodeType), ElviZa.Config.GroupTypeCode.NotSpecified, 0);
		}
	}
}
