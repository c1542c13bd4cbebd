using System;
using System.Windows.Forms;
using System.Collections;
using System.Reflection;
using ElviZa.Config;
using ElviZa.Controls;
using ElviZa.DAL.EntityClasses;
using ElviZa.Forms;
using ElviZa.Forms.NonMDI;
using ElviZa.Properties;
using Utils;
using Windows = System.Windows;
using WpfControls = System.Windows.Controls;
using ElviZa.BLL.Managers;

namespace ElviZa.Common
{
	/// <summary>
	/// Summary description for FormMgr.
	/// </summary>
	public class FormMgr
	{

		#region Settings and Member variables

		private Form _MdiParentForm;
		private Form _ParentForm;

		private static FormMgr _Instance;

		/// <summary>
		/// Keys are System.Type values; values are either WinForms Form or WPF Window instances, so
		/// lookups cast with "as" and treat a mismatch as absent.
		/// </summary>
		private Hashtable _htForms;

		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		private FormMgr()
		{
			_htForms = new Hashtable();
		}
		/// <summary>
		/// Get instance of this class
		/// </summary>
		public static FormMgr GetInstance()
		{
			// Lazily creates the single instance on first use; there is no locking, so this relies
			// on being called from the UI thread.
			return _Instance ?? (_Instance = new FormMgr());
		}

		/// <summary>
		/// Get the instance of the class
		/// </summary>
		/// <param name="x_OnlyExistingInstance">Don't create new instance, if not available. Then null may be returned.</param>
		public static FormMgr GetInstance(bool x_OnlyExistingInstance)
		{
			// With x_OnlyExistingInstance true this returns null until some other call has created
			// the instance.
			return x_OnlyExistingInstance ? _Instance : GetInstance();
		}

		public static FormMgr Instance
		{
			get
			{
				if (_Instance == null)
					_Instance = new FormMgr();

				return _Instance;
			}
		}

		public Form ParentForm
		{
			get
			{
				return _ParentForm;
			}
			set
			{
				_ParentForm = value;
			}
		}

		/// <summary>
		/// Show an modal window
		/// </summary>
		public void ShowForm(Form x_frm)
		{
			// Setting Owner before ShowDialog keeps the modal dialog above the parent form; if
			// ParentForm was never set the dialog has no owner.
			x_frm.Owner = _ParentForm;
			x_frm.ShowDialog();
		}

		/// <summary>
		/// Show a window/form in a new window or as dialog.
		/// </summary>
		/// <param name="x_frm"></param>
		/// <param name="x_bNewWindow"></param>
		public void ShowForm(Form x_frm, bool x_bNewWindow)
		{
			if (x_bNewWindow == true)
			{
				// A "new window" is an MDI child of MdiParentForm, shown modelessly, whereas the
				// else branch blocks until the dialog closes.
				ShowMdiChildForm(x_frm);
			}
			else
			{
				x_frm.Owner = _ParentForm;
				x_frm.ShowDialog();
			}
		}

		/// <summary>
		/// Create and show a new child window/form. If x_bNewWindow is false, the window/form is shown modal. Returns form in instanciated type.
		/// </summary>
		/// <param name="x_type"></param>
		/// <param name="x_bNewWindow"></param>
		public Form ShowForm(Type x_type, bool x_bNewWindow)
		{
			// GetForm creates the form when it is not cached, so null is only returned when the
			// type is not a Form with a public parameterless constructor.
			Form frm = GetForm(x_type);
			if (frm != null)
			{
				ShowForm(frm, x_bNewWindow);
			}
			return frm;
		}

