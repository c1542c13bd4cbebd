using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Dbuser. </summary>
	public class DbuserRelations: SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between DbuserEntity and ApPaymentsEntity over the 1:n relation they have, using the relation between the fields: Dbuser.ID - ApPayments.DBUserID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApPaymentsEntityUsingDBUserID
		{
			// Every Dbuser 1:n relation joins Dbuser.ID to a per-table user field. Field spellings
			// differ between tables (DBUserID, DbUserID, DBUserDBID, DbUserDBID), so use the exact
			// constant for each table.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { DbuserFields.ID, ApPaymentsFields.DBUserID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between DbuserEntity and CompanyInfoEntity over the 1:n relation they have, using the relation between the fields: Dbuser.ID - CompanyInfo.DbUserDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyInfoEntityUsingDbUserDBID
		{
			// Named "CompanyInfo" and the inverse of
			// CompanyInfoRelations.DbuserEntityUsingDbUserDBID. Keep both sides on the same field
			// pair.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CompanyInfo", true, new[] { DbuserFields.ID, CompanyInfoFields.DbUserDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between DbuserEntity and FilterEntity over the 1:n relation they have, using the relation between the fields: Dbuser.ID - Filter.DBUserID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FilterEntityUsingDBUserID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { DbuserFields.ID, FilterFields.DBUserID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between DbuserEntity and HistoryEntity over the 1:n relation they have, using the relation between the fields: Dbuser.ID - History.DBUserDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HistoryEntityUsingDBUserDBID
		{
			// Named "History", so this one backs a navigator. It joins on History.DBUserDBID.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "History", true, new[] { DbuserFields.ID, HistoryFields.DBUserDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between DbuserEntity and ItemsEntity over the 1:n relation they have, using the relation between the fields: Dbuser.ID - Items.DbUserID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ItemsEntityUsingDbUserID
		{
			// Items also links to CommodityGroup, so a query joining Items through both relations
			// joins two different parents.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { DbuserFields.ID, ItemsFields.DbUserID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between DbuserEntity and ItemVariationEntity over the 1:n relation they have, using the relation between the fields: Dbuser.ID - ItemVariation.DbUserID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ItemVariationEntityUsingDbUserID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { DbuserFields.ID, ItemVariationFields.DbUserID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between DbuserEntity and MailInboxEntity over the 1:n relation they have, using the relation between the fields: Dbuser.ID - MailInbox.DbUserID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MailInboxEntityUsingDbUserID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { DbuserFields.ID, MailInboxFields.DbUserID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between DbuserEntity and MailOutboxEntity over the 1:n relation they have, using the relation between the fields: Dbuser.ID - MailOutbox.DbUserID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MailOutboxEntityUsingDbUserID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { DbuserFields.ID, MailOutboxFields.DbUserID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between DbuserEntity and MemberMessageFolderEntity over the 1:n relation they have, using the relation between the fields: Dbuser.ID - MemberMessageFolder.DBUserID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MemberMessageFolderEntityUsingDBUserID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { DbuserFields.ID, MemberMessageFolderFields.DBUserID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between DbuserEntity and TagEntity over the 1:n relation they have, using the relation between the fields: Dbuser.ID - Tag.DbUserDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagEntityUsingDbUserDBID
		{
			// Tag uses DbUserDBID, not DbUserID.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { DbuserFields.ID, TagFields.DbUserDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between DbuserEntity and TransactionsEntity over the 1:n relation they have, using the relation between the fields: Dbuser.ID - Transactions.DbUserID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TransactionsEntityUsingDbUserID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { DbuserFields.ID, TransactionsFields.DbUserID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between DbuserEntity and EbayuserEntity over the m:1 relation they have, using the relation between the fields: Dbuser.EBayUserDBID - Ebayuser.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EbayuserEntityUsingEBayUserDBID
		{
			// m:1 toward Ebayuser. The mapped name is "EbayuserAccount", not the entity name, so
			// navigator lookups must use that string. The Ebayuser.ID PK comes first.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EbayuserAccount", false, new[] { EbayuserFields.ID, DbuserFields.EBayUserDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between DbuserEntity and EnvironmentEntity over the m:1 relation they have, using the relation between the fields: Dbuser.EnvironmentID - Environment.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentEntityUsingEnvironmentID
		{
			// m:1 toward Environment with an empty mapped name. The PK comes first, as in every
			// m:1 relation here.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", false, new[] { EnvironmentFields.ID, DbuserFields.EnvironmentID }); }
		}

		/// <summary>CTor</summary>
		public DbuserRelations()
		{
		}
	
		/// <summary>Returns a new IEntityRelation object, between DbuserEntity and DbconfigEntity over the 1:n relation they have, using the relation between the fields: Dbuser.ID - Dbconfig.DbuserIdDefaultEnv</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DbconfigEntityUsingDbuserIdDefaultEnv
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DbconfigCollectionViaDbuserDefaultEnv", true, new[] { ElviZa.DAL.HelperClasses.DbuserFields.ID, ElviZa.DAL.HelperClasses.DbconfigFields.DbuserIdDefaultEnv }); }
		}
}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticDbuserRelations
	{
		/// <summary>
		/// Static instances for all thirteen relations above, created in declaration order on first
		/// access. Each one calls a getter on a newly built DbuserRelations.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApPaymentsEntityUsingDBUserIDStatic = new DbuserRelations().ApPaymentsEntityUsingDBUserID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyInfoEntityUsingDbUserDBIDStatic = new DbuserRelations().CompanyInfoEntityUsingDbUserDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FilterEntityUsingDBUserIDStatic = new DbuserRelations().FilterEntityUsingDBUserID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HistoryEntityUsingDBUserDBIDStatic = new DbuserRelations().HistoryEntityUsingDBUserDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ItemsEntityUsingDbUserIDStatic = new DbuserRelations().ItemsEntityUsingDbUserID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ItemVariationEntityUsingDbUserIDStatic = new DbuserRelations().ItemVariationEntityUsingDbUserID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MailInboxEntityUsingDbUserIDStatic = new DbuserRelations().MailInboxEntityUsingDbUserID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MailOutboxEntityUsingDbUserIDStatic = new DbuserRelations().MailOutboxEntityUsingDbUserID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MemberMessageFolderEntityUsingDBUserIDStatic = new DbuserRelations().MemberMessageFolderEntityUsingDBUserID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagEntityUsingDbUserDBIDStatic = new DbuserRelations().TagEntityUsingDbUserDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TransactionsEntityUsingDbUserIDStatic = new DbuserRelations().TransactionsEntityUsingDbUserID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EbayuserEntityUsingEBayUserDBIDStatic = new DbuserRelations().EbayuserEntityUsingEBayUserDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentEntityUsingEnvironmentIDStatic = new DbuserRelations().EnvironmentEntityUsingEnvironmentID;

		/// <summary>CTor</summary>
		static StaticDbuserRelations()
		{
		}
			internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DbconfigEntityUsingDbuserIdDefaultEnvIdStatic = new DbuserRelations().DbconfigEntityUsingDbuserIdDefaultEnv;
	}
}
