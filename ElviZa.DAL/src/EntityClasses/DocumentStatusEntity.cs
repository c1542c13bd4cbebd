using System;
using System.Runtime.Serialization;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DocumentStatus'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public class DocumentStatusEntity : CommonEntityBase
	{
		private DocumentEntity _document;
		private static DocumentStatusEntityStaticMetaData _staticMetaData = new DocumentStatusEntityStaticMetaData();
		private static DocumentStatusRelations _relationsFactory = new DocumentStatusRelations();

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class DocumentStatusEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public DocumentStatusEntityStaticMetaData()
			{
				SetEntityCoreInfo("DocumentStatusEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.DocumentStatusEntity, typeof(DocumentStatusEntity), typeof(DocumentStatusEntityFactory), false);
				AddNavigatorMetaData<DocumentStatusEntity, DocumentEntity>("Document", "DocumentStatus", (a, b) => a._document = b, a => a._document, (a, b) => a.Document = b, ElviZa.DAL.RelationClasses.StaticDocumentStatusRelations.DocumentEntityUsingDocumentDBIDStatic, () => new ElviZa.DAL.RelationClasses.DocumentStatusRelations().DocumentEntityUsingDocumentDBID, null, new int[] { (int)DocumentStatusFieldIndex.DocumentDBID }, null, true, (int)ElviZa.DAL.EntityType.DocumentEntity);
			}
		}

		/// <summary>CTor</summary>
		public DocumentStatusEntity() : base()
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DocumentStatusEntity(IEntityFields2 fields) : base()
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this DocumentStatusEntity</param>
		public DocumentStatusEntity(IValidator validator) : base()
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for DocumentStatus which data should be fetched into this DocumentStatus object</param>
		public DocumentStatusEntity(System.Int32 iD) : base()
		{
			InitClassEmpty(null, null);
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		protected DocumentStatusEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Gets the EntityStaticMetaDataBase instance which is bound to this Entity Class.</summary>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static DocumentStatusRelations Relations { get { return _relationsFactory; } }

		/// <summary>The ID property of the Entity DocumentStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentStatus"."ID".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ID
		{
			get { return (System.Int32)GetValue((int)DocumentStatusFieldIndex.ID, true); }
			set { SetValue((int)DocumentStatusFieldIndex.ID, value); }
		}

		/// <summary>The DocumentDBID property of the Entity DocumentStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentStatus"."DocumentDBID".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 DocumentDBID
		{
			get { return (System.Int32)GetValue((int)DocumentStatusFieldIndex.DocumentDBID, true); }
			set { SetValue((int)DocumentStatusFieldIndex.DocumentDBID, value); }
		}

		/// <summary>The DocumentStatusTypeID property of the Entity DocumentStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentStatus"."DocumentStatusTypeID".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 DocumentStatusTypeID
		{
			get { return (System.Int32)GetValue((int)DocumentStatusFieldIndex.DocumentStatusTypeID, true); }
			set { SetValue((int)DocumentStatusFieldIndex.DocumentStatusTypeID, value); }
		}

		/// <summary>The RefCode property of the Entity DocumentStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentStatus"."RefCode".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String RefCode
		{
			get { return (System.String)GetValue((int)DocumentStatusFieldIndex.RefCode, true); }
			set { SetValue((int)DocumentStatusFieldIndex.RefCode, value); }
		}

		/// <summary>The DocStatTxtField2 property of the Entity DocumentStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentStatus"."DocStatTxtField2".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Byte[] DocStatTxtField2
		{
			get { return (System.Byte[])GetValue((int)DocumentStatusFieldIndex.DocStatTxtField2, true); }
			set { SetValue((int)DocumentStatusFieldIndex.DocStatTxtField2, value); }
		}

		/// <summary>The DocStatDateField2 property of the Entity DocumentStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentStatus"."DocStatDateField2".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime DocStatDateField2
		{
			get { return (System.DateTime)GetValue((int)DocumentStatusFieldIndex.DocStatDateField2, true); }
			set { SetValue((int)DocumentStatusFieldIndex.DocStatDateField2, value); }
		}

	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Document' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDocument() { return CreateRelationInfoForNavigator("Document"); }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Document' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDocument { get { return _staticMetaData.GetPrefetchPathElement("Document", CommonEntityBase.CreateEntityCollection<DocumentEntity>()); } }

		/// <summary>Gets / sets related entity of type 'DocumentEntity' which has to be set using a fetch action earlier.</summary>
		public virtual DocumentEntity Document
		{
			get { return _document; }
			set { SetSingleRelatedEntityNavigator(value, "Document"); }
		}
	}
}