		/// <summary>
		/// Maps a navigation folder to its data view; any folder without a case here throws
		/// NotSupportedException, so new folder values need a case added.
		/// </summary>
		public Form GetForm(AuctionFolders x_Folder)
		{
			DataViewsViewType view;
			switch (x_Folder)
			{
				case AuctionFolders.BuyOrders:
					view = DataViewsViewType.Orders_BuyOrders;
					break;
				case AuctionFolders.Failed:
					view = DataViewsViewType.Items_Failed;
					break;
				case AuctionFolders.Frozen:
					view = DataViewsViewType.Items_Frozen;
					break;
				case AuctionFolders.GTC:
					view = DataViewsViewType.Items_GTC;
					break;
				case AuctionFolders.Idle:
					view = DataViewsViewType.Items_Idle;
					break;
				case AuctionFolders.LowStock:
					view = DataViewsViewType.Items_LowStock;
					break;
				case AuctionFolders.OutOfStock:
					view = DataViewsViewType.Items_OutOfStock;
					break;
				case AuctionFolders.OverView:
					view = DataViewsViewType.Overview;
					break;
				case AuctionFolders.Processed:
					view = DataViewsViewType.Orders_ProcessedOrders;
					break;
				case AuctionFolders.Items_Scheduled:
					view = DataViewsViewType.Items_Scheduled;
					break;
				case AuctionFolders.Items_Sold:
					view = DataViewsViewType.Items_Sold;
					break;
				case AuctionFolders.Items_Unsold:
					view = DataViewsViewType.Items_Unsold;
					break;
				case AuctionFolders.WatchList:
					view = DataViewsViewType.Items_WatchList;
					break;
				default:
					throw new NotSupportedException(x_Folder.ToString());
			}

			return GetForm(view);
		}

		/// <summary>
		/// Gets the type of a <see cref="FBaseDataView"/>, identified by the <see cref="DataViewsViewType"/>.
		/// </summary>
		/// <exception cref="NotSupportedException">If no form exists for <paramref name="x_View"/>.</exception>
		public Type GetFormType(DataViewsViewType x_View)
		{
			// Each view type maps to exactly one form class; adding a DataViewsViewType value
			// without a case makes GetForm(DataViewsViewType) throw.
			switch (x_View)
			{
				case DataViewsViewType.Items_ActiveAndPrivate:
					return typeof(FDataViewItem_ActiveAndPrivate);
				case DataViewsViewType.Items_All:
					return typeof(FDataViewItem_All);
				case DataViewsViewType.Items_AuctionTypeRejections:
					return typeof(FDataViewItem_AuctionTypeRejection);
				case DataViewsViewType.Items_Failed:
					return typeof(FDataViewItem_Failed);
				case DataViewsViewType.Items_Frozen:
					return typeof(FDataViewItem_Frozen);
				case DataViewsViewType.Items_GTC:
					return typeof(FDataViewItem_GTC);
				case DataViewsViewType.Items_Idle:
					return typeof(FDataViewItem_Idle);
				case DataViewsViewType.Items_LowStock:
					return typeof(FDataViewItem_LowStock);
				case DataViewsViewType.Items_OutOfStock:
					return typeof(FDataViewItem_OutOfStock);
				case DataViewsViewType.Items_Scheduled:
					return typeof(FDataViewItem_Scheduled);
				case DataViewsViewType.Items_Sold:
					return typeof(FDataViewItem_Sold);
				case DataViewsViewType.Items_Unsold:
					return typeof(FDataViewItem_Unsold);
				case DataViewsViewType.Items_WatchList:
					return typeof(FDataViewItem_WatchList);
				case DataViewsViewType.Items_OpenItemsAllDurations:
					return typeof(FDataViewItem_OpenItemsAllDurations);
				case DataViewsViewType.Orders_BaseDataView:
					return typeof(FDataViewOrder_Base);
				case DataViewsViewType.Orders_ActiveAppOrders:
					return typeof(FDataViewOrder_ActiveAppOrders);
				case DataViewsViewType.Orders_All:
					return typeof(FDataViewOrder_All);
				case DataViewsViewType.Orders_BuyOrders:
					return typeof(FDataViewOrder_BuyOrders);
				case DataViewsViewType.Orders_ProcessedOrders:
					return typeof(FDataViewOrder_ProcessedOrders);
				case DataViewsViewType.Orders_TransactionQueue:
					return typeof(FDataViewOrder_TransactionQueue);
				case DataViewsViewType.Overview:
					return typeof(FOverview);
				case DataViewsViewType.Messages_Received_Inbox:
					return typeof(FDataViewMessage_ReceivedInbox);
				case DataViewsViewType.Messages_Received_Archive:
					return typeof(FDataViewMessage_ReceivedArchive);
				case DataViewsViewType.Messages_Sent_Box:
					return typeof(FDataViewMessage_SentBox);
				case DataViewsViewType.Messages_Sent_Archive:
					return typeof(FDataViewMessage_SentArchive);
				default:
					throw new NotSupportedException(x_View.ToString());
			}
		}

