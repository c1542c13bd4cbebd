/*
 * Hitmeister override of UploadInvoiceCommand's UploadInvoices step, whose output list is named
 * for successfully transferred invoices, plus a private helper taking a client, an external
 * reference code and an invoice number.
 */
using ElviZa.Helpers.Synchronizers.Commands;
using log4net;
using System.Collections.Generic;
using Utils.DataTypes;
using Utils.Sys;
using Utils.Web;

namespace ElviZa.Helpers.Synchronizers.Hitmeister
{
	public class HitmeisterRestUploadInvoiceCommand : UploadInvoiceCommand
	{
		protected override void UploadInvoices(List<UploadInvoiceData> x_UploadData, List<UploadInvoiceData> x_OutSuccessfulTransferred, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{}

		private bool DeleteExistingInvoice(HitmeisterRestClient x_Client, string x_ExternalRefCode, string x_InvoiceNr)
		{
            return true;
		}
	}
}
