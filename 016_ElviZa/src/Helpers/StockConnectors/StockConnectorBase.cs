using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using Utils.Sys;
namespace ElviZa.Helpers.StockConnectors
{
	/// <summary>
	/// Base for the connectors of one stock. Derived classes supply Settings and the actual
	/// transfer in SendShippingNotes.
	/// </summary>
	public abstract class StockConnectorBase
	{
		protected StockEntity _Stock;

		protected StatusPublisherHelper _Sph;

		protected bool _SetToShippedAfterSend;

		protected int _StatusImportIntervalInMinutes;

		public bool Active => default(bool);

		public bool ShouldAutoExecute => default(bool);

		public bool ShouldAutoExecuteStatusImport => default(bool);

		/// <summary>
		/// Plain auto-properties that read DateTime.MinValue until something assigns them.
		/// </summary>
		public DateTime LastAutoExecuteDate
		{
			get;
			set;
		}

		public DateTime LastImportAutoExecuteDate
		{
			get;
			set;
		}

		protected abstract StockConnectorSettingsBase Settings
		{
			get;
		}

		/// <summary>
		/// Both references are kept exactly as passed in, with no null check.
		/// </summary>
		public StockConnectorBase(StockEntity x_Stock, StatusPublisherHelper x_Sph)
		{
			_Stock = x_Stock;
			_Sph = x_Sph;
		}

		public bool SendTestShippingNoteAsync(string x_ShippingNoteNr)
		{
			return default(bool);
		}

		public virtual bool SendTestShippingNote(string x_ShippingNoteNr)
		{
			return default(bool);
		}

		private bool CheckShippingNoteForSendTest(DocumentEntity x_ShippingNote)
		{
			return default(bool);
		}

		public int SendPendingShippingNotesAsync(List<int> x_ShippingNoteDBIDs = null)
		{
			return default(int);
		}

		public int ImportProcessingStatesAsync()
		{
			return default(int);
		}

		public int SendPendingShippingNotes(List<int> x_ShippingNoteDBIDs = null)
		{
			return default(int);
		}

		protected EntityCollection LoadShippingNotesForImportState(List<string> x_ListOrderNr)
		{
			return null;
		}

		/// <summary>
		/// The first collection holds the notes to transfer. The second is filled by the
		/// implementation, going by its parameter name.
		/// </summary>
		protected abstract void SendShippingNotes(IEntityCollection2 x_ShippingNotesToTranser, IEntityCollection2 x_OutSuccessfullTransfered);

		public virtual int ImportProcessingStates()
		{
			return default(int);
		}

		private List<int> LoadShippingNoteDBIDsToSend(List<int> x_IncludeShippingNoteDBIDs)
		{
			return null;
		}
	}
}