		/// <summary>
		/// Show/create a data view. Only returns custom <see cref="System.Windows.Window"/>-based forms; use other methods, if you need
		/// legacy <see cref="Form"/>-based forms.
		/// </summary>
		public T GetForm<T>(bool x_OnlyExisting = false) where T : Windows.Window
		{
			Type windowType = typeof(T);

			// A cached entry of another type yields null here, and with x_OnlyExisting false it is
			// then overwritten by a fresh window of type T.
			T frmWindow = _htForms[windowType] as T;
			if (x_OnlyExisting == false && frmWindow == null)
			{
				// create a new window
				ConstructorInfo ci = windowType.GetConstructor(new Type[] { }); // find standard constructor
				// Requires a public parameterless constructor; without one GetConstructor returns
				// null and Invoke throws NullReferenceException.
				frmWindow = ci.Invoke(new object[] { }) as T;

				_htForms[windowType] = frmWindow;
			}

			// Reached with null only when x_OnlyExisting is true and no window of type T is
			// cached, so callers asking for existing windows get an exception rather than null.
			if (frmWindow == null)
				throw new NotSupportedException($"The specified form {windowType.ToString()} is expected to be a FrmBase.");

			return frmWindow;
		}

		/// <summary>
		/// Show/create a data view
		/// </summary>
		public Form GetForm(DataViewsViewType x_View)
		{
			return GetForm(GetFormType(x_View), x_OnlyExisting: false);
		}

		/// <summary>
		/// Create and show a new child window/form. Returns form in instanciated type.
		/// </summary>
		public Form GetForm(Type x_type)
		{
			return GetForm(x_type, false);
		}

		/// <summary>
		/// If x_OnlyExisting is false, the window/form will be created (if not already in the current list) before it is returned. Prevents problems where a form is uninitilaized.
		/// </summary>
		public Form GetForm(Type x_type, bool x_OnlyExisting)
		{
			// Unlike the generic overload, this one returns null instead of throwing when
			// x_OnlyExisting is true and nothing is cached.
			Form frm = _htForms[x_type] as Form;
			if (x_OnlyExisting == false && (frm == null || frm.IsDisposed))
			{
				// create a new form
				ConstructorInfo ci = x_type.GetConstructor(new Type[] { }); // find standard constructror

				// The new form is cached immediately; a cached form that was closed and disposed
				// is made anew.
				frm = ci.Invoke(new object[] { }) as Form;

				_htForms[x_type] = frm;
			}

			return frm;
		}

		/// <summary>
		/// Show a form as MdiChild to the current Mdi main window
		/// </summary>
		/// <param name="x_form"></param>
		public static void ShowMdiChildForm(Form x_form)
		{
			// Without an MdiParentForm (nothing sets it) the main window is the parent.
			ShowMdiChildForm(x_form, FormMgr.Instance.MdiParentForm ?? FMain.Instance);
		}

		public static void ShowMdiChildForm(Form x_form, Form x_parentForm)
		{
			// Read before the child is shown, because showing an MDI child can change the parent's
			// layout and state.
			var isMaximized = x_parentForm.WindowState == FormWindowState.Maximized;

			// set position to same as main window
			x_form.StartPosition = FormStartPosition.Manual;
			x_form.Location = x_parentForm.Location;

			// A disposed cached form cannot take an MdiParent, so the assignment is skipped; the
			// following Show call will then fail on it.
			if (!x_form.IsDisposed)
				x_form.MdiParent = x_parentForm;

			x_form.Show();
			x_form.BringToFront();

			// Maximizing only after Show makes the child fill the MDI client area like the parent;
			// setting it before Show would be applied to a not yet attached form.
			if (isMaximized)
				x_form.WindowState = FormWindowState.Maximized;
		}

		public Form MdiParentForm
		{
			get
			{
				return _MdiParentForm;
			}
			set
			{
				_MdiParentForm = value;
			}
		}

