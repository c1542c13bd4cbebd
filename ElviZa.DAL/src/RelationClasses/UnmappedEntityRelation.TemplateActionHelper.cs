using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>
	/// A relation of the older order/parcel DAL that ElviZa's TemplateActionHelper joins, named by its foreign key field.
	/// Its far table (Auction, Auctionplatform, Auctionplatformsoftware, Currency, PayPalTransaction, Ebaysale,
	/// ShippingconnectorShipment, PackingSlip, Invoice) is not in this schema, so it holds no field pair: a query that
	/// joins it fails at runtime.
	/// </summary>
	public class UnmappedEntityRelation : EntityRelation
	{
		public UnmappedEntityRelation(string x_FkFieldName) : base(RelationType.ManyToOne, x_FkFieldName, false)
		{
			FkField = new EntityField2(x_FkFieldName, typeof(int));
		}

		public EntityField2 FkField { get; }

		/// <summary>The relation's filter; and-ed with a value it compares the foreign key field with it.</summary>
		public new UnmappedRelationFilter CreateFilter()
		{
			return new UnmappedRelationFilter(FkField);
		}
	}

	public class UnmappedRelationFilter : PredicateExpression
	{
		private readonly EntityField2 _Field;

		public UnmappedRelationFilter(EntityField2 x_Field)
		{
			_Field = x_Field;
		}

		public static UnmappedRelationFilter operator &(UnmappedRelationFilter x_Filter, int x_Value)
		{
			x_Filter.AddWithAnd(x_Filter._Field == x_Value);
			return x_Filter;
		}

		public static UnmappedRelationFilter operator &(UnmappedRelationFilter x_Filter, UnmappedRelationFilter x_Other)
		{
			x_Filter.AddWithAnd(x_Other);
			return x_Filter;
		}
	}

	// The relations TemplateActionHelper joins whose far table this schema lacks.
	public partial class ApOrdersRelations
	{
		public virtual UnmappedEntityRelation AuctionEntityUsingAuctionFk => new UnmappedEntityRelation("AuctionFk");
		public virtual UnmappedEntityRelation CurrencyEntityUsingOrdercurrencyFk => new UnmappedEntityRelation("OrdercurrencyFk");
		public virtual UnmappedEntityRelation PayPalTransactionEntityUsingOrderFk => new UnmappedEntityRelation("OrderFk");
	}

	public partial class ApPaymentsRelations
	{
		public virtual UnmappedEntityRelation CurrencyEntityUsingCurrencyFk => new UnmappedEntityRelation("CurrencyFk");
	}

	public partial class ParcelRelations
	{
		public virtual UnmappedEntityRelation EbaysaleEntityUsingOrderFk => new UnmappedEntityRelation("OrderFk");
		public virtual UnmappedEntityRelation ShippingconnectorShipmentEntityUsingOrderFk => new UnmappedEntityRelation("OrderFk");
		public virtual UnmappedEntityRelation PackingSlipEntityUsingParcelFk => new UnmappedEntityRelation("ParcelFk");
		public virtual UnmappedEntityRelation InvoiceEntityUsingParcelFk => new UnmappedEntityRelation("ParcelFk");
	}
}
