using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.EntityClasses;
namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ApOrderRelationEntity'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute()]
	public partial class ApOrderRelationEntity : CommonEntityBase
	{
		/// <summary>
		/// Backing field for the Document navigator. Only the metadata setter lambda writes it, so
		/// assignments made through the property pass through SetSingleRelatedEntityNavigator
		/// first.
		/// </summary>
		private DocumentEntity _document;
		private DocumentEntity _documentParent;
		/// <summary>
		/// Created once per type and shared by every instance. GetEntityStaticMetaData hands back
		/// this same object, so navigator metadata is never rebuilt for each entity.
		/// </summary>
		private static ApOrderRelationEntityStaticMetaData _staticMetaData = new ApOrderRelationEntityStaticMetaData();
		private static ApOrderRelationRelations _relationsFactory = new ApOrderRelationRelations();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			///<summary>Member name Document</summary>
			public static readonly string Document = "Document";
			///<summary>Member name DocumentParent</summary>
			public static readonly string DocumentParent = "DocumentParent";
		}

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class ApOrderRelationEntityStaticMetaData : EntityStaticMetaDataBase
		{
			/// <summary>
			/// Both navigators point at DocumentEntity. They are told apart only by their name and
			/// the foreign key field they bind, OrderDBID or ParentOrderDBID.
			/// </summary>
			public ApOrderRelationEntityStaticMetaData()
			{
				// Registers the entity name, its EntityType value and its factory type. These must
				// match the generated enum and factory, or the mapper cannot build instances of
				// this type.
				SetEntityCoreInfo("ApOrderRelationEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.ApOrderRelationEntity, typeof(ApOrderRelationEntity), typeof(ApOrderRelationEntityFactory), false);
				// Document is bound to OrderDBID, and "ApOrderRelation" is the navigator on the
				// DocumentEntity side. The name "Document" must match MemberNames.Document and the
				// strings used in the property and prefetch path.
				AddNavigatorMetaData<ApOrderRelationEntity, DocumentEntity>("Document", "ApOrderRelation", (a, b) => a._document = b, a => a._document, (a, b) => a.Document = b, ElviZa.DAL.RelationClasses.StaticApOrderRelationRelations.DocumentEntityUsingOrderDBIDStatic, () => new ApOrderRelationRelations().DocumentEntityUsingOrderDBID, null, new int[] { (int)ApOrderRelationFieldIndex.OrderDBID }, null, true, (int)ElviZa.DAL.EntityType.DocumentEntity);
				// DocumentParent is bound to ParentOrderDBID, with the reverse navigator
				// "ApOrderParentRelation". Swapping the field index here would attach the parent
				// document to the wrong key.
				AddNavigatorMetaData<ApOrderRelationEntity, DocumentEntity>("DocumentParent", "ApOrderParentRelation", (a, b) => a._documentParent = b, a => a._documentParent, (a, b) => a.DocumentParent = b, ElviZa.DAL.RelationClasses.StaticApOrderRelationRelations.DocumentEntityUsingParentOrderDBIDStatic, () => new ApOrderRelationRelations().DocumentEntityUsingParentOrderDBID, null, new int[] { (int)ApOrderRelationFieldIndex.ParentOrderDBID }, null, true, (int)ElviZa.DAL.EntityType.DocumentEntity);
			}
		}

		/// <summary>Initializes a new instance of the <see cref="ApOrderRelationEntity"/> class.</summary>
		public ApOrderRelationEntity()
		{
			// Passing null fields makes InitClassEmpty create a fresh field set. Passing a null
			// validator leaves the entity without custom validation.
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="ApOrderRelationEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApOrderRelationEntity(IEntityFields2 fields)
		{
			// A supplied fields object is used as given, and CreateFields is skipped.
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="ApOrderRelationEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ApOrderRelationEntity</param>
		public ApOrderRelationEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>Initializes a new instance of the <see cref="ApOrderRelationEntity"/> class.</summary>
		/// <param name="iD">PK value for ApOrderRelation which data should be fetched into this ApOrderRelation object</param>
		public ApOrderRelationEntity(System.Int64 iD) : this(iD, null) {}

		/// <summary>Initializes a new instance of the <see cref="ApOrderRelationEntity"/> class.</summary>
		/// <param name="iD">PK value for ApOrderRelation which data should be fetched into this ApOrderRelation object</param>
		/// <param name="validator">The custom validator object for this ApOrderRelationEntity</param>
		public ApOrderRelationEntity(System.Int64 iD, IValidator validator)
		{
			// The fields have to exist before ID is assigned, because SetValue writes into Fields.
			InitClassEmpty(validator, null);
			// Only the primary key is set. No other field is loaded by this constructor.
			this.ID = iD;
		}
		/// <summary>
		/// Protected constructor, for (de)serialization
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands")]
		protected ApOrderRelationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicates to filter the related entity of type 'DocumentEntity'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to filter the contents of the related DocumentEntity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocument()
		{
			// The name must equal a navigator registered in the static metadata. An unknown name
			// finds no relation to build the filter from.
			return CreateRelationInfoForNavigator("Document");
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicates to filter the related entity of type 'DocumentEntity'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to filter the contents of the related DocumentEntity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocumentParent()
		{
			return CreateRelationInfoForNavigator("DocumentParent");
		}
		/// <summary>Returns the static meta-data instance for this entity</summary>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}
		
		/// <summary>Inits the members of this entity</summary>
		/// <remarks>called from the constructors</remarks>
		private void InitClassMembers()
		{
			// Runs after Fields and Validator are set, so anything injected sees an initialised
			// entity.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Inits this entity with default settings.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order is OnInitializing, then fields, then validator, then members, then
			// OnInitialized. Hooks that override OnInitialized can rely on Fields being non-null.
			OnInitializing();
			// A null argument falls back to a newly created, empty field set.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the static instance of the class with relations</summary>
		public new static ApOrderRelationRelations Relations
		{
			get { return _relationsFactory; }
		}

		/// <summary>Gets the static prefetch path element for the related entity type 'DocumentEntity'. Is of type n:1 (IPrefetchPathElement2)</summary>
		public static IPrefetchPathElement2 PrefetchPathDocument
		{
			// A new DocumentEntity collection is created on each get, so every prefetch path
			// element gets its own collection to fill.
			get { return _staticMetaData.GetPrefetchPathElement("Document", CommonEntityBase.CreateEntityCollection<DocumentEntity>()); }
		}

		/// <summary>Gets the static prefetch path element for the related entity type 'DocumentEntity'. Is of type n:1 (IPrefetchPathElement2)</summary>
		public static IPrefetchPathElement2 PrefetchPathDocumentParent
		{
			get { return _staticMetaData.GetPrefetchPathElement("DocumentParent", CommonEntityBase.CreateEntityCollection<DocumentEntity>()); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'ApOrderRelation.Document'.<br/><br/>Static list of included MemberNames (on Microsoft.Security.StaticListNotOnDerived): Document<br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1807:DoNotUseCodeAccessSecurityOnNonSecurityTypes")]
		[System.ComponentModel.Browsable(true)]
		[System.Runtime.Serialization.DataMember]
		public virtual DocumentEntity Document
		{
			get { return _document; }
			// Goes through the framework setter rather than writing _document directly, so the
			// related state can stay in step with OrderDBID.
			set { SetSingleRelatedEntityNavigator(value, "Document"); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'ApOrderRelation.DocumentParent'.<br/><br/>Static list of included MemberNames (on Microsoft.Security.StaticListNotOnDerived): DocumentParent<br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1807:DoNotUseCodeAccessSecurityOnNonSecurityTypes")]
		[System.ComponentModel.Browsable(true)]
		[System.Runtime.Serialization.DataMember]
		public virtual DocumentEntity DocumentParent
		{
			get { return _documentParent; }
			set { SetSingleRelatedEntityNavigator(value, "DocumentParent"); }
		}

		/// <summary> Represents the field which is mapped onto the field 'ID'<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int64 ID
		{
			// The cast to Int64 assumes the stored value is a boxed long.
			get { return (System.Int64)GetValue((int)ApOrderRelationFieldIndex.ID, true); }
			set	{ SetValue((int)ApOrderRelationFieldIndex.ID, value); }
		}

		/// <summary> Represents the field which is mapped onto the field 'OrderDBID'<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 OrderDBID
		{
			get { return (System.Int32)GetValue((int)ApOrderRelationFieldIndex.OrderDBID, true); }
			set	{ SetValue((int)ApOrderRelationFieldIndex.OrderDBID, value); }
		}

		/// <summary> Represents the field which is mapped onto the field 'ParentOrderDBID'<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 ParentOrderDBID
		{
			get { return (System.Int32)GetValue((int)ApOrderRelationFieldIndex.ParentOrderDBID, true); }
			set	{ SetValue((int)ApOrderRelationFieldIndex.ParentOrderDBID, value); }
		}

		/// <summary> Represents the field which is mapped onto the field 'RelationType'<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 RelationType
		{
			get { return (System.Int32)GetValue((int)ApOrderRelationFieldIndex.RelationType, true); }
			set	{ SetValue((int)ApOrderRelationFieldIndex.RelationType, value); }
		}

		/// <summary> Represents the field which is mapped onto the field 'Notes'<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String Notes
		{
			get { return (System.String)GetValue((int)ApOrderRelationFieldIndex.Notes, true); }
			set	{ SetValue((int)ApOrderRelationFieldIndex.Notes, value); }
		}
	}
}
