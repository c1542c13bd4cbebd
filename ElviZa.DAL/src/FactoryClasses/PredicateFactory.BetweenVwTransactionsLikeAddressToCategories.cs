using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class which is meant to produce predicate expressions based on a fixed pattern</summary>
	public partial class PredicateFactory
	{
		/// <summary>Produce an instance of FieldBetweenPredicate for field VwTransactions.Id</summary>
		/// <param name="valueBegin">Range begin</param>
		/// <param name="valueEnd">Range end</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="VwTransactionsFieldIndex"/> enum.</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <returns>FieldBetweenPredicate instance.</returns>
		public static FieldBetweenPredicate Between(VwTransactionsFieldIndex indexOfField, object valueBegin, object valueEnd, string objectAlias)
		{
			return new FieldBetweenPredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, valueBegin, valueEnd, objectAlias);
		}

		/// <summary>Produce an instance of FieldBetweenPredicate for field VwTransactions.Id</summary>
		/// <param name="valueBegin">Range begin</param>
		/// <param name="valueEnd">Range end</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="VwTransactionsFieldIndex"/> enum.</param>
		/// <param name="negate">Flag to produce a NOT BETWEEN predicate</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <returns>FieldBetweenPredicate instance.</returns>
		public static FieldBetweenPredicate Between(VwTransactionsFieldIndex indexOfField, object valueBegin, object valueEnd, string objectAlias, bool negate)
		{
			return new FieldBetweenPredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, valueBegin, valueEnd, objectAlias, negate);
		}

		/// <summary>Produce an instance of FieldBetweenPredicate for field VwTransactionsWithoutGivenFb.Id</summary>
		/// <param name="valueBegin">Range begin</param>
		/// <param name="valueEnd">Range end</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="VwTransactionsWithoutGivenFbFieldIndex"/> enum.</param>
		/// <returns>FieldBetweenPredicate instance.</returns>
		public static FieldBetweenPredicate Between(VwTransactionsWithoutGivenFbFieldIndex indexOfField, object valueBegin, object valueEnd)
		{
			return new FieldBetweenPredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, valueBegin, valueEnd);
		}

		/// <summary>Produce an instance of FieldBetweenPredicate for field VwTransactionsWithoutGivenFb.Id</summary>
		/// <param name="valueBegin">Range begin</param>
		/// <param name="valueEnd">Range end</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="VwTransactionsWithoutGivenFbFieldIndex"/> enum.</param>
		/// <param name="negate">Flag to produce a NOT BETWEEN predicate</param>
		/// <returns>FieldBetweenPredicate instance.</returns>
		public static FieldBetweenPredicate Between(VwTransactionsWithoutGivenFbFieldIndex indexOfField, object valueBegin, object valueEnd, bool negate)
		{
			return new FieldBetweenPredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, valueBegin, valueEnd, negate);
		}

		/// <summary>Produce an instance of FieldBetweenPredicate for field VwTransactionsWithoutGivenFb.Id</summary>
		/// <param name="valueBegin">Range begin</param>
		/// <param name="valueEnd">Range end</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="VwTransactionsWithoutGivenFbFieldIndex"/> enum.</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <returns>FieldBetweenPredicate instance.</returns>
		public static FieldBetweenPredicate Between(VwTransactionsWithoutGivenFbFieldIndex indexOfField, object valueBegin, object valueEnd, string objectAlias)
		{
			return new FieldBetweenPredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, valueBegin, valueEnd, objectAlias);
		}

		/// <summary>Produce an instance of FieldBetweenPredicate for field VwTransactionsWithoutGivenFb.Id</summary>
		/// <param name="valueBegin">Range begin</param>
		/// <param name="valueEnd">Range end</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="VwTransactionsWithoutGivenFbFieldIndex"/> enum.</param>
		/// <param name="negate">Flag to produce a NOT BETWEEN predicate</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <returns>FieldBetweenPredicate instance.</returns>
		public static FieldBetweenPredicate Between(VwTransactionsWithoutGivenFbFieldIndex indexOfField, object valueBegin, object valueEnd, string objectAlias, bool negate)
		{
			return new FieldBetweenPredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, valueBegin, valueEnd, objectAlias, negate);
		}

		/// <summary>Produce an instance of FieldBetweenPredicate for field VwTransactionsWithoutGivenFbEx.Id</summary>
		/// <param name="valueBegin">Range begin</param>
		/// <param name="valueEnd">Range end</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="VwTransactionsWithoutGivenFbExFieldIndex"/> enum.</param>
		/// <returns>FieldBetweenPredicate instance.</returns>
		public static FieldBetweenPredicate Between(VwTransactionsWithoutGivenFbExFieldIndex indexOfField, object valueBegin, object valueEnd)
		{
			return new FieldBetweenPredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, valueBegin, valueEnd);
		}

		/// <summary>Produce an instance of FieldBetweenPredicate for field VwTransactionsWithoutGivenFbEx.Id</summary>
		/// <param name="valueBegin">Range begin</param>
		/// <param name="valueEnd">Range end</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="VwTransactionsWithoutGivenFbExFieldIndex"/> enum.</param>
		/// <param name="negate">Flag to produce a NOT BETWEEN predicate</param>
		/// <returns>FieldBetweenPredicate instance.</returns>
		public static FieldBetweenPredicate Between(VwTransactionsWithoutGivenFbExFieldIndex indexOfField, object valueBegin, object valueEnd, bool negate)
		{
			return new FieldBetweenPredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, valueBegin, valueEnd, negate);
		}

		/// <summary>Produce an instance of FieldBetweenPredicate for field VwTransactionsWithoutGivenFbEx.Id</summary>
		/// <param name="valueBegin">Range begin</param>
		/// <param name="valueEnd">Range end</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="VwTransactionsWithoutGivenFbExFieldIndex"/> enum.</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <returns>FieldBetweenPredicate instance.</returns>
		public static FieldBetweenPredicate Between(VwTransactionsWithoutGivenFbExFieldIndex indexOfField, object valueBegin, object valueEnd, string objectAlias)
		{
			return new FieldBetweenPredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, valueBegin, valueEnd, objectAlias);
		}

		/// <summary>Produce an instance of FieldBetweenPredicate for field VwTransactionsWithoutGivenFbEx.Id</summary>
		/// <param name="valueBegin">Range begin</param>
		/// <param name="valueEnd">Range end</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="VwTransactionsWithoutGivenFbExFieldIndex"/> enum.</param>
		/// <param name="negate">Flag to produce a NOT BETWEEN predicate</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <returns>FieldBetweenPredicate instance.</returns>
		public static FieldBetweenPredicate Between(VwTransactionsWithoutGivenFbExFieldIndex indexOfField, object valueBegin, object valueEnd, string objectAlias, bool negate)
		{
			return new FieldBetweenPredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, valueBegin, valueEnd, objectAlias, negate);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field Address.AddressLine1</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="AddressFieldIndex"/> enum.</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(AddressFieldIndex indexOfField, string pattern)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, pattern);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field Address.AddressLine1</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="AddressFieldIndex"/> enum.</param>
		/// <param name="negate">Flag to produce a NOT LIKE predicate</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(AddressFieldIndex indexOfField, string pattern, bool negate)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, pattern, negate);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field Address.AddressLine1</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="AddressFieldIndex"/> enum.</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(AddressFieldIndex indexOfField, string objectAlias, string pattern)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, objectAlias, pattern);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field Address.AddressLine1</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="AddressFieldIndex"/> enum.</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <param name="negate">Flag to produce a NOT LIKE predicate</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(AddressFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, objectAlias, pattern, negate);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApImages.Name</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApImagesFieldIndex"/> enum.</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApImagesFieldIndex indexOfField, string pattern)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, pattern);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApImages.Name</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApImagesFieldIndex"/> enum.</param>
		/// <param name="negate">Flag to produce a NOT LIKE predicate</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApImagesFieldIndex indexOfField, string pattern, bool negate)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, pattern, negate);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApImages.Name</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApImagesFieldIndex"/> enum.</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApImagesFieldIndex indexOfField, string objectAlias, string pattern)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, objectAlias, pattern);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApImages.Name</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApImagesFieldIndex"/> enum.</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <param name="negate">Flag to produce a NOT LIKE predicate</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApImagesFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, objectAlias, pattern, negate);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApItemdescriptionImagesMapping.AuctionItemId</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApItemdescriptionImagesMappingFieldIndex"/> enum.</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApItemdescriptionImagesMappingFieldIndex indexOfField, string pattern)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, pattern);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApItemdescriptionImagesMapping.AuctionItemId</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApItemdescriptionImagesMappingFieldIndex"/> enum.</param>
		/// <param name="negate">Flag to produce a NOT LIKE predicate</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApItemdescriptionImagesMappingFieldIndex indexOfField, string pattern, bool negate)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, pattern, negate);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApItemdescriptionImagesMapping.AuctionItemId</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApItemdescriptionImagesMappingFieldIndex"/> enum.</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApItemdescriptionImagesMappingFieldIndex indexOfField, string objectAlias, string pattern)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, objectAlias, pattern);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApItemdescriptionImagesMapping.AuctionItemId</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApItemdescriptionImagesMappingFieldIndex"/> enum.</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <param name="negate">Flag to produce a NOT LIKE predicate</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApItemdescriptionImagesMappingFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, objectAlias, pattern, negate);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApItemImagesMapping.AuctionItemId</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApItemImagesMappingFieldIndex"/> enum.</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApItemImagesMappingFieldIndex indexOfField, string pattern)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, pattern);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApItemImagesMapping.AuctionItemId</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApItemImagesMappingFieldIndex"/> enum.</param>
		/// <param name="negate">Flag to produce a NOT LIKE predicate</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApItemImagesMappingFieldIndex indexOfField, string pattern, bool negate)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, pattern, negate);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApItemImagesMapping.AuctionItemId</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApItemImagesMappingFieldIndex"/> enum.</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApItemImagesMappingFieldIndex indexOfField, string objectAlias, string pattern)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, objectAlias, pattern);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApItemImagesMapping.AuctionItemId</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApItemImagesMappingFieldIndex"/> enum.</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <param name="negate">Flag to produce a NOT LIKE predicate</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApItemImagesMappingFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, objectAlias, pattern, negate);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApOrders.SellerId</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApOrdersFieldIndex"/> enum.</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApOrdersFieldIndex indexOfField, string pattern)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, pattern);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApOrders.SellerId</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApOrdersFieldIndex"/> enum.</param>
		/// <param name="negate">Flag to produce a NOT LIKE predicate</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApOrdersFieldIndex indexOfField, string pattern, bool negate)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, pattern, negate);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApOrders.SellerId</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApOrdersFieldIndex"/> enum.</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApOrdersFieldIndex indexOfField, string objectAlias, string pattern)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, objectAlias, pattern);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApOrders.SellerId</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApOrdersFieldIndex"/> enum.</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <param name="negate">Flag to produce a NOT LIKE predicate</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApOrdersFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, objectAlias, pattern, negate);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApOrderSalesMapping.Id</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApOrderSalesMappingFieldIndex"/> enum.</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApOrderSalesMappingFieldIndex indexOfField, string pattern)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, pattern);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApOrderSalesMapping.Id</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApOrderSalesMappingFieldIndex"/> enum.</param>
		/// <param name="negate">Flag to produce a NOT LIKE predicate</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApOrderSalesMappingFieldIndex indexOfField, string pattern, bool negate)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, pattern, negate);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApOrderSalesMapping.Id</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApOrderSalesMappingFieldIndex"/> enum.</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApOrderSalesMappingFieldIndex indexOfField, string objectAlias, string pattern)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, objectAlias, pattern);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApOrderSalesMapping.Id</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApOrderSalesMappingFieldIndex"/> enum.</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <param name="negate">Flag to produce a NOT LIKE predicate</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApOrderSalesMappingFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, objectAlias, pattern, negate);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApPaymentOrderMapping.BuyerId</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApPaymentOrderMappingFieldIndex"/> enum.</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApPaymentOrderMappingFieldIndex indexOfField, string pattern)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, pattern);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApPaymentOrderMapping.BuyerId</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApPaymentOrderMappingFieldIndex"/> enum.</param>
		/// <param name="negate">Flag to produce a NOT LIKE predicate</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApPaymentOrderMappingFieldIndex indexOfField, string pattern, bool negate)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, pattern, negate);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApPaymentOrderMapping.BuyerId</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApPaymentOrderMappingFieldIndex"/> enum.</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApPaymentOrderMappingFieldIndex indexOfField, string objectAlias, string pattern)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, objectAlias, pattern);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApPaymentOrderMapping.BuyerId</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApPaymentOrderMappingFieldIndex"/> enum.</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <param name="negate">Flag to produce a NOT LIKE predicate</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApPaymentOrderMappingFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, objectAlias, pattern, negate);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApPayments.BuyerId</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApPaymentsFieldIndex"/> enum.</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApPaymentsFieldIndex indexOfField, string pattern)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, pattern);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApPayments.BuyerId</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApPaymentsFieldIndex"/> enum.</param>
		/// <param name="negate">Flag to produce a NOT LIKE predicate</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApPaymentsFieldIndex indexOfField, string pattern, bool negate)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, pattern, negate);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApPayments.BuyerId</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApPaymentsFieldIndex"/> enum.</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApPaymentsFieldIndex indexOfField, string objectAlias, string pattern)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, objectAlias, pattern);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApPayments.BuyerId</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApPaymentsFieldIndex"/> enum.</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <param name="negate">Flag to produce a NOT LIKE predicate</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApPaymentsFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, objectAlias, pattern, negate);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field Appsettings.Key</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="AppsettingsFieldIndex"/> enum.</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(AppsettingsFieldIndex indexOfField, string pattern)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, pattern);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field Appsettings.Key</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="AppsettingsFieldIndex"/> enum.</param>
		/// <param name="negate">Flag to produce a NOT LIKE predicate</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(AppsettingsFieldIndex indexOfField, string pattern, bool negate)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, pattern, negate);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field Appsettings.Key</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="AppsettingsFieldIndex"/> enum.</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(AppsettingsFieldIndex indexOfField, string objectAlias, string pattern)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, objectAlias, pattern);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field Appsettings.Key</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="AppsettingsFieldIndex"/> enum.</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <param name="negate">Flag to produce a NOT LIKE predicate</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(AppsettingsFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, objectAlias, pattern, negate);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field AppUsers.UserName</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="AppUsersFieldIndex"/> enum.</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(AppUsersFieldIndex indexOfField, string pattern)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, pattern);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field AppUsers.UserName</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="AppUsersFieldIndex"/> enum.</param>
		/// <param name="negate">Flag to produce a NOT LIKE predicate</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(AppUsersFieldIndex indexOfField, string pattern, bool negate)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, pattern, negate);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field AppUsers.UserName</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="AppUsersFieldIndex"/> enum.</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(AppUsersFieldIndex indexOfField, string objectAlias, string pattern)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, objectAlias, pattern);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field AppUsers.UserName</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="AppUsersFieldIndex"/> enum.</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <param name="negate">Flag to produce a NOT LIKE predicate</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(AppUsersFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, objectAlias, pattern, negate);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApUploadedImage.FileName</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApUploadedImageFieldIndex"/> enum.</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApUploadedImageFieldIndex indexOfField, string pattern)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, pattern);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApUploadedImage.FileName</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApUploadedImageFieldIndex"/> enum.</param>
		/// <param name="negate">Flag to produce a NOT LIKE predicate</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApUploadedImageFieldIndex indexOfField, string pattern, bool negate)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, pattern, negate);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApUploadedImage.FileName</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApUploadedImageFieldIndex"/> enum.</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApUploadedImageFieldIndex indexOfField, string objectAlias, string pattern)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, objectAlias, pattern);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field ApUploadedImage.FileName</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="ApUploadedImageFieldIndex"/> enum.</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <param name="negate">Flag to produce a NOT LIKE predicate</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(ApUploadedImageFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, objectAlias, pattern, negate);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field Categories.EbayName</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="CategoriesFieldIndex"/> enum.</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(CategoriesFieldIndex indexOfField, string pattern)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, pattern);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field Categories.EbayName</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="CategoriesFieldIndex"/> enum.</param>
		/// <param name="negate">Flag to produce a NOT LIKE predicate</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(CategoriesFieldIndex indexOfField, string pattern, bool negate)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, pattern, negate);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field Categories.EbayName</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="CategoriesFieldIndex"/> enum.</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(CategoriesFieldIndex indexOfField, string objectAlias, string pattern)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, objectAlias, pattern);
		}

		/// <summary>Produce an instance of FieldLikePredicate for field Categories.EbayName</summary>
		/// <param name="pattern">String pattern</param>
		/// <param name="indexOfField">The index of the field as defined in the <see cref="CategoriesFieldIndex"/> enum.</param>
		/// <param name="objectAlias">Alias for the table/view for in the FROM clause.</param>
		/// <param name="negate">Flag to produce a NOT LIKE predicate</param>
		/// <returns>FieldLikePredicate instance.</returns>
		public static FieldLikePredicate Like(CategoriesFieldIndex indexOfField, string objectAlias, string pattern, bool negate)
		{
			return new FieldLikePredicate(EntityFieldFactory.Create((System.Enum)indexOfField), null, objectAlias, pattern, negate);
		}
	}
}
