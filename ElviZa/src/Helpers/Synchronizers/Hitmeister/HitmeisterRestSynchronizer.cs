/*
 * Builds the Hitmeister synchronizer and, in its constructor, gives it commands for stock,
 * shipped-state and invoice uploads, each holding this synchronizer so it can reach its settings
 * and core. Retrieving sales returns zero.
 */
using ElviZa.Helpers.Synchronizers.Commands;
using log4net;
using System.Windows.Forms;
using ElviZa.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Hitmeister
{
	public class HitmeisterRestSynchronizer : SynchronizerBase
	{
		/// <summary>
		/// The same platform value is passed for both base constructor arguments.
		/// </summary>
		public HitmeisterRestSynchronizer()
			: base(SourcePlatform.Hitmeister, SourcePlatform.Hitmeister)
		{
			CommandUploadModifiedStock = new HitmeisterRestUploadModifiedStockCommand() { IsBeta = IsUploadModifiedStockBeta, Synchronizer = this };
			CommandUploadModifiedShippedState = new HitmeisterRestUploadOrderStateCommand() { IsBeta = IsUploadOrderStateBeta, Synchronizer = this };
			// Unlike the other two commands, the invoice command gets no beta flag.
			CommandUploadInvoice = new HitmeisterRestUploadInvoiceCommand() { Synchronizer = this };
		}

		/// <summary>
		/// Returns an int.
		/// </summary>
		public override int RetrieveSales(StatusPublisherHelper x_StatusHelper)
        {
            return 0;
		}
	}
}