		/// <summary>
		/// Create and display a FMdiAppOrders window
		/// </summary>
		/// <param name="saleId"></param>
		public static void ShowSalesForm(int saleId)
		{
			// The orders window is a cached singleton; it is created on first call, so this only
			// returns early if creation did not yield an FMdiAppOrders.
			FMdiAppOrders act = GetInstance().GetForm(typeof(FMdiAppOrders)) as FMdiAppOrders;
			if (act == null)
				return;

			// A form without an MdiParent has not been shown through ShowMdiChildForm yet, so it
			// is shown here first.
			if (act.MdiParent == null)
				ShowMdiChildForm(act);
			else if (!act.MdiParent.Focused)
				act.BringToFront();

			if (act.EntityView != null)
			{
				if (act.EntityView.IsEditableViewAvailable)
				{
					// Restricts the grid to the single sale so that Current points at that sale
					// before the editable view is opened.
					SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
					filter.PredicateExpression.Add(ElviZa.DAL.HelperClasses.TransactionsFields.ID == saleId);

					act.EntityView.FilterGridData(filter);

					act.EntityView.ShowEditableView(act.EntityView.Current);
				}
				else if (act.EntityView.ResultsGrid.Rows.Count > 0)
				{
					// select first and show form
					act.EntityView.ResultsGrid.Rows[0].Activated = true;
					foreach (Infragistics.Win.UltraWinGrid.UltraGridCell cell in act.EntityView.ResultsGrid.Rows[0].Cells)
						if (cell.Column.IsReadOnly == false)
						{
							act.EntityView.ResultsGrid.Rows[0].Cells[cell.Column].Activated = true;
							break;
						}

					act.EntityView.SelectRow(act.EntityView.ResultsGrid.Rows[0]);
				}
			}
		}

		/// <summary>
		/// Create and display a FMdiAppOrders window
		/// </summary>
		/// <param name="appOrderId"></param>
		public static void ShowOrderForm(int appOrderId)
		{
			FMdiAppOrders act = GetInstance().GetForm(typeof(FMdiAppOrders)) as FMdiAppOrders;
			if (act == null)
				return;

			if (act.MdiParent == null)
				ShowMdiChildForm(act);
			else if (!act.MdiParent.Focused)
				act.BringToFront();

			// Unlike ShowSalesForm, EntityView is not checked for null here, so the form must
			// already have its view built.
			act.EntityView.FilterGridDataByID(appOrderId);

			if (act.EntityView.IsEditableViewAvailable)
			{
				act.EntityView.ShowEditableView(act.EntityView.Current);
			}
			else if (act.EntityView.ResultsGrid.Rows.Count > 0)
			{
				// select first and show form
				act.EntityView.ResultsGrid.Rows[0].Activated = true;
				foreach (Infragistics.Win.UltraWinGrid.UltraGridCell cell in act.EntityView.ResultsGrid.Rows[0].Cells)
					if (cell.Column.IsReadOnly == false)
					{
						act.EntityView.ResultsGrid.Rows[0].Cells[cell.Column].Activated = true;
						break;
					}
				act.EntityView.SelectRow(act.EntityView.ResultsGrid.Rows[0]);
			}
		}

		/// <summary>
		/// Create and display a FAuctions window
		/// </summary>
		/// <param name="itemId"></param>
		public static void ShowItemForm(int itemId)
		{
			FMdiAuctions frmAuctionsMdi = GetInstance().GetForm(typeof(FMdiAuctions)) as FMdiAuctions;
			if (frmAuctionsMdi == null)
				return;

			if (frmAuctionsMdi.MdiParent == null)
				ShowMdiChildForm(frmAuctionsMdi);
			else if (!frmAuctionsMdi.MdiParent.Focused)
				frmAuctionsMdi.BringToFront();

			frmAuctionsMdi.EntityView.FilterGridDataByID(itemId);
			frmAuctionsMdi.EntityView.ShowEditableView(frmAuctionsMdi.EntityView.Current);
		}

		/// <summary>
		/// Get current FMdiAppOrders Form, if it is available
		/// </summary>
		/// <returns></returns>
		public static FMdiAppOrders GetMdiOrderForm()
		{
			// Checks the cache directly so that asking for the orders window never creates it;
			// null means it has not been opened yet.
			if (GetInstance()._htForms.Contains(typeof(FMdiAppOrders)) == false)
				return null;
			return GetInstance().GetForm(typeof(FMdiAppOrders)) as FMdiAppOrders;
		}

		public static void ShowStatusForm()
		{
			// Creates the status form on first call and reuses it afterwards.
			FUpdateStatus frmStatus = GetInstance().GetForm(typeof(FUpdateStatus)) as FUpdateStatus;
			if (frmStatus != null)
				frmStatus.ShowUpdateStatus();
		}

		/// <summary>
		/// Create StartupWizzardForm for usage in startup window manager 
		/// </summary>
		/// <returns></returns>
		public static FStartupWizzard CreateStartupWizzardForm(EbaySessionManager x_EbaySessionManager)
		{
			return new FStartupWizzard(x_EbaySessionManager);
		}

	}
}
