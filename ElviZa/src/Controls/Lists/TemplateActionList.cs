/*
 * Shows all lister templates by name in a list box and offers new, edit, delete and
 * new-item-from-template commands through a link label and keys. Init loads the templates and
 * binds them. Adding and editing go through a modal detail dialog, and on OK the whole list is
 * reloaded with Init. Deleting removes the selected entity both in the database and from the bound
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Config;
using ElviZa.DAL.TypeClasses;

namespace ElviZa.Controls.Lists
{
	public partial class TemplateActionList : UserControl
	{
		public TemplateActionList()
		{
			InitializeComponent();
		}

		private void TemplateActionList_Load(object sender, EventArgs e)
		{
		}

		public void Init()
		{
			// Loads every lister template without a filter; the list shows Name and uses ID as its
			// value.
			EntityCollection oListerTemplates = DALUtils.RetrieveEntityCollection(new ListerTemplateCollection(), null, null);
			lstTemplates.DisplayMember = "Name";
			lstTemplates.ValueMember = "ID";
			lstTemplates.DataSource = oListerTemplates;
		}

		public void Save()
		{
		}

		private void DoDeleteActiveItem()
		{
			// All commands acting on a selection return at once when nothing is selected.
			if (lstTemplates.SelectedItem == null) {return;}
			ListerTemplateEntity oEntity = (ListerTemplateEntity) lstTemplates.SelectedItem;
			// The entity is deleted first, then taken out of the bound collection so the list
			// drops it without a reload.
			oEntity.Delete();
			((EntityCollection)(lstTemplates.DataSource)).Remove(oEntity);
		}

		private void DoEditActiveItem()
		{
			if (lstTemplates.SelectedItem == null) {return;}
			using (ElviZa.Controls.Dialogs.ListerTemplateDetailDialog dlgEdit = new ElviZa.Controls.Dialogs.ListerTemplateDetailDialog())
			{
				EntityBase2 oEntity = (EntityBase2) lstTemplates.SelectedItem;
				dlgEdit.Init(oEntity);
				// On OK the list is rebuilt from the database, between the StartWait and EndWait
				// calls.
				if (dlgEdit.ShowDialog() == DialogResult.OK)
				{
					FormTools.StartWait();
					this.Init();
					FormTools.EndWait();
				}
			}
		}

		public void AddNew()
		{
			using (ElviZa.Controls.Dialogs.ListerTemplateDetailDialog dlgEdit = new ElviZa.Controls.Dialogs.ListerTemplateDetailDialog())
			{
				ListerTemplateEntity oEntity = new ListerTemplateEntity();
				// A new, unsaved entity goes to the dialog; the list reloads only on OK.
				dlgEdit.Init(oEntity);
				if (dlgEdit.ShowDialog() == DialogResult.OK)
				{
					FormTools.StartWait();
					this.Init();
					FormTools.EndWait();
				}
			}
		}

		private void lstTemplates_KeyUp(object sender, KeyEventArgs e)
		{
			// Delete removes the selected template and Enter opens it for editing.
			if (e.KeyCode == Keys.Delete)
			{
				this.DoDeleteActiveItem();
			}
			else if (e.KeyCode == Keys.Enter)
			{
				this.DoEditActiveItem();
			}
		}

		private void lstTemplates_DoubleClick(object sender, EventArgs e)
		{
			this.DoEditActiveItem();
		}

		private void lnkCmd_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			e.OpenLink = false;
			switch (e.LinkRef)
			{
				case "New":
					this.AddNew();
					break;
				case "Edit":
					this.DoEditActiveItem();
					break;
				case "Delete":
					this.DoDeleteActiveItem();
					break;
				case "NewItemFromTemplate":
					if (lstTemplates.SelectedItem == null) {break;}
					// Reads the template's current DBID field value and starts a new stock item
					// from it.
					int iListerTemplateDBID = (int) ((ListerTemplateEntity) lstTemplates.SelectedItem).GetCurrentFieldValue("DBID");
					NS_MainUI.frmStockItemDetail.NewItemFromTemplate(iListerTemplateDBID);
					break;
				default:
					break;
			}
		}
	}
}
