/*
 * Reads Amazon order numbers from the clipboard text, loads the matching orders into Orders for
 * display, and on request clears the invoice-upload duration of those orders in the database.
 * ImportClipboard runs ExtractAmazonOrderNumbers, fetches the orders whose ExternalOrderID is in
 * that list, and then LoadOrders replaces the rows. MarkOrdersForReUploadInvoice works only from
 * the ids those rows hold, so it depends on a prior import; its command is enabled only while
 * Orders has rows. Problems go out through the Error event, and success goes out through
 * MarkedOrdersForReUploadInvoice.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.IO;

using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Forms.WPFBase;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Forms.NonMDI.Misc
{
	//-------------------------------------------------------------------------------------------------------------------------------------------------
	public class FImportAmazonOrdersInvoiceUploadedStateViewModel : ViewModelBase
	{
		/// <summary>
		/// Both commands are built once in the constructor and exposed read-only for binding.
		/// </summary>
		private readonly RelayCommand _importClipboardCommand;
		private readonly RelayCommand _markOrdersForReUploadInvoiceCommand;
		private readonly ObservableCollection<AmazonOrderRow> _orders;

		/// <summary>
		/// Backing delegates for the explicit event accessors; they stay null until something
		/// subscribes, which is why they are raised with ?.Invoke.
		/// </summary>
		private EventHandler<ErrorEventArgs> _error;
		private EventHandler _markedOrdersForReUploadInvoice;

		//---------------------------------------------------------------------------------------------------------------------------------------------
		public FImportAmazonOrdersInvoiceUploadedStateViewModel()
		{
			_importClipboardCommand = new RelayCommand(ImportClipboard);
			// The mark command's CanExecute is CanMarkOrdersForReUploadInvoice, which ties it to
			// Orders having rows.
			_markOrdersForReUploadInvoiceCommand = new RelayCommand(MarkOrdersForReUploadInvoice, CanMarkOrdersForReUploadInvoice);
			_orders = new ObservableCollection<AmazonOrderRow>();
		}

		//---------------------------------------------------------------------------------------------------------------------------------------------
		public event EventHandler<ErrorEventArgs> Error
		{
			add { _error += value; }
			remove { _error -= value; }
		}

		//---------------------------------------------------------------------------------------------------------------------------------------------
		public event EventHandler MarkedOrdersForReUploadInvoice
		{
			add { _markedOrdersForReUploadInvoice += value; }
			remove { _markedOrdersForReUploadInvoice -= value; }
		}

		//---------------------------------------------------------------------------------------------------------------------------------------------
		public RelayCommand ImportClipboardCommand
		{
			get { return _importClipboardCommand; }
		}

		//---------------------------------------------------------------------------------------------------------------------------------------------
		public RelayCommand MarkOrdersForReUploadInvoiceCommand
		{
			get { return _markOrdersForReUploadInvoiceCommand; }
		}

		//---------------------------------------------------------------------------------------------------------------------------------------------
		public ObservableCollection<AmazonOrderRow> Orders
		{
			get { return _orders; }
		}

		//---------------------------------------------------------------------------------------------------------------------------------------------
		public void ImportClipboard()
		{
			// Clipboard.GetText returns an empty string when the clipboard holds no text, which
			// yields no numbers and leads to the error branch.
			List<string> orderNumberList = ExtractAmazonOrderNumbers(System.Windows.Forms.Clipboard.GetText());
			if (orderNumberList.Count > 0)
			{
				EntityCollection<ApOrdersEntity> orders = new EntityCollection<ApOrdersEntity>();
				using (DataAccessAdapter adapter = new DataAccessAdapter())
				{
					// Comparing the field with the list builds an IN predicate, so a single query
					// fetches every order whose ExternalOrderID is listed; numbers that have no
					// order simply produce no row.
					adapter.FetchEntityCollection(orders, new RelationPredicateBucket(ApOrdersFields.ExternalOrderID == orderNumberList));
				}

				// Runs even when nothing matched, which clears Orders and so disables the mark
				// command.
				LoadOrders(orders);
			}
			else
			{
				// On this path the rows from an earlier import are left as they were.
				RaiseError("No Amazon order numbers found!");
			}
		}

		//---------------------------------------------------------------------------------------------------------------------------------------------
		public bool CanMarkOrdersForReUploadInvoice()
		{
			return Orders.Count > 0;
		}

		//---------------------------------------------------------------------------------------------------------------------------------------------
		public void MarkOrdersForReUploadInvoice()
		{
			// The rows hold only copied display values, so the entities are fetched again by
			// ApAppId before they are changed.
			List<int> orderDBIDs = Orders.Select(o => o.OrderDBID).ToList();
			EntityCollection<ApOrdersEntity> orders = new EntityCollection<ApOrdersEntity>();
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(orders, new RelationPredicateBucket(ApOrdersFields.ApAppId == orderDBIDs));

				foreach (ApOrdersEntity order in orders)
				{
					order.OrderInvoiceUploadedDuration = null;
				}

				// The save runs inside the adapter's scope; if it throws, the event below is not
				// raised and the exception leaves the command.
				adapter.SaveEntityCollection(orders);
			}

			RaiseMarkedOrdersForReUploadInvoice();
		}

		//---------------------------------------------------------------------------------------------------------------------------------------------
		private List<string> ExtractAmazonOrderNumbers(string x_Text)
		{
			// Line breaks and tabs become spaces, so pasted columns or lines split alike. For
			// example "111-2222222-3333333\t444-5555555-6666666" gives two tokens.
			string normalized = x_Text.Replace("\r\n", " ").Replace("\n", " ").Replace("\t", " ");

			string[] data = normalized.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

			// Anchored at both ends, so a token matches only if it is exactly 3, 7 and 7 digits
			// joined by hyphens; a token with a trailing comma or quote does not match.
			Regex regex = new Regex("^[0-9]{3}-[0-9]{7}-[0-9]{7}$");

			List<string> result = new List<string>();
			foreach (string d in data)
			{
				// Duplicates are dropped, and the result keeps the order in which numbers first
				// appear.
				if (regex.IsMatch(d) && !result.Contains(d))
				{
					result.Add(d);
				}
			}

			return result;
		}

		//---------------------------------------------------------------------------------------------------------------------------------------------
		private void LoadOrders(IEntityCollection2 x_Orders)
		{
			// The rows are replaced, not merged, so each import shows only its own matches.
			_orders.Clear();

			foreach (ApOrdersEntity order in x_Orders)
			{
				_orders.Add(new AmazonOrderRow(order));
			}
		}

		//---------------------------------------------------------------------------------------------------------------------------------------------
		private void RaiseError(string x_Message)
		{
			// With no subscriber the message is dropped.
			_error?.Invoke(this, new ErrorEventArgs(x_Message));
		}

		//---------------------------------------------------------------------------------------------------------------------------------------------
		private void RaiseMarkedOrdersForReUploadInvoice()
		{
			_markedOrdersForReUploadInvoice?.Invoke(this, EventArgs.Empty);
		}

		//-------------------------------------------------------------------------------------------------------------------------------------------------
		public class AmazonOrderRow
		{
			private int _orderDBID;
			private DateTime _orderTime;
			private string _externalRefCode;
			private string _buyerName;

			//---------------------------------------------------------------------------------------------------------------------------------------------
			public AmazonOrderRow()
			{
			}

			//---------------------------------------------------------------------------------------------------------------------------------------------
			public AmazonOrderRow(ApOrdersEntity x_Order)
			{
				_orderDBID = x_Order.ApAppId;
				_orderTime = x_Order.OrderTime;
				_externalRefCode = x_Order.ExternalRefCode;
				_buyerName = x_Order.BuyerUserId;
			}

			//---------------------------------------------------------------------------------------------------------------------------------------------
			public int OrderDBID
			{
				get { return _orderDBID; }
				set { _orderDBID = value; }
			}

			//---------------------------------------------------------------------------------------------------------------------------------------------
			public DateTime OrderTime
			{
				get { return _orderTime; }
				set { _orderTime = value; }
			}

			//---------------------------------------------------------------------------------------------------------------------------------------------
			public string ExternalRefCode
			{
				get { return _externalRefCode; }
				set { _externalRefCode = value; }
			}

			//---------------------------------------------------------------------------------------------------------------------------------------------
			public string BuyerName
			{
				get { return _buyerName; }
				set { _buyerName = value; }
			}
		}

		//-------------------------------------------------------------------------------------------------------------------------------------------------
		public class ErrorEventArgs : EventArgs
		{
			/// <summary>
			/// Readonly, so the message is fixed when the args are created.
			/// </summary>
			public readonly string Message;

			public ErrorEventArgs(string x_Message)
			{
				Message = x_Message;
			}
		}
	}
}
