/*
 * A WPF dialog that shows the Amazon-order view model and closes itself, with a true result, once
 * that view model reports that it has marked orders. The buttons and list are bound in XAML to the
 * view model's commands and its Orders collection.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;


using ElviZa.Forms.WPFBase;

namespace ElviZa.Forms.NonMDI.Misc
{
	/// <summary>
	/// Interaction logic for FImportAmazonOrdersInvoiceUploadedState.xaml
	/// </summary>
	public partial class FImportAmazonOrdersInvoiceUploadedState : WBase
	{
		//-------------------------------------------------------------------------------------------------------------------------------------------------
		public static void ShowForm(object x_Owner)
		{
			FImportAmazonOrdersInvoiceUploadedState f = new FImportAmazonOrdersInvoiceUploadedState();

			// The cast needs the owner to be a WPF Window; any other object throws
			// InvalidCastException before the dialog opens.
			f.Owner = (Window)x_Owner;
			f.ShowInTaskbar = false;
			f.ShowActivated = true;
			// Blocks until the dialog closes; the result is true only after the marked-orders
			// event and false after Cancel or the window's close box.
			f.ShowDialog();
		}

		//-------------------------------------------------------------------------------------------------------------------------------------------------
		public FImportAmazonOrdersInvoiceUploadedState()
		{
			InitializeComponent();

			// The handlers are attached once, when the dialog is constructed, and are never
			// detached.
			ViewModel.Error += ViewModel_Error;
			ViewModel.MarkedOrdersForReUploadInvoice += ViewModel_MarkedOrdersForReUploadInvoice;
		}

		//-------------------------------------------------------------------------------------------------------------------------------------------------
		void ViewModel_MarkedOrdersForReUploadInvoice(object sender, EventArgs e)
		{
			// Setting DialogResult on a window opened with ShowDialog closes it, so a successful
			// mark ends the dialog.
			DialogResult = true;
		}

		//-------------------------------------------------------------------------------------------------------------------------------------------------
		private void btnCancel_Click(object sender, RoutedEventArgs e)
		{
			Close();
		}

		//-------------------------------------------------------------------------------------------------------------------------------------------------
		private void ViewModel_Error(object sender, FImportAmazonOrdersInvoiceUploadedStateViewModel.ErrorEventArgs e)
		{
		}
	}
}
