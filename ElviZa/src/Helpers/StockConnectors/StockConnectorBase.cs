using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.FactoryClasses;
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

		public bool Active => StoredSettings.Active;

		public bool ShouldAutoExecute => StoredSettings.ShouldAutoExecute();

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
		/// The connector's settings: its own once it has read them, else those the stock stores for its type.
		/// </summary>
		private StockConnectorSettingsBase StoredSettings
		{
			get { return Settings ?? StockConnectorSettingsBase.Deserialize(_Stock.ConnectorSettings, (ElviZa.Config.StockType)_Stock.StockType); }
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

		/// <summary>
		/// The stock's shipping notes not transferred yet (of those given, when given) go to the stock with their lines
		/// and orders; those it took (or the lines of them it took) are marked transferred with today's date. Returns
		/// the number of shipping notes transferred.
		/// </summary>
		public int SendPendingShippingNotes(List<int> x_ShippingNoteDBIDs = null)
		{
			List<int> l_DBIDs = LoadShippingNoteDBIDsToSend(x_ShippingNoteDBIDs);
			if (l_DBIDs.Count == 0)
				return 0;

			EntityCollection<DocumentEntity> l_ShippingNotes = new EntityCollection<DocumentEntity>();
			PrefetchPath2 l_Path = new PrefetchPath2(EntityType.DocumentEntity);
			l_Path.Add(DocumentEntity.PrefetchPathTransactions).SubPath.Add(TransactionsEntity.PrefetchPathItem);
			l_Path.Add(DocumentEntity.PrefetchPathApOrderRelation).SubPath.Add(ApOrderRelationEntity.PrefetchPathDocumentParent);
			using (DataAccessAdapter l_Adapter = new DataAccessAdapter())
				l_Adapter.FetchEntityCollection(l_ShippingNotes, new RelationPredicateBucket(DocumentFields.ApAppId == l_DBIDs), l_Path);

			// the connector hands back the shipping notes, or the lines of them, it transferred
			EntityCollection l_Transferred = new EntityCollection();
			SendShippingNotes(l_ShippingNotes, l_Transferred);
			List<int> l_TransferredDBIDs = l_Transferred.OfType<DocumentEntity>().Select(n => n.ApAppId)
				.Union(l_Transferred.OfType<TransactionsEntity>().Select(t => t.OrderDBID)).Distinct().ToList();
			if (l_TransferredDBIDs.Count > 0)
				using (DataAccessAdapter l_Adapter = new DataAccessAdapter())
					l_Adapter.UpdateEntitiesDirectly(new DocumentEntity { TransferedToSupplierDate = DateTime.Now }, new RelationPredicateBucket(DocumentFields.ApAppId == l_TransferredDBIDs));
			return l_TransferredDBIDs.Count;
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

		/// <summary>The stock's shipping notes not transferred yet, of those given when given.</summary>
		private List<int> LoadShippingNoteDBIDsToSend(List<int> x_IncludeShippingNoteDBIDs)
		{
			RelationPredicateBucket l_Filter = new RelationPredicateBucket(DocumentFields.DocumentType == (short)ElviZa.Config.DocumentType.ShippingNote
				& DocumentFields.SN_StockDBID == _Stock.ID & DocumentFields.TransferedToSupplierDate == DBNull.Value);
			if (x_IncludeShippingNoteDBIDs != null)
				l_Filter.PredicateExpression.Add(DocumentFields.ApAppId == x_IncludeShippingNoteDBIDs);
			EntityCollection<DocumentEntity> l_ShippingNotes = new EntityCollection<DocumentEntity>();
			using (DataAccessAdapter l_Adapter = new DataAccessAdapter())
				l_Adapter.FetchEntityCollection(l_ShippingNotes, l_Filter);
			return l_ShippingNotes.Select(n => n.ApAppId).ToList();
		}
	}
}
