using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'NewsletterRecipient'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public class NewsletterRecipientEntity : CommonEntityBase
	{
		private NewsletterProjectEntity _newsletterProject;
		/// <summary>
		/// Shared by every instance and built once when the type is first touched. The navigator
		/// names registered in its constructor are the keys that the string lookups further down
		/// depend on.
		/// </summary>
		private static NewsletterRecipientEntityStaticMetaData _staticMetaData = new NewsletterRecipientEntityStaticMetaData();
		private static NewsletterRecipientRelations _relationsFactory = new NewsletterRecipientRelations();

		/// <summary>All names of navigators as defined in the entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name NewsletterProject</summary>
			public static readonly string NewsletterProject = "NewsletterProject";
		}

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class NewsletterRecipientEntityStaticMetaData : EntityCore<IEntityFields2>.EntityStaticMetaDataBase
		{
			/// <summary>CTor</summary>
			public NewsletterRecipientEntityStaticMetaData()
			{
				// The 41 registered here is this entity's type id. The navigator on the project
				// side passes 41 for its recipient collection and this file passes 40 for the
				// project, so renumbering one side without the other breaks the pairing between
				// the two metadata classes.
				SetEntityCoreInfo("NewsletterRecipientEntity", InheritanceHierarchyType.None, false, 41, typeof(NewsletterRecipientEntity), typeof(NewsletterRecipientEntityFactory), false);
				// Many-to-one navigator. "NewsletterRecipient" is the name of the opposite
				// navigator on the project, and NewsletterProjectID is the foreign key field kept
				// in step with the referenced project. Both names must stay equal to the strings
				// used in NewsletterProjectEntity.
				AddNavigatorMetaData<NewsletterRecipientEntity, NewsletterProjectEntity>("NewsletterProject", "NewsletterRecipient", (a, b) => a._newsletterProject = b, a => a._newsletterProject, (a, b) => a.NewsletterProject = b, StaticNewsletterRecipientRelations.NewsletterProjectEntityUsingNewsletterProjectIDStatic, () => new NewsletterRecipientRelations().NewsletterProjectEntityUsingNewsletterProjectID, null, new int[] { (int)NewsletterRecipientFieldIndex.NewsletterProjectID }, null, true, 40);
			}
		}



		/// <summary> Static ctor</summary>
		static NewsletterRecipientEntity()
		{
		}



		/// <summary> CTor</summary>
		public NewsletterRecipientEntity()
		{
			// Every constructor except the serialization one goes through InitClassEmpty, so hooks
			// and dependency injection run the same way whichever overload is used.
			InitClassEmpty(null, null);
		}


		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public NewsletterRecipientEntity(IEntityFields2 fields)
		{
			// A null fields object falls back to CreateFields, so passing null behaves like the
			// parameterless constructor.
			InitClassEmpty(null, fields);
		}

				/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this NewsletterRecipientEntity</param>
		public NewsletterRecipientEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for NewsletterRecipient which data should be fetched into this NewsletterRecipient object</param>
		public NewsletterRecipientEntity(System.Int64 iD) : this(iD, null) 
		{ 
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for NewsletterRecipient which data should be fetched into this NewsletterRecipient object</param>
		/// <param name="validator">The custom validator object for this NewsletterRecipientEntity</param>
		public NewsletterRecipientEntity(System.Int64 iD, IValidator validator)
		{
			// Fields must exist before ID is assigned, because the setter writes into the field
			// set that InitClassEmpty creates.
			InitClassEmpty(validator, null);
			// Setting ID only fills the primary key value. Nothing is read from the database here;
			// a fetch by the caller is still needed to load the row.
			this.ID = iD;

		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		protected NewsletterRecipientEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all relation info required to walk from this object to the related entity via the navigator 'NewsletterProject'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoNewsletterProject()
		{
			// The string must match the navigator name registered in the static metadata; an
			// unknown name has no relation to build.
			return CreateRelationInfoForNavigator("NewsletterProject");  
		}		
		


		/// <summary>Gets the static meta-data.</summary>
		protected override EntityCore<IEntityFields2>.EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}
		

		/// <summary>Initializes members of the entity class. Called by the construction logic</summary>
		private void InitClassMembers()
		{
			// Injection runs after Fields and Validator are set, so anything it supplies can
			// already see the entity's fields.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class empty, which represents the blank entity and is called by the constructors of this class</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Called before fields exist, so an override of this hook must not read any property
			// of the entity.
			OnInitializing();
			// A supplied fields object is used as is instead of a fresh set, which is how a
			// factory can build an entity around fields it already holds.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();

			// Runs last, once fields, validator and injected members are all in place.
			OnInitialized();
		}


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static NewsletterRecipientRelations Relations
		{
			get	{ return _relationsFactory; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'NewsletterProject' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathNewsletterProject
		{
			// Each read builds a new prefetch element with its own empty collection, so callers
			// can change one element without affecting another.
			get { return _staticMetaData.GetPrefetchPathElement("NewsletterProject", CommonEntityBase.CreateEntityCollection<NewsletterProjectEntity>()); }
		}
		

		/// <summary>The ID property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.Int64 ID
		{
			// The true argument asks for the type's default when the stored value is null, so the
			// casts to value types here and below do not fail on an empty column.
			get { return (System.Int64)GetValue((int)NewsletterRecipientFieldIndex.ID, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.ID, value); }
		}

		/// <summary>The CustomerID property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 CustomerID
		{
			get { return (System.Int32)GetValue((int)NewsletterRecipientFieldIndex.CustomerID, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.CustomerID, value); }
		}

		/// <summary>The Salutation property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Salutation
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Salutation, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Salutation, value); }
		}

		/// <summary>The Firstname property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Firstname
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Firstname, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Firstname, value); }
		}

		/// <summary>The Name property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Name, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Name, value); }
		}

		/// <summary>The Company property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Company
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Company, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Company, value); }
		}

		/// <summary>The Fullname property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Fullname
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Fullname, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Fullname, value); }
		}

		/// <summary>The NewsletterProjectID property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.Int64 NewsletterProjectID
		{
			// Foreign key to NewsletterProject. Assigning the NewsletterProject navigator also
			// updates this value through the relation registered above.
			get { return (System.Int64)GetValue((int)NewsletterRecipientFieldIndex.NewsletterProjectID, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.NewsletterProjectID, value); }
		}

		/// <summary>The Field1 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field1
		{
			// Field1 to Field30 are free-form strings that differ only in field index. Each getter
			// and setter must use its own index, since a copied line pointing at the wrong one
			// would silently read or write another column.
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field1, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field1, value); }
		}

		/// <summary>The Field2 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field2
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field2, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field2, value); }
		}

		/// <summary>The Field3 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field3
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field3, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field3, value); }
		}

		/// <summary>The Field4 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field4
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field4, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field4, value); }
		}

		/// <summary>The Field5 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field5
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field5, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field5, value); }
		}

		/// <summary>The Field6 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field6
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field6, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field6, value); }
		}

		/// <summary>The Field7 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field7
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field7, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field7, value); }
		}

		/// <summary>The Field8 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field8
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field8, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field8, value); }
		}

		/// <summary>The Field9 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field9
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field9, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field9, value); }
		}

		/// <summary>The Field10 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field10
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field10, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field10, value); }
		}

		/// <summary>The Field11 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field11
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field11, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field11, value); }
		}

		/// <summary>The Field12 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field12
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field12, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field12, value); }
		}

		/// <summary>The Field13 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field13
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field13, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field13, value); }
		}

		/// <summary>The Field14 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field14
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field14, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field14, value); }
		}

		/// <summary>The Field15 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field15
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field15, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field15, value); }
		}

		/// <summary>The Field16 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field16
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field16, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field16, value); }
		}

		/// <summary>The Field17 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field17
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field17, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field17, value); }
		}

		/// <summary>The Field18 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field18
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field18, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field18, value); }
		}

		/// <summary>The Field19 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field19
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field19, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field19, value); }
		}

		/// <summary>The Field20 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field20
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field20, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field20, value); }
		}

		/// <summary>The Field21 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field21
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field21, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field21, value); }
		}

		/// <summary>The Field22 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field22
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field22, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field22, value); }
		}

		/// <summary>The Field23 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field23
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field23, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field23, value); }
		}

		/// <summary>The Field24 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field24
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field24, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field24, value); }
		}

		/// <summary>The Field25 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field25
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field25, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field25, value); }
		}

		/// <summary>The Field26 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field26
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field26, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field26, value); }
		}

		/// <summary>The Field27 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field27
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field27, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field27, value); }
		}

		/// <summary>The Field28 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field28
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field28, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field28, value); }
		}

		/// <summary>The Field29 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field29
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field29, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field29, value); }
		}

		/// <summary>The Field30 property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Field30
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Field30, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Field30, value); }
		}

		/// <summary>The SendErrors property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.Int16 SendErrors
		{
			// Int16, so a count kept here is limited to 32767.
			get { return (System.Int16)GetValue((int)NewsletterRecipientFieldIndex.SendErrors, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.SendErrors, value); }
		}

		/// <summary>The DateLastSendError property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime DateLastSendError
		{
			// Non-nullable DateTime: a row that never had a send error reads back as DateTime's
			// default rather than null. The same applies to DateSent.
			get { return (System.DateTime)GetValue((int)NewsletterRecipientFieldIndex.DateLastSendError, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.DateLastSendError, value); }
		}

		/// <summary>The DateSent property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime DateSent
		{
			get { return (System.DateTime)GetValue((int)NewsletterRecipientFieldIndex.DateSent, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.DateSent, value); }
		}

		/// <summary>The Error property of the Entity NewsletterRecipient<br/><br/></summary>
		[DataMember]
		public virtual System.String Error
		{
			get { return (System.String)GetValue((int)NewsletterRecipientFieldIndex.Error, true); }
			set	{ SetValue((int)NewsletterRecipientFieldIndex.Error, value); }
		}

		/// <summary>Gets / sets related entity of type 'NewsletterProjectEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(true)]
		[DataMember]
		public virtual NewsletterProjectEntity NewsletterProject
		{
			get { return _newsletterProject; }
			// The setter goes through the framework so that the foreign key and the project's
			// recipient collection stay consistent; assigning the backing field directly would
			// skip that step.
			set { SetSingleRelatedEntityNavigator(value, "NewsletterProject"); }
		}

		/// <summary>The older generation's country of a recipient (ElviZa FNewsletterSystem takes it from the customer's address); no column: held in memory.</summary>
		public virtual System.String CountryName { get; set; }
	}
}
