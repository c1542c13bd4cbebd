using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>
	/// Factory to create new sortclause objects.</summary>
	public class SortClauseFactory
	{
		/// <summary> CTor, made private to not allow instantiation.</summary>
		private SortClauseFactory()
		{
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(AddressFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			// The second argument is left null, so no persistence info is passed here and the
			// clause relies on whatever the field object itself carries about its mapped column.
			// Every overload in this factory follows this same pattern and differs only in the
			// field index enum it accepts.
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(AddressFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			// objectAlias has to be the same string used for this entity in the query's relations.
			// When a table is joined more than once, that is what makes the ORDER BY name the
			// intended copy. If the alias does not appear in the query, the sort points at a
			// source the query never selects from.
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ApImagesFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			// C# picks the overload from the enum type alone. An integer cast to the wrong field
			// index enum still compiles, but it sorts on a field of a different entity that has
			// that ordinal.
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ApImagesFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			// The alias belongs to the clause, not to the field index. Sorting on the same field
			// of two aliased copies takes two calls with different aliases.
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ApItemdescriptionImagesMappingFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ApItemdescriptionImagesMappingFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ApItemImagesMappingFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ApItemImagesMappingFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ApOrdersFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			// A single clause covers one field in one direction. To sort by several fields, create
			// one clause per field; their priority then follows the order in which they are added
			// to the sort expression, not the order in which they are created here.
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ApOrdersFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			// This overload is for orders joined under an alias, for example the same table
			// reached through two relations. The alias must match the one used in the relation for
			// that join.
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ApOrderSalesMappingFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ApOrderSalesMappingFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ApPaymentOrderMappingFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ApPaymentOrderMappingFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ApPaymentsFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			// The direction comes only from operatorToUse. Nothing here reverses or defaults it,
			// so callers that want a descending list must pass the descending operator themselves.
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ApPaymentsFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(AppsettingsFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(AppsettingsFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(AppUsersFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(AppUsersFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ApUploadedImageFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ApUploadedImageFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(CategoriesFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(CategoriesFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(CategoryFeaturesFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(CategoryFeaturesFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(CommodityGroupFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(CommodityGroupFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(DbuserFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(DbuserFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(EbayuserFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(EbayuserFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(EnvironmentFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(EnvironmentFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(FeedbacksFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(FeedbacksFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ItemImagesFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ItemImagesFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ItemsFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			// This builds a new sort clause on every call. Callers keep the result in their own
			// sort expression, and this factory holds no state between calls.
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ItemsFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ItemVariationFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ItemVariationFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ItemVariationImagesMappingFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ItemVariationImagesMappingFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ListingdetailsFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ListingdetailsFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(MailAttachmentsFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(MailAttachmentsFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(MailFoldersFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(MailFoldersFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(MailInboxFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(MailInboxFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(MailOutboxFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(MailOutboxFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(MemberMessageFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(MemberMessageFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(PlaceholderFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(PlaceholderFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(PromotionalSaleFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(PromotionalSaleFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ResourcesFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ResourcesFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(SellingstatusFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(SellingstatusFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ShippingdetailsFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ShippingdetailsFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ShopConnectorStockItemMappingsFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(ShopConnectorStockItemMappingsFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(StatisticTransactionFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(StatisticTransactionFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(StockItemFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(StockItemFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(StockItemDetailFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(StockItemDetailFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(StockItemIdentifierFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(StockItemIdentifierFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(StockItemImagesMappingFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(StockItemImagesMappingFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(TagFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(TagFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(TagItemMappingFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(TagItemMappingFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(TagOrderMappingFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(TagOrderMappingFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(TagStockItemMappingFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(TagStockItemMappingFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(TagTransactionMappingFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(TagTransactionMappingFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(TagUserMappingFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(TagUserMappingFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(TransactionsFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(TransactionsFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwEbayUsersFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			// Field indexes for these sources go through the same field factory as the table
			// entities. Sorting on them therefore works the same way, as long as the field index
			// enum matches the source being queried.
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwEbayUsersFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			// As with the table overloads, the alias has to match the name under which this source
			// appears in the query.
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwExportFeedbacksFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwExportFeedbacksFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwExportItemsFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwExportItemsFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwExportOrdersFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwExportOrdersFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwExportStockItemsFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwExportStockItemsFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwExportTransactionsFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwExportTransactionsFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwExportUsersFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwExportUsersFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwExtOrderListFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwExtOrderListFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwFeedbackFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwFeedbackFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwImageInfoFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwImageInfoFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwImageInfoWithThumbnailsFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwImageInfoWithThumbnailsFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwImagesForUploadFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwImagesForUploadFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwItemsFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwItemsFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwMailAttachmentInfosFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwMailAttachmentInfosFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwMemberMessagesFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwMemberMessagesFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwOrdersFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwOrdersFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwOrphanedTransactionsFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwOrphanedTransactionsFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwStatisticTransactionsFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwStatisticTransactionsFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwStockItemsFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwStockItemsFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwTransactionsFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwTransactionsFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwTransactionsWithoutGivenFbFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwTransactionsWithoutGivenFbFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}

		
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwTransactionsWithoutGivenFbExFieldIndex fieldToSort, SortOperator operatorToUse)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse);
		}
		/// <summary>Creates a new SortClause object.</summary>
		/// <param name="fieldToSort">The field to sort on.</param>
		/// <param name="operatorToUse">The operator to use in the sort clause.</param>
		/// <param name="objectAlias">The alias of the object for which this sort is meant.</param>
		/// <returns>ready to use SortClause object</returns>
		public static ISortClause Create(VwTransactionsWithoutGivenFbExFieldIndex fieldToSort, SortOperator operatorToUse, string objectAlias)
		{
			return new SortClause((IEntityFieldCore)EntityFieldFactory.Create(fieldToSort), null, operatorToUse, objectAlias);
		}
	}
}
