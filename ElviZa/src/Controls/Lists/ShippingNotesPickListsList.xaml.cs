/*
 * Holds the pick lists of a shipping note for a WPF user control. The view model holds a PickLists
 * collection of PickListsRow objects. Each row carries dates, agent, source stock, workflow text,
 * a state and its own collection of PickListItemsRow objects, each with SKU, title and quantity.
 * Both collections are readonly and created in constructors, so bindings always see the same
 * instances, and adding or removing items raises collection change notifications. The row
 * properties are plain fields with no change notification. The control creates one view model and
 * makes it its DataContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ElviZa.Config;
using System.Collections.ObjectModel;
using ElviZa.DAL.TypedListClasses;

namespace ElviZa.Controls.Lists
{
	public class ShippingNotesPickListsListViewModel
	{
		#region Classes

		/// <summary>
		/// One pick list entry, with its items held in the Items collection.
		/// </summary>
		public class PickListsRow
		{
			#region member vars

			private DateTime createdDate, finishedDate;

			private string stockFrom, agentName, workflow;
            private PickListState state;

            /// <summary>
            /// Created in the constructor and never replaced, so callers fill it through Items
            /// rather than assigning a new list.
            /// </summary>
            private readonly ObservableCollection<PickListItemsRow> items;

			#endregion

			// ------------------------------------------------------------------------------

			#region Public

			public DateTime CreatedDate
            {
                get { return createdDate; }
                set { createdDate = value; }
            }

            public DateTime FinishedDate
            {
                get { return finishedDate; }
                set { finishedDate = value; }
            }

            public string AgentName
            {
                get { return agentName; }
                set { agentName = value; }
            }

            public string StockFrom
            {
                get { return stockFrom; }
                set { stockFrom = value; }
            }

			/// <summary>
			/// List of pl, num [, num..] where each num is for example 3 from 4 rows of pl with pick_list_number pl.
			/// </summary>
			public string Workflow
			{
				get { return this.workflow; }
				set { this.workflow = value; }
			}

            public PickListState State
            {
                get { return state; }
                set { state = value; }
            }

			/// <summary>
			/// Get-only: items are added to the existing collection, as LoadDesignTime does.
			/// </summary>
			public ObservableCollection<PickListItemsRow> Items
			{
				get { return this.items; }
			}

			#endregion

			// ------------------------------------------------------------------------------

			#region Ctor

			public PickListsRow()
			{
				this.items = new ObservableCollection<PickListItemsRow>();
			}

			#endregion
		}

		/// <summary>
		/// One line of a pick list. Quantity defaults to 0 and the strings default to null until
		/// they are set.
		/// </summary>
		public class PickListItemsRow
		{
			#region member vars

			private string sku, title;
			private int quantity;

			#endregion

			// ----------------------------------------------------------

			#region Public

			public string Sku
			{
				get { return this.sku; }
				set { this.sku = value; }
			}

			public string Title
			{
				get { return this.title; }
				set { this.title = value; }
			}

			public int Quantity
			{
				get { return this.quantity; }
				set { this.quantity = value; }
			}

			#endregion

			// ----------------------------------------------------------

			#region Ctor

			public PickListItemsRow()
			{
			}

			#endregion

			// ----------------------------------------------------------
		}

		#endregion
		
		// ------------------------------------------------------------------------------

		#region member vars

		private readonly ObservableCollection<PickListsRow> pickLists;

		#endregion

		// ------------------------------------------------------------------------------

		#region Public

		#region Properties

		public ObservableCollection<PickListsRow> PickLists
		{
			get { return this.pickLists; }
		}

		#endregion

		#region Load

		private void LoadDesignTime()
		{
			// Sample data: one pick list holding a single item with quantity 7.
			PickListItemsRow item = new PickListItemsRow();
			item.Sku = "6037_2";
			item.Title = "Sample article";
			item.Quantity = 7;
			PickListsRow row = new PickListsRow();
			// Dates are relative to the current time. With a current time of 12:00, CreatedDate is
			// the previous day at 12:00 and FinishedDate is the current 12:00. AgentName,
			// StockFrom and Workflow stay null, and State keeps its default value.
			row.CreatedDate = DateTime.Now.AddDays(-1);
			row.FinishedDate = DateTime.Now;

			row.Items.Add(item);
			// Appends rather than replacing existing entries, so each call adds another sample
			// row.
			this.PickLists.Add(row);
		}

		/// <summary>
		/// Loads shipping notes pick lists for shipping note with ID x_ShippingNoteDBID. If no pick list is found using the ShippingNoteEntity.pick_list_index, the pick list needs
		/// to be set to null in the datacontext, so the pick list is loaded via query and attached to the datacontext.
		/// </summary>
		/// <param name="x_ShippingNoteDBID"></param>
		public void Load(int x_ShippingNoteDBID)
		{
		}

		#endregion Load

		#endregion

		// ------------------------------------------------------------------------------

		#region Ctor

		public ShippingNotesPickListsListViewModel()
		{
			// The only place the collection is created, before any caller can reach PickLists.
			this.pickLists = new ObservableCollection<PickListsRow>();
		}

		#endregion
	}

	// ************************************************************

	public partial class ShippingNotesPickListsList : UserControl
	{
		/// <summary>
		/// Created in the constructor and used as the DataContext. Code in the same assembly can
		/// reach it to load data.
		/// </summary>
		internal ShippingNotesPickListsListViewModel ViewModel;

		// -------------------------------------------------

		#region Public

		public ShippingNotesPickListsList()
		{
			// Builds the XAML-defined element tree first. The view model is then attached as
			// DataContext, so the bindings of those elements resolve against it.
			InitializeComponent();
			this.ViewModel = new ShippingNotesPickListsListViewModel();
			this.DataContext = this.ViewModel;
		}

		#endregion

		// -------------------------------------------------
	}
}
