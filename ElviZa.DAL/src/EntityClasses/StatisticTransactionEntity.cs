namespace ElviZa.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using ElviZa.DAL.HelperClasses;
	using ElviZa.DAL.FactoryClasses;
	using ElviZa.DAL.RelationClasses;

	/// <summary>Entity class which represents the entity 'StatisticTransaction'.</summary>
	[Serializable]
	public class StatisticTransactionEntity : CommonEntityBase
	{
		private static StatisticTransactionEntityStaticMetaData _staticMetaData;
		private static StatisticTransactionRelations _relationsFactory;

		static StatisticTransactionEntity()
		{
			_staticMetaData = new StatisticTransactionEntityStaticMetaData();
			_relationsFactory = new StatisticTransactionRelations();
		}

		/// <summary>CTor</summary>
		public StatisticTransactionEntity() : base()
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		public StatisticTransactionEntity(IEntityFields2 fields) : base()
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		public StatisticTransactionEntity(IValidator validator) : base()
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		protected StatisticTransactionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <inheritdoc/>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData() { return _staticMetaData; }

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
		public static StatisticTransactionRelations Relations { get { return _relationsFactory; } }

		/// <summary>The Title property of the Entity StatisticTransaction.</summary>
		public virtual System.String Title
		{
			get { return (System.String)GetValue((int)StatisticTransactionFieldIndex.Title, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.Title, value); }
		}

		/// <summary>The Sku property of the Entity StatisticTransaction.</summary>
		public virtual System.String Sku
		{
			get { return (System.String)GetValue((int)StatisticTransactionFieldIndex.Sku, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.Sku, value); }
		}

		/// <summary>The QuantityPurchased property of the Entity StatisticTransaction.</summary>
		public virtual System.Int32 QuantityPurchased
		{
			get { return (System.Int32)GetValue((int)StatisticTransactionFieldIndex.QuantityPurchased, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.QuantityPurchased, value); }
		}

		/// <summary>The TransactionPrice property of the Entity StatisticTransaction.</summary>
		public virtual System.Decimal TransactionPrice
		{
			get { return (System.Decimal)GetValue((int)StatisticTransactionFieldIndex.TransactionPrice, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.TransactionPrice, value); }
		}

		/// <summary>The Hour property of the Entity StatisticTransaction.</summary>
		public virtual System.String Hour
		{
			get { return (System.String)GetValue((int)StatisticTransactionFieldIndex.Hour, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.Hour, value); }
		}

		/// <summary>The Month property of the Entity StatisticTransaction.</summary>
		public virtual System.String Month
		{
			get { return (System.String)GetValue((int)StatisticTransactionFieldIndex.Month, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.Month, value); }
		}

		/// <summary>The Year property of the Entity StatisticTransaction.</summary>
		public virtual System.String Year
		{
			get { return (System.String)GetValue((int)StatisticTransactionFieldIndex.Year, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.Year, value); }
		}

		/// <summary>The YearMonth property of the Entity StatisticTransaction.</summary>
		public virtual System.String YearMonth
		{
			get { return (System.String)GetValue((int)StatisticTransactionFieldIndex.YearMonth, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.YearMonth, value); }
		}

		/// <summary>The KW property of the Entity StatisticTransaction.</summary>
		public virtual System.String KW
		{
			get { return (System.String)GetValue((int)StatisticTransactionFieldIndex.KW, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.KW, value); }
		}

		/// <summary>The YearKW property of the Entity StatisticTransaction.</summary>
		public virtual System.String YearKW
		{
			get { return (System.String)GetValue((int)StatisticTransactionFieldIndex.YearKW, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.YearKW, value); }
		}

		/// <summary>The DayOfWeek property of the Entity StatisticTransaction.</summary>
		public virtual System.String DayOfWeek
		{
			get { return (System.String)GetValue((int)StatisticTransactionFieldIndex.DayOfWeek, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.DayOfWeek, value); }
		}

		/// <summary>The CreatedDate property of the Entity StatisticTransaction.</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)StatisticTransactionFieldIndex.CreatedDate, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.CreatedDate, value); }
		}

		/// <summary>The ListingType property of the Entity StatisticTransaction.</summary>
		public virtual System.String ListingType
		{
			get { return (System.String)GetValue((int)StatisticTransactionFieldIndex.ListingType, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.ListingType, value); }
		}

		/// <summary>The Fee property of the Entity StatisticTransaction.</summary>
		public virtual System.Decimal Fee
		{
			get { return (System.Decimal)GetValue((int)StatisticTransactionFieldIndex.Fee, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.Fee, value); }
		}

		/// <summary>The ListingFee property of the Entity StatisticTransaction.</summary>
		public virtual System.Decimal ListingFee
		{
			get { return (System.Decimal)GetValue((int)StatisticTransactionFieldIndex.ListingFee, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.ListingFee, value); }
		}

		/// <summary>The EBayTotalFees property of the Entity StatisticTransaction.</summary>
		public virtual System.Decimal EBayTotalFees
		{
			get { return (System.Decimal)GetValue((int)StatisticTransactionFieldIndex.EBayTotalFees, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.EBayTotalFees, value); }
		}

		/// <summary>The CostPrice property of the Entity StatisticTransaction.</summary>
		public virtual System.Decimal CostPrice
		{
			get { return (System.Decimal)GetValue((int)StatisticTransactionFieldIndex.CostPrice, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.CostPrice, value); }
		}

		/// <summary>The Profit property of the Entity StatisticTransaction.</summary>
		public virtual System.Decimal Profit
		{
			get { return (System.Decimal)GetValue((int)StatisticTransactionFieldIndex.Profit, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.Profit, value); }
		}

		/// <summary>The ProfitShippingCosts property of the Entity StatisticTransaction.</summary>
		public virtual System.Decimal ProfitShippingCosts
		{
			get { return (System.Decimal)GetValue((int)StatisticTransactionFieldIndex.ProfitShippingCosts, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.ProfitShippingCosts, value); }
		}

		/// <summary>The StockItemRefCode property of the Entity StatisticTransaction.</summary>
		public virtual System.String StockItemRefCode
		{
			get { return (System.String)GetValue((int)StatisticTransactionFieldIndex.StockItemRefCode, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.StockItemRefCode, value); }
		}

		/// <summary>The StockItemTitle property of the Entity StatisticTransaction.</summary>
		public virtual System.String StockItemTitle
		{
			get { return (System.String)GetValue((int)StatisticTransactionFieldIndex.StockItemTitle, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.StockItemTitle, value); }
		}

		/// <summary>The BidCount property of the Entity StatisticTransaction.</summary>
		public virtual System.Int32 BidCount
		{
			get { return (System.Int32)GetValue((int)StatisticTransactionFieldIndex.BidCount, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.BidCount, value); }
		}

		/// <summary>The WatchCount property of the Entity StatisticTransaction.</summary>
		public virtual System.Int32 WatchCount
		{
			get { return (System.Int32)GetValue((int)StatisticTransactionFieldIndex.WatchCount, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.WatchCount, value); }
		}

		/// <summary>The CurrencyCode property of the Entity StatisticTransaction.</summary>
		public virtual System.String CurrencyCode
		{
			get { return (System.String)GetValue((int)StatisticTransactionFieldIndex.CurrencyCode, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.CurrencyCode, value); }
		}

		/// <summary>The TransactionDBID property of the Entity StatisticTransaction.</summary>
		public virtual System.Int32 TransactionDBID
		{
			get { return (System.Int32)GetValue((int)StatisticTransactionFieldIndex.TransactionDBID, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.TransactionDBID, value); }
		}

		/// <summary>The Dummy1 property of the Entity StatisticTransaction.</summary>
		public virtual System.String Dummy1
		{
			get { return (System.String)GetValue((int)StatisticTransactionFieldIndex.Dummy1, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.Dummy1, value); }
		}

		/// <summary>The Dummy2 property of the Entity StatisticTransaction.</summary>
		public virtual System.String Dummy2
		{
			get { return (System.String)GetValue((int)StatisticTransactionFieldIndex.Dummy2, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.Dummy2, value); }
		}

		/// <summary>The Dummy3 property of the Entity StatisticTransaction.</summary>
		public virtual System.String Dummy3
		{
			get { return (System.String)GetValue((int)StatisticTransactionFieldIndex.Dummy3, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.Dummy3, value); }
		}

		/// <summary>The EnvironmentID property of the Entity StatisticTransaction.</summary>
		public virtual System.Int32 EnvironmentID
		{
			get { return (System.Int32)GetValue((int)StatisticTransactionFieldIndex.EnvironmentID, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.EnvironmentID, value); }
		}

		/// <summary>The DbUserID property of the Entity StatisticTransaction.</summary>
		public virtual System.Int32 DbUserID
		{
			get { return (System.Int32)GetValue((int)StatisticTransactionFieldIndex.DbUserID, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.DbUserID, value); }
		}

		/// <summary>The ListingFeeUnsoldItem property of the Entity StatisticTransaction.</summary>
		public virtual System.Decimal ListingFeeUnsoldItem
		{
			get { return (System.Decimal)GetValue((int)StatisticTransactionFieldIndex.ListingFeeUnsoldItem, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.ListingFeeUnsoldItem, value); }
		}

		/// <summary>The ListingFeeOfCanceledItems property of the Entity StatisticTransaction.</summary>
		public virtual System.Decimal ListingFeeOfCanceledItems
		{
			get { return (System.Decimal)GetValue((int)StatisticTransactionFieldIndex.ListingFeeOfCanceledItems, true); }
			set { SetValue((int)StatisticTransactionFieldIndex.ListingFeeOfCanceledItems, value); }
		}

		/// <summary>Private class to initialize the static meta-data object</summary>
		protected class StatisticTransactionEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public StatisticTransactionEntityStaticMetaData()
			{
				SetEntityCoreInfo("StatisticTransactionEntity", InheritanceHierarchyType.None, false, 32, typeof(StatisticTransactionEntity), typeof(StatisticTransactionEntityFactory), false);
			}
		}
	}
}
