/*
 * Wraps a group selector that shows commodity groups as a tree and passes its selection out as
 * this control's SelectionChanged event. Init must be called before the tree has content. When the
 * selector reports changed group assignments, removed assignments are deleted one by one. New ones
 * are saved together inside one transaction, which is rolled back with a message box on any error.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Controls.Lists
{
	public partial class ItemCommodityGroupList : UserControl
	{
		/// <summary>
		/// Backing delegate for SelectionChanged, filled through the custom add and remove
		/// accessors.
		/// </summary>
		private EventHandler<EventArgs> SelectionChangedEventHandlerDelegate;

		public ItemCommodityGroupList()
		{
			InitializeComponent();
		}

		public void Init()
		{
			// Prepares the selector with a text resource and a flag, then builds the commodity
			// group tree.
			groupSelectorListerTemplates.Init(new ResourceManager_Connectors().GetTextResource(23), true);
			groupSelectorListerTemplates.CreateTreeForCommodityGroups();
		}

		[ Browsable(false)
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public GroupTypeCode SelectedGroupType
		{
			get
			{
				return groupSelectorListerTemplates.SelectedGroupType;
			}
		}

		[ Browsable(false)
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public int SelectedGroupDBID
		{
			get
			{
				return groupSelectorListerTemplates.SelectedGroupDBID;
			}
		}

		public Boolean ActivateEntry(GroupTypeCode x_GroupType, int x_GroupDBID)
		{
			return groupSelectorListerTemplates.ActivateEntry(x_GroupType, x_GroupDBID);
		}

		private void groupSelectorListerTemplates_SelectedGroupChanged(object sender, EventArgs args)
		{
			// Re-raises the selector's change with this control as sender.
			this.OnSelectionChanged(new EventArgs());
		}

		private void groupSelectorListerTemplates_GroupAssignmentChanged(object sender, ElviZa.Controls.Selectors.GroupSelector.GroupAssignmentChangedEventArgs e)
		{
			// Removed assignments are deleted individually and outside the transaction used for
			// new ones.
			ItemCommodityGroupAssignmentCollection coll = e.DeletedAssignments;
			if (coll != null)
			{
				if (coll.Count > 0)
				{
					for (int i = 0; i < coll.Count; i++)
					{
						coll[i].Delete();
					}
				}
			}
			coll = e.NewAssignments;
			if (coll != null)
			{
				if (coll.Count > 0)
				{
					// The transaction is named after this control; every new assignment is saved
					// inside it, so a failure rolls back all of them.
					using (Transaction trx = ElviZa.Config.DbProviderFactory.GetPersistentTransaction(IsolationLevel.ReadUncommitted, this.Name))
					{
						try
						{
							foreach (ItemCommodityGroupAssignmentEntity o in coll)
							{
								o.Save();
							}
							trx.Commit();
						}
						catch (ORMConcurrencyException)
						{
							// A concurrency clash undoes the batch, shows a warning that another
							// user holds the record locked, and leaves the handler.
							trx.Rollback();
							MessageBox.Show("Ein anderer Benutzer hat diesen Datensatz zur Bearbeitung ge-locked.",
								"Concurrency-Fehler beim Speichern", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return;
						}
						catch (Exception ex)
						{
							// Any other error also undoes the batch and shows the exception text.
							trx.Rollback();
							MessageBox.Show(ex.Message,
								"Fehler beim Speichern", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
				}
			}
		}

		private void groupSelectorListerTemplates_DragOverItem(object sender, ElviZa.Controls.Selectors.GroupSelector.DragOverItemEventArgs e)
		{
		}

		public event EventHandler<EventArgs> SelectionChanged
		{
			add
			{
				SelectionChangedEventHandlerDelegate += value;
			}
			remove
			{
				SelectionChangedEventHandlerDelegate -= value;
			}
		}

		protected virtual void OnSelectionChanged(EventArgs e)
		{
			// Copying the delegate first means an unsubscribe after the null check cannot leave a
			// null to invoke.
			EventHandler<EventArgs> temp = SelectionChangedEventHandlerDelegate;
			if (temp != null)
				temp(this, e);
		}
	}
}
