///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.6
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using eBay.Service.Core.Soap;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;
using ElviZa.DAL;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'StockItemDetail'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public partial class StockItemDetailEntity : CommonEntityBase
	{
		private StockItemEntity _stockItem;

		#region Statics
		private static StockItemDetailEntityStaticMetaData _staticMetaData = new StockItemDetailEntityStaticMetaData();
		private static ElviZa.DAL.RelationClasses.StockItemDetailRelations _relationsFactory = new ElviZa.DAL.RelationClasses.StockItemDetailRelations();

		/// <summary>All names of relations to other entities, as they were defined in the LLBLGen Pro RuntimeLibrary for the entity of type 'StockItemDetail'</summary>
		public static class MemberNames
		{
			/// <summary>Member name StockItem</summary>
			public static readonly string StockItem = "StockItem";
		}


		/// <summary>The SourceSi property of the Entity StockItemDetail</summary>
		public virtual System.String SourceSi
		{
			get { return (System.String)GetValue((int)StockItemDetailFieldIndex.SourceSi, true); }
			set { SetValue((int)StockItemDetailFieldIndex.SourceSi, value); }
		}

		/// <summary>The TargetSi property of the Entity StockItemDetail</summary>
		public virtual System.String TargetSi
		{
			get { return (System.String)GetValue((int)StockItemDetailFieldIndex.TargetSi, true); }
			set { SetValue((int)StockItemDetailFieldIndex.TargetSi, value); }
		}

		/// <summary>The UseFlag property of the Entity StockItemDetail</summary>
		public virtual System.Boolean UseFlag
		{
			get { return (System.Boolean)GetValue((int)StockItemDetailFieldIndex.UseFlag, true); }
			set { SetValue((int)StockItemDetailFieldIndex.UseFlag, value); }
		}

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class StockItemDetailEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public StockItemDetailEntityStaticMetaData()
			{
				SetEntityCoreInfo("StockItemDetailEntity", InheritanceHierarchyType.None, false, 61, typeof(StockItemDetailEntity), typeof(ElviZa.DAL.FactoryClasses.StockItemDetailEntityFactory), false);
				AddNavigatorMetaData<StockItemDetailEntity, StockItemEntity>("StockItem", "StockItemDetails", (a, b) => a._stockItem = b, a => a._stockItem, (a, b) => a.StockItem = b, ElviZa.DAL.RelationClasses.StaticStockItemDetailRelations.StockItemEntityUsingStockItemDBIDStatic, () => new ElviZa.DAL.RelationClasses.StockItemDetailRelations().StockItemEntityUsingStockItemDBID, null, new int[] { 2 }, null, true, 58);
			}
		}
		#endregion

		/// <summary> CTor: Creates a new StockItemDetailEntity.</summary>
		public StockItemDetailEntity():base()
		{
			InitClassEmpty(null, null);
		}
		/// <summary> CTor: Creates a new StockItemDetailEntity with the specified values</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public StockItemDetailEntity(IEntityFields2 fields):base()
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor: Creates a new StockItemDetailEntity with the specified values</summary>
		/// <param name="validator">The custom validator object for this StockItemDetailEntity</param>
		public StockItemDetailEntity(IValidator validator):base()
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor: Creates a new StockItemDetailEntity with the specified primary key value</summary>
		/// <param name="iD">PK value for StockItemDetail which data should be fetched into this StockItemDetail object</param>
		public StockItemDetailEntity(int iD) : this(iD, null)
		{
		}

		/// <summary> CTor: Creates a new StockItemDetailEntity with the specified primary key value and validator</summary>
		/// <param name="iD">PK value for StockItemDetail which data should be fetched into this StockItemDetail object</param>
		/// <param name="validator">The custom validator object for this StockItemDetailEntity</param>
		public StockItemDetailEntity(int iD, IValidator validator)
		{
			InitClassEmpty(validator, null);
			this.ID = iD;
		}

		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		protected StockItemDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'StockItem' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockItem() { return CreateRelationInfoForNavigator("StockItem"); }

		/// <inheritdoc/>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData() { return _staticMetaData; }

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this StockItemDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ElviZa.DAL.RelationClasses.StockItemDetailRelations Relations { get { return _relationsFactory; } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StockItem' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathStockItem { get { return _staticMetaData.GetPrefetchPathElement("StockItem", CommonEntityBase.CreateEntityCollection<StockItemEntity>()); } }

		/// <summary>The ID property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual int ID
		{
			get { return (int)GetValue(0, true); }
			set { SetValue(0, value); }
		}

		/// <summary>The EnvID property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual int EnvID
		{
			get { return (int)GetValue(1, true); }
			set { SetValue(1, value); }
		}

		/// <summary>The StockItemDBID property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual int StockItemDBID
		{
			get { return (int)GetValue(2, true); }
			set { SetValue(2, value); }
		}

		/// <summary>The SiteID property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual int SiteID
		{
			get { return (int)GetValue(3, true); }
			set { SetValue(3, value); }
		}

		/// <summary>The CurrencyCode property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string CurrencyCode
		{
			get { return (string)GetValue(4, true); }
			set { SetValue(4, value); }
		}

		/// <summary>The SalesPriceGross property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual decimal SalesPriceGross
		{
			get { return (decimal)GetValue(5, true); }
			set { SetValue(5, value); }
		}

		/// <summary>The StartPrice property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual decimal StartPrice
		{
			get { return (decimal)GetValue(6, true); }
			set { SetValue(6, value); }
		}

		/// <summary>The BuyItNowPrice property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual decimal BuyItNowPrice
		{
			get { return (decimal)GetValue(7, true); }
			set { SetValue(7, value); }
		}

		/// <summary>The ShopPrice property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual decimal ShopPrice
		{
			get { return (decimal)GetValue(8, true); }
			set { SetValue(8, value); }
		}

		/// <summary>The MinBidPrice property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual decimal MinBidPrice
		{
			get { return (decimal)GetValue(9, true); }
			set { SetValue(9, value); }
		}

		/// <summary>The LastModified_SalesPrice property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual Nullable<DateTime> LastModified_SalesPrice
		{
			get { return (Nullable<DateTime>)GetValue(10, false); }
			set { SetValue(10, value); }
		}

		/// <summary>The Headline property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string Headline
		{
			get { return (string)GetValue(11, true); }
			set { SetValue(11, value); }
		}

		/// <summary>The Descr property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string Descr
		{
			get { return (string)GetValue(12, true); }
			set { SetValue(12, value); }
		}

		/// <summary>The Html property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string Html
		{
			get { return (string)GetValue(13, true); }
			set { SetValue(13, value); }
		}

		/// <summary>The Field1 property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string Field1
		{
			get { return (string)GetValue(14, true); }
			set { SetValue(14, value); }
		}

		/// <summary>The Field2 property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string Field2
		{
			get { return (string)GetValue(15, true); }
			set { SetValue(15, value); }
		}

		/// <summary>The Field3 property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string Field3
		{
			get { return (string)GetValue(16, true); }
			set { SetValue(16, value); }
		}

		/// <summary>The Field4 property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string Field4
		{
			get { return (string)GetValue(17, true); }
			set { SetValue(17, value); }
		}

		/// <summary>The Features property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string Features
		{
			get { return (string)GetValue(18, true); }
			set { SetValue(18, value); }
		}

		/// <summary>The EBayCategory1ID property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string EBayCategory1ID
		{
			get { return (string)GetValue(19, true); }
			set { SetValue(19, value); }
		}

		/// <summary>The EBayCategory2ID property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string EBayCategory2ID
		{
			get { return (string)GetValue(20, true); }
			set { SetValue(20, value); }
		}

		/// <summary>The TemplateDBID property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual int TemplateDBID
		{
			get { return (int)GetValue(21, true); }
			set { SetValue(21, value); }
		}

		/// <summary>The CustomItemSpecifics property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string CustomItemSpecifics
		{
			get { return (string)GetValue(22, true); }
			set { SetValue(22, value); }
		}

		/// <summary>The SuggestedRetailPrice2 property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual decimal SuggestedRetailPrice2
		{
			get { return (decimal)GetValue(23, true); }
			set { SetValue(23, value); }
		}

		/// <summary>The SuggestedRetailPrice3 property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual decimal SuggestedRetailPrice3
		{
			get { return (decimal)GetValue(24, true); }
			set { SetValue(24, value); }
		}

		/// <summary>The SuggestedRetailPrice4 property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual decimal SuggestedRetailPrice4
		{
			get { return (decimal)GetValue(25, true); }
			set { SetValue(25, value); }
		}

		/// <summary>The Field5 property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string Field5
		{
			get { return (string)GetValue(26, true); }
			set { SetValue(26, value); }
		}

		/// <summary>The Field6 property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string Field6
		{
			get { return (string)GetValue(27, true); }
			set { SetValue(27, value); }
		}

		/// <summary>The Field7 property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string Field7
		{
			get { return (string)GetValue(28, true); }
			set { SetValue(28, value); }
		}

		/// <summary>The Field8 property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string Field8
		{
			get { return (string)GetValue(29, true); }
			set { SetValue(29, value); }
		}

		/// <summary>The EBayProductID property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string EBayProductID
		{
			get { return (string)GetValue(30, true); }
			set { SetValue(30, value); }
		}

		/// <summary>The GeneratedHtml property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string GeneratedHtml
		{
			get { return (string)GetValue(31, true); }
			set { SetValue(31, value); }
		}

		/// <summary>The AlternativeTitles property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string AlternativeTitles
		{
			get { return (string)GetValue(32, true); }
			set { SetValue(32, value); }
		}

		/// <summary>The Keywords property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string Keywords
		{
			get { return (string)GetValue(33, true); }
			set { SetValue(33, value); }
		}

		/// <summary>The MetaTitle property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string MetaTitle
		{
			get { return (string)GetValue(34, true); }
			set { SetValue(34, value); }
		}

		/// <summary>The MetaDescr property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string MetaDescr
		{
			get { return (string)GetValue(35, true); }
			set { SetValue(35, value); }
		}

		/// <summary>The MetaKeywords property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string MetaKeywords
		{
			get { return (string)GetValue(36, true); }
			set { SetValue(36, value); }
		}

		/// <summary>The AdditionalPriceForFreeShipping property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual decimal AdditionalPriceForFreeShipping
		{
			get { return (decimal)GetValue(37, true); }
			set { SetValue(37, value); }
		}

		/// <summary>The ItemTitle property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string ItemTitle
		{
			get { return (string)GetValue(38, true); }
			set { SetValue(38, value); }
		}

		/// <summary>The Title property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string Title
		{
			get { return (string)GetValue(39, true); }
			set { SetValue(39, value); }
		}

		/// <summary>The Subtitle property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string Subtitle
		{
			get { return (string)GetValue(40, true); }
			set { SetValue(40, value); }
		}

		/// <summary>The TemplateID property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual int TemplateID
		{
			get { return (int)GetValue(41, true); }
			set { SetValue(41, value); }
		}

		/// <summary>The DescrShort property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string DescrShort
		{
			get { return (string)GetValue(42, true); }
			set { SetValue(42, value); }
		}

		/// <summary>The Field9 property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string Field9
		{
			get { return (string)GetValue(43, true); }
			set { SetValue(43, value); }
		}

		/// <summary>The Field10 property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string Field10
		{
			get { return (string)GetValue(44, true); }
			set { SetValue(44, value); }
		}

		/// <summary>The Field11 property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string Field11
		{
			get { return (string)GetValue(45, true); }
			set { SetValue(45, value); }
		}

		/// <summary>The Field12 property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string Field12
		{
			get { return (string)GetValue(46, true); }
			set { SetValue(46, value); }
		}

		/// <summary>The AmazonMainCategory property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string AmazonMainCategory
		{
			get { return (string)GetValue(47, true); }
			set { SetValue(47, value); }
		}

		/// <summary>The AmazonAdditionalData property of the Entity StockItemDetail</summary>
		[DataMember]
		public virtual string AmazonAdditionalData
		{
			get { return (string)GetValue(48, true); }
			set { SetValue(48, value); }
		}

		/// <summary>The relation object holding the relation between this entity and the target StockItemEntity, which is related to this entity by the relation: 'StockItemDetail.StockItemDBID - StockItem.ID (m:1)'</summary>
		[Browsable(true)]
		[DataMember()]
		public virtual StockItemEntity StockItem
		{
			get { return _stockItem; }
			set { SetSingleRelatedEntityNavigator(value, "StockItem"); }
		}
		#endregion

		#region Custom Entity code


		/// <summary>
		/// Currency Code enumerated from dB
		/// </summary>
		public virtual CurrencyCodeType Currency
		{
			get
			{
				if (Array.Exists(Enum.GetNames(typeof(CurrencyCodeType)), n => string.Equals(n, CurrencyCode, StringComparison.OrdinalIgnoreCase)))
				{
					return (CurrencyCodeType)Enum.Parse(typeof(CurrencyCodeType), CurrencyCode, true);
				}
				else
				{
					return CurrencyCodeType.CustomCode;
				}
			}

			set
			{
				CurrencyCode = value.ToString();
			}
		}


		/// <summary>
		/// Site Code for this instance
		/// </summary>
		public SiteCodeType SiteCode
		{
			get
			{
				return Convert.ConvertDbIntToSiteCode(this.SiteID);
			}

			set
			{
				SiteID = Convert.ConvertSiteCodeToDbInt(value);
			}
		}


		/// <summary>
		/// SiteIdEnum for this instance
		/// </summary>
		public eBay.SDK.Model.SiteIdEnum SiteIdEnum
		{
			get
			{
				return Convert.ConvertDbIntToSiteIdEnum(this.SiteID);
			}

			set
			{
				SiteID = Convert.ConvertSiteIdEnumToDbInt(value);
			}
		}


		#endregion
	}
}
