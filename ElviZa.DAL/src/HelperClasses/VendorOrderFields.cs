/*
 * Builds ORM field objects for the vendor-order entity. Each static getter asks the model-info
 * provider singleton, viewed as IFieldInfoProvider, to create an EntityField2 for one member of
 * VendorOrderFieldIndex. The class stores nothing, so every read repeats the singleton lookup, the
 * interface cast and the CreateField2 call. Callers combine the returned fields with the ORM's
 * operators, predicate classes and collections to build filters, sort clauses, groupings and
 * projections for adapter fetches. The only call-order need is that the provider singleton can be
 * obtained whenever a getter runs.
 */
using System;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VendorOrderEntity</summary>
	public class VendorOrderFields
	{
		#region Class Property Declarations
		/// <summary>Creates a new VendorOrderEntity.ApAppId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApAppId
		{
			// The expression runs in three steps. The enum member is boxed through the explicit
			// System.Enum cast. The singleton is fetched and cast to IFieldInfoProvider.
			// CreateField2 then builds the field from that index. If the singleton object did not
			// implement the interface, the explicit cast would throw InvalidCastException on the
			// first field read.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ApAppId); }
		}

		/// <summary>Creates a new VendorOrderEntity.OrderId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderId
		{
			// No static backing field holds the result, so each read does the full lookup again.
			// Code that uses the same field in several clauses can read it once into a local and
			// reuse it.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.OrderId); }
		}

		/// <summary>Creates a new VendorOrderEntity.OrderTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderTime
		{
			// The getter depends on the OrderTime member of VendorOrderFieldIndex by name.
			// Removing or renaming that member stops this line compiling. Renaming only the
			// property breaks only the callers that use it.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.OrderTime); }
		}

		/// <summary>Creates a new VendorOrderEntity.OrderRole field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderRole
		{
			// A typical filter is VendorOrderFields.OrderRole == value. The ORM's overloaded
			// operator turns the field and the value into a comparison predicate, which can then
			// be added to a filter bucket.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.OrderRole); }
		}

		/// <summary>Creates a new VendorOrderEntity.OrderStatusBaseValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderStatusBaseValue
		{
			// The column's name and type come from the metadata the provider holds for this index,
			// not from this class. A schema change therefore has to reach the provider's metadata
			// as well as the enum.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.OrderStatusBaseValue); }
		}

		/// <summary>Creates a new VendorOrderEntity.AllowPaymentEdit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllowPaymentEdit
		{
			// Because this class keeps no instance, an alias or expression set on the returned
			// field stays on that object alone. A later read of AllowPaymentEdit starts again from
			// the provider.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.AllowPaymentEdit); }
		}

		/// <summary>Creates a new VendorOrderEntity.PaymentTerms field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentTerms
		{
			// For sorting, combine the field with SortOperator.Ascending or
			// SortOperator.Descending through the ORM's | operator. The result is a sort clause
			// that can be added to a SortExpression.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.PaymentTerms); }
		}

		/// <summary>Creates a new VendorOrderEntity.OrderCurrencyBaseValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderCurrencyBaseValue
		{
			// Like its neighbours, this getter adds no shared mutable state to the class. Whether
			// concurrent reads are safe depends only on the singleton provider and its
			// CreateField2.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.OrderCurrencyBaseValue); }
		}

		/// <summary>Creates a new VendorOrderEntity.AdjustmentAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdjustmentAmount
		{
			// To test a column for NULL, use the returned field with a null-comparison predicate
			// such as FieldCompareNullPredicate. A plain value comparison is the wrong tool for
			// that test.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.AdjustmentAmount); }
		}

		/// <summary>Creates a new VendorOrderEntity.AmountSaved field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmountSaved
		{
			// When the entity is joined twice in one query, each occurrence needs its own alias
			// set on its own field object. Two separate reads of AmountSaved give two objects for
			// that purpose.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.AmountSaved); }
		}

		/// <summary>Creates a new VendorOrderEntity.SubTotal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SubTotal
		{
			// In a projection, add the field to a ResultsetFields list. Its position in that list,
			// not its VendorOrderFieldIndex value, decides its column slot in the fetched rows.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.SubTotal); }
		}

		/// <summary>Creates a new VendorOrderEntity.TotalCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalCost
		{
			// Range filters wrap the field in FieldBetweenPredicate together with the two bounds.
			// The field decides which column is compared; the bounds decide the range.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.TotalCost); }
		}

		/// <summary>Creates a new VendorOrderEntity.ShippingCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingCost
		{
			// A cast failure or an error inside CreateField2 surfaces at the moment the property
			// is read, not when the query runs. A stack trace pointing at this getter therefore
			// points at provider setup.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ShippingCost); }
		}

		/// <summary>Creates a new VendorOrderEntity.TotalShippingHanldingCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalShippingHanldingCost
		{
			// The index member spelled TotalShippingHanldingCost must stay in step with the enum
			// exactly as written. The compiler checks the name, so a mismatch fails the build
			// rather than silently selecting another column.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.TotalShippingHanldingCost); }
		}

		/// <summary>Creates a new VendorOrderEntity.AmountPaid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmountPaid
		{
			// To use the field in an aggregate projection, set the aggregate function on the fresh
			// instance. The setting does not leak into other reads of AmountPaid.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.AmountPaid); }
		}

		/// <summary>Creates a new VendorOrderEntity.BuyerDbID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BuyerDbID
		{
			// Filtering on BuyerDbID follows the same pattern as the other columns: compare the
			// field with a value to build a predicate, then add that predicate to the filter
			// passed to the adapter fetch.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.BuyerDbID); }
		}

		/// <summary>Creates a new VendorOrderEntity.AppModDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppModDate
		{
			// Because the getter re-runs the provider call each time, reading it inside a per-row
			// loop multiplies the lookups. Hoisting the read out of the loop keeps the work
			// constant.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.AppModDate); }
		}

		/// <summary>Creates a new VendorOrderEntity.AppNotes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppNotes
		{
			// Text-pattern filters wrap this field in FieldLikePredicate. The pattern string,
			// including any wildcard characters, is passed with the field to that predicate.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.AppNotes); }
		}

		/// <summary>Creates a new VendorOrderEntity.AppShippingDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppShippingDate
		{
			// The field returned here carries no value of its own. It describes a column, and
			// values only come from fetched entities or from the predicate side of a comparison.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.AppShippingDate); }
		}

		/// <summary>Creates a new VendorOrderEntity.AppShippingCarrier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppShippingCarrier
		{
			// For a grouped query, add the field to a GroupByCollection. Any non-aggregated column
			// in the projection then also has to appear in that grouping for most databases to
			// accept the query.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.AppShippingCarrier); }
		}

		/// <summary>Creates a new VendorOrderEntity.AppError field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppError
		{
			// If GetInstance returned null, the cast would succeed on null and the CreateField2
			// call would throw NullReferenceException. That call happens here, inside the getter.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.AppError); }
		}

		/// <summary>Creates a new VendorOrderEntity.DbUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DbUserID
		{
			// Sorting by DbUserID in both directions across separate queries needs two sort
			// clauses. Each can use its own fresh read of the field.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.DbUserID); }
		}

		/// <summary>Creates a new VendorOrderEntity.EnvID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvID
		{
			// The explicit System.Enum cast fixes which CreateField2 argument type is targeted for
			// this getter. Changing the cast changes which overload the compiler picks.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.EnvID); }
		}

		/// <summary>Creates a new VendorOrderEntity.AppOrderConfirmationSent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppOrderConfirmationSent
		{
			// Predicates built from this field are combined with others through the ORM's & and |
			// operators on predicates. The order of combination determines the AND/OR nesting in
			// the generated SQL.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.AppOrderConfirmationSent); }
		}

		/// <summary>Creates a new VendorOrderEntity.AppPaymentConfirmationSent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppPaymentConfirmationSent
		{
			// Like AppOrderConfirmationSent above, this getter differs from its neighbours only in
			// the enum member it passes. Copying a block to add a column means changing both the
			// property name and the member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.AppPaymentConfirmationSent); }
		}

		/// <summary>Creates a new VendorOrderEntity.AppShippingConfirmationSent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppShippingConfirmationSent
		{
			// A field read here can also feed an update: an entity used as a template for
			// UpdateEntitiesDirectly sets values on its own fields, while this field can sit in
			// the filter that selects the rows.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.AppShippingConfirmationSent); }
		}

		/// <summary>Creates a new VendorOrderEntity.AppReminderLevel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppReminderLevel
		{
			// Comparisons such as VendorOrderFields.AppReminderLevel > value rely on the ORM's
			// overloaded relational operators. The database then applies them according to the
			// column's actual type.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.AppReminderLevel); }
		}

		/// <summary>Creates a new VendorOrderEntity.AppPaid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppPaid
		{
			// Reading AppPaid twice gives two objects. Comparing them with == goes through the
			// ORM's operator overloads rather than plain reference equality, so do not use it to
			// test whether they are the same object.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.AppPaid); }
		}

		/// <summary>Creates a new VendorOrderEntity.AppShipped field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppShipped
		{
			// The getter has no parameters and no branches. Its result depends only on the enum
			// member and on the state of the provider singleton at the time of the call.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.AppShipped); }
		}

		/// <summary>Creates a new VendorOrderEntity.AppPaymentReceived field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppPaymentReceived
		{
			// When AppPaymentReceived is used in both a filter and a projection of one query,
			// separate reads avoid sharing one object between the two uses. That matters if either
			// use sets an alias or an expression.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.AppPaymentReceived); }
		}

		/// <summary>Creates a new VendorOrderEntity.AppOrderProcessingState field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppOrderProcessingState
		{
			// Set-membership filters pass this field to FieldCompareRangePredicate with the list
			// of allowed values. An empty list gives a condition that the ORM has to render
			// without values.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.AppOrderProcessingState); }
		}

		/// <summary>Creates a new VendorOrderEntity.AppReview field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppReview
		{
			// Nothing in the class is instance-level. There is no constructor logic, and the
			// getter can be called without creating a VendorOrderFields object.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.AppReview); }
		}

		/// <summary>Creates a new VendorOrderEntity.OrderNr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNr
		{
			// Fields are matched to entities by the provider's metadata. Passing this field in a
			// filter for a fetch of a different entity type makes the query refer to a table that
			// is not part of that fetch.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.OrderNr); }
		}

		/// <summary>Creates a new VendorOrderEntity.AppLastRemind field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppLastRemind
		{
			// The ORM's field operators accept values of the column's type. A value of another
			// type is only rejected later, when the database evaluates the predicate, not when
			// this getter runs.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.AppLastRemind); }
		}

		/// <summary>Creates a new VendorOrderEntity.AppShippingDiscountOptionBV field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppShippingDiscountOptionBV
		{
			// The getter repeats the same provider call as all others in the region. Only the enum
			// member, AppShippingDiscountOptionBV, selects a different column.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.AppShippingDiscountOptionBV); }
		}

		/// <summary>Creates a new VendorOrderEntity.AppNoAutoUpdate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppNoAutoUpdate
		{
			// An expression attached to the fresh field, for example arithmetic between two
			// columns, makes the ORM emit that expression instead of the bare column wherever the
			// field is used.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.AppNoAutoUpdate); }
		}

		/// <summary>Creates a new VendorOrderEntity.SiteId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiteId
		{
			// Multi-tenant style filters on SiteId are ordinary comparison predicates. Nothing
			// here adds such a filter automatically, so callers that need it must add it
			// themselves.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.SiteId); }
		}

		/// <summary>Creates a new VendorOrderEntity.Approved field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Approved
		{
			// The field is read-only from this class's side: there is no setter. Assigning
			// VendorOrderFields.Approved does not compile, which keeps the set of fields fixed.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.Approved); }
		}

		/// <summary>Creates a new VendorOrderEntity.ShippingDetailsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingDetailsId
		{
			// To join from this column to a related table, the fetch also needs a relation object.
			// This field alone only lets predicates and projections refer to the column.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ShippingDetailsId); }
		}

		/// <summary>Creates a new VendorOrderEntity.ShippingAddressID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingAddressID
		{
			// If the provider has no metadata for the given index, the failure surfaces inside
			// CreateField2 during this read. This class has no fallback for that case.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ShippingAddressID); }
		}

		/// <summary>Creates a new VendorOrderEntity.PaymentMethodUsedBaseValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentMethodUsedBaseValue
		{
			// Sorting by several columns means adding one sort clause per field to the
			// SortExpression. The order in which they are added is the order in which the database
			// sorts.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.PaymentMethodUsedBaseValue); }
		}

		/// <summary>Creates a new VendorOrderEntity.EbayPaymentStatusBaseValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbayPaymentStatusBaseValue
		{
			// Every read of EbayPaymentStatusBaseValue returns a field object that is independent
			// of earlier reads as far as this class is concerned. No shared state links two reads.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.EbayPaymentStatusBaseValue); }
		}

		/// <summary>Creates a new VendorOrderEntity.CheckoutStatusBaseValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CheckoutStatusBaseValue
		{
			// Distinct-value queries project just this field with the distinct option of the fetch
			// call. Duplicates are then removed by the database, not by the field.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.CheckoutStatusBaseValue); }
		}

		/// <summary>Creates a new VendorOrderEntity.ShippingServiceSelectedBV field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingServiceSelectedBV
		{
			// Exactly as written, the property name and the enum member both read
			// ShippingServiceSelectedBV. Keeping them identical lets callers search for one and
			// find the other.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ShippingServiceSelectedBV); }
		}

		/// <summary>Creates a new VendorOrderEntity.PostText field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostText
		{
			// Text columns such as PostText are often filtered with FieldLikePredicate. A
			// case-insensitive match depends on the database's collation unless the predicate is
			// set up for case-insensitive comparison.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.PostText); }
		}

		/// <summary>Creates a new VendorOrderEntity.ActualShippingCosts field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActualShippingCosts
		{
			// The field works the same in read and write paths: the adapter uses its metadata when
			// it builds SELECT, UPDATE and DELETE filters from predicates that contain it.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ActualShippingCosts); }
		}

		/// <summary>Creates a new VendorOrderEntity.CurrencyCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrencyCode
		{
			// The ORM's != operator builds a not-equal predicate from this field. In SQL
			// semantics, rows holding NULL in the column are not returned by such a comparison.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.CurrencyCode); }
		}

		/// <summary>Creates a new VendorOrderEntity.PaymentMethod field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentMethod
		{
			// The getter goes through the interface rather than a concrete provider type. Any
			// provider object that implements IFieldInfoProvider works with this call unchanged.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.PaymentMethod); }
		}

		/// <summary>Creates a new VendorOrderEntity.PaymentMethodCosts field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentMethodCosts
		{
			// For totals, project this field with an aggregate function set on the fresh instance.
			// The database computes the aggregate; this class does no arithmetic.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.PaymentMethodCosts); }
		}

		/// <summary>Creates a new VendorOrderEntity.ShippingServiceDescr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingServiceDescr
		{
			// The getter is static and has no side effects visible in this class. Reading it just
			// to check availability builds and discards a field object.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ShippingServiceDescr); }
		}

		/// <summary>Creates a new VendorOrderEntity.Archived field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Archived
		{
			// Filtering on Archived uses an ordinary comparison predicate. How the stored value
			// compares depends on the column's type held in the provider metadata.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.Archived); }
		}

		/// <summary>Creates a new VendorOrderEntity.Flag field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Flag
		{
			// As with other single-word names such as Flag, the enum member's name is the only
			// link from this property to its column. The provider maps that member to storage.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.Flag); }
		}

		/// <summary>Creates a new VendorOrderEntity.AppFeedbackReminderSent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppFeedbackReminderSent
		{
			// A field read here can appear in any number of predicates. Each predicate holds its
			// own reference to the object it was built from.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.AppFeedbackReminderSent); }
		}

		/// <summary>Creates a new VendorOrderEntity.FeedbackLeft field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FeedbackLeft
		{
			// When FeedbackLeft and FeedbackReceived are compared with each other, each side
			// should come from its own getter. The ORM can then build a predicate that compares
			// two fields.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.FeedbackLeft); }
		}

		/// <summary>Creates a new VendorOrderEntity.FeedbackReceived field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FeedbackReceived
		{
			// FeedbackReceived is the counterpart used alongside FeedbackLeft in such
			// column-to-column predicates. Nothing in this getter relates the two; the relation
			// exists only in the query that combines them.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.FeedbackReceived); }
		}

		/// <summary>Creates a new VendorOrderEntity.UsedPaymentTypeBaseValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsedPaymentTypeBaseValue
		{
			// The returned field is typed EntityField2, the adapter-side field class. Code written
			// for the ORM's self-servicing field type does not accept it without conversion.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.UsedPaymentTypeBaseValue); }
		}

		/// <summary>Creates a new VendorOrderEntity.CustomField1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomField1
		{
			// CustomField1 starts a numbered run of getters that differ only in their enum member.
			// Adding another numbered field means adding a matching enum member first, or this
			// pattern does not compile.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.CustomField1); }
		}

		/// <summary>Creates a new VendorOrderEntity.CustomField2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomField2
		{
			// Like CustomField1, this field is built fresh per read. Filters over several custom
			// fields can combine their predicates with the ORM's & or | operators.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.CustomField2); }
		}

		/// <summary>Creates a new VendorOrderEntity.CustomField3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomField3
		{
			// The last of the first three numbered custom fields. CustomField4 to CustomField8
			// appear further down with the same getter body.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.CustomField3); }
		}

		/// <summary>Creates a new VendorOrderEntity.BillingAddressDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillingAddressDBID
		{
			// Columns ending in DBID are still reached only through the enum member. Following
			// such a column to another table needs a relation in the fetch; this getter supplies
			// only the column.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.BillingAddressDBID); }
		}

		/// <summary>Creates a new VendorOrderEntity.ExternalRefCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalRefCode
		{
			// ExternalRefCode filtered by equality yields a comparison predicate. Finding
			// duplicates instead needs grouping on this field plus a count-based having clause.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ExternalRefCode); }
		}

		/// <summary>Creates a new VendorOrderEntity.OrderTypeBasevalue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderTypeBasevalue
		{
			// The member is spelled OrderTypeBasevalue, with a lower-case v, unlike the other
			// BaseValue members. The enum and this getter must keep that exact spelling for the
			// code to compile.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.OrderTypeBasevalue); }
		}

		/// <summary>Creates a new VendorOrderEntity.Ts field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ts
		{
			// The field behaves like any other getter in this class. Whether the adapter treats
			// its column specially during updates is decided by the provider metadata, not here.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.Ts); }
		}

		/// <summary>Creates a new VendorOrderEntity.LastModified field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastModified
		{
			// Ordering by LastModified descending is done with the | operator and
			// SortOperator.Descending. A row limit passed to the fetch then keeps only the first
			// rows of that ordering.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.LastModified); }
		}

		/// <summary>Creates a new VendorOrderEntity.InvoiceNr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceNr
		{
			// Lookups by InvoiceNr are plain equality predicates. If several rows share a number,
			// all of them match, because the field itself implies no uniqueness.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.InvoiceNr); }
		}

		/// <summary>Creates a new VendorOrderEntity.VatPercentShippingCosts field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatPercentShippingCosts
		{
			// VatPercentShippingCosts is the first of several VatPercent getters. Each has its own
			// enum member and is not derived from the others by this class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.VatPercentShippingCosts); }
		}

		/// <summary>Creates a new VendorOrderEntity.BuyerMessage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BuyerMessage
		{
			// Text filters on BuyerMessage work with FieldLikePredicate. An empty pattern string
			// still produces a predicate and is passed on to the database as given.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.BuyerMessage); }
		}

		/// <summary>Creates a new VendorOrderEntity.VatAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatAmount
		{
			// Reading VatAmount yields a column reference, not a computed figure. Any sum or
			// difference with other amount columns has to be expressed in the query or in calling
			// code.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.VatAmount); }
		}

		/// <summary>Creates a new VendorOrderEntity.PrintedInvoicesCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrintedInvoicesCount
		{
			// Count columns such as PrintedInvoicesCount can be filtered with the ORM's relational
			// operators. For example, PrintedInvoicesCount > 0 selects rows whose stored count is
			// 1 or more.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.PrintedInvoicesCount); }
		}

		/// <summary>Creates a new VendorOrderEntity.PrintedPackingListsCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrintedPackingListsCount
		{
			// The same pattern applies to PrintedPackingListsCount. A filter on both counts
			// combines two predicates, one built from each getter.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.PrintedPackingListsCount); }
		}

		/// <summary>Creates a new VendorOrderEntity.ShippingTypeUsed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingTypeUsed
		{
			// The getter only forwards the enum member. It does not know whether the column is
			// nullable; that and every other column property live in the provider's metadata.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ShippingTypeUsed); }
		}

		/// <summary>Creates a new VendorOrderEntity.ShippingCarrierUsed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingCarrierUsed
		{
			// Each read takes the singleton afresh through GetInstance. If the singleton were
			// replaced at run time, later reads would use the new provider.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ShippingCarrierUsed); }
		}

		/// <summary>Creates a new VendorOrderEntity.VatPercentShippingCostsOptions field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatPercentShippingCostsOptions
		{
			// The VatPercentShippingCostsOptions member stands apart from VatPercentShippingCosts
			// in the enum. Passing the wrong one selects a different column without any compile
			// error, since both names exist.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.VatPercentShippingCostsOptions); }
		}

		/// <summary>Creates a new VendorOrderEntity.COD_Amount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 COD_Amount
		{
			// The underscore in COD_Amount is part of both the property name and the enum member.
			// Both must match exactly for the getter to compile.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.COD_Amount); }
		}

		/// <summary>Creates a new VendorOrderEntity.COD_Currency field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 COD_Currency
		{
			// COD_Currency is used independently of COD_Amount. Any link between the two columns
			// exists only in code that reads or filters them together.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.COD_Currency); }
		}

		/// <summary>Creates a new VendorOrderEntity.PseudoCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PseudoCode
		{
			// As with every field here, the getter hides no filtering or transformation. The raw
			// column comparison is all that predicates built from PseudoCode express.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.PseudoCode); }
		}

		/// <summary>Creates a new VendorOrderEntity.IsCanceled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCanceled
		{
			// A predicate on IsCanceled can be negated with the ORM's ! operator on predicates.
			// The negated form also excludes rows where the column holds NULL, under SQL's
			// three-valued logic.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.IsCanceled); }
		}

		/// <summary>Creates a new VendorOrderEntity.Weight field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Weight
		{
			// Weight used in a projection comes back as stored. Unit handling or conversion, if
			// any, happens outside this class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.Weight); }
		}

		/// <summary>Creates a new VendorOrderEntity.CancelReason field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CancelReason
		{
			// CancelReason filtered by FieldLikePredicate matches on the stored text. Rows where
			// the column holds NULL do not match any pattern.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.CancelReason); }
		}

		/// <summary>Creates a new VendorOrderEntity.InvoiceDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceDate
		{
			// Date-range filters wrap InvoiceDate in FieldBetweenPredicate. Both bounds are
			// inclusive under SQL BETWEEN, so a range ending at midnight leaves out later times on
			// that day.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.InvoiceDate); }
		}

		/// <summary>Creates a new VendorOrderEntity.PayPalAddressDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PayPalAddressDBID
		{
			// PayPalAddressDBID, like the other DBID getters, reaches its column only through the
			// enum member; this class knows nothing about the table the value may point to.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.PayPalAddressDBID); }
		}

		/// <summary>Creates a new VendorOrderEntity.DoNotLeaveFeedback field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DoNotLeaveFeedback
		{
			// A field read here and reused across two separate fetch calls carries into the second
			// fetch any alias or expression set during the first. A fresh read avoids that.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.DoNotLeaveFeedback); }
		}

		/// <summary>Creates a new VendorOrderEntity.IsBackOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsBackOrder
		{
			// Predicates on IsBackOrder are built the same way as those on IsCanceled and
			// IsPacked. Each getter supplies only its own column.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.IsBackOrder); }
		}

		/// <summary>Creates a new VendorOrderEntity.BankCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BankCode
		{
			// BankCode, BankAccountNr and Bankname are three separate getters. Projecting all
			// three means adding three field objects to the result fields.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.BankCode); }
		}

		/// <summary>Creates a new VendorOrderEntity.BankAccountNr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BankAccountNr
		{
			// A lookup by BankAccountNr is an exact equality predicate unless the field is wrapped
			// in FieldLikePredicate. Stored formatting therefore has to match the compared value.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.BankAccountNr); }
		}

		/// <summary>Creates a new VendorOrderEntity.Bankname field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Bankname
		{
			// The member is named Bankname with a lower-case n, and the property follows that
			// spelling. A search for BankName does not find it.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.Bankname); }
		}

		/// <summary>Creates a new VendorOrderEntity.DoNotRemind field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DoNotRemind
		{
			// DoNotRemind is typically combined with other conditions in one filter. The ORM nests
			// the conditions in the order the predicates are added to the bucket.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.DoNotRemind); }
		}

		/// <summary>Creates a new VendorOrderEntity.PaymentFees field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentFees
		{
			// PaymentFees, like the other amount columns, is exposed only as a column reference.
			// Totals that include it have to be computed in the query or by the caller.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.PaymentFees); }
		}

		/// <summary>Creates a new VendorOrderEntity.MarkedAsPaidAtSite field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MarkedAsPaidAtSite
		{
			// MarkedAsPaidAtSite begins a run of three MarkedAs getters. Each compiles only while
			// its matching enum member exists.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.MarkedAsPaidAtSite); }
		}

		/// <summary>Creates a new VendorOrderEntity.MarkedAsShippedAtSite field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MarkedAsShippedAtSite
		{
			// MarkedAsShippedAtSite differs from MarkedAsPaidAtSite only by enum member. Swapping
			// the two members would swap the columns with no compiler warning.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.MarkedAsShippedAtSite); }
		}

		/// <summary>Creates a new VendorOrderEntity.MarkedAsCompletedAtSite field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MarkedAsCompletedAtSite
		{
			// MarkedAsCompletedAtSite ends the MarkedAs run. A filter needing all three conditions
			// adds one predicate per getter and combines them with &.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.MarkedAsCompletedAtSite); }
		}

		/// <summary>Creates a new VendorOrderEntity.ConnectorOrSynchronizerID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ConnectorOrSynchronizerID
		{
			// Filtering orders by ConnectorOrSynchronizerID is a plain equality predicate.
			// Grouping by it needs the field added to a GroupByCollection, plus aggregates on the
			// projected columns.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ConnectorOrSynchronizerID); }
		}

		/// <summary>Creates a new VendorOrderEntity.CustomField4 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomField4
		{
			// CustomField4 resumes the numbered series begun with CustomField1. Its body is the
			// same except for the enum member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.CustomField4); }
		}

		/// <summary>Creates a new VendorOrderEntity.CustomField5 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomField5
		{
			// As in the rest of the series, a fresh field is created on each read of CustomField5,
			// so predicates on different numbered fields never share an object.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.CustomField5); }
		}

		/// <summary>Creates a new VendorOrderEntity.CustomField6 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomField6
		{
			// CustomField6 follows the same getter body. Looping over the numbered fields has to
			// name each property explicitly, because the class offers no indexed access.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.CustomField6); }
		}

		/// <summary>Creates a new VendorOrderEntity.CustomField7 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomField7
		{
			// The class has no lookup by string or number. Code that picks CustomField7
			// dynamically must use the enum with the provider directly, as these getters do.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.CustomField7); }
		}

		/// <summary>Creates a new VendorOrderEntity.CustomField8 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomField8
		{
			// CustomField8 is the last numbered text-style custom field here. The CustomNumField
			// series later in the class is a separate set of enum members.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.CustomField8); }
		}

		/// <summary>Creates a new VendorOrderEntity.IsCreditNote field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCreditNote
		{
			// A filter on IsCreditNote is often paired with one on CreditNoteNr. Each needs its
			// own getter read.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.IsCreditNote); }
		}

		/// <summary>Creates a new VendorOrderEntity.CreditNoteNr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreditNoteNr
		{
			// CreditNoteNr is only a column reference. Assigning the next number is not done by
			// this class or by the field object.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.CreditNoteNr); }
		}

		/// <summary>Creates a new VendorOrderEntity.ShippingPackageCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingPackageCount
		{
			// ShippingPackageCount used with the relational operators compares stored counts. For
			// example, > 1 selects rows whose count is 2 or more.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ShippingPackageCount); }
		}

		/// <summary>Creates a new VendorOrderEntity.ExternalCustomerNr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalCustomerNr
		{
			// ExternalCustomerNr filters compare text exactly, using the database's collation for
			// case and accents.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ExternalCustomerNr); }
		}

		/// <summary>Creates a new VendorOrderEntity.OrderSourceText field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderSourceText
		{
			// OrderSourceText can be projected or grouped like any other column. Counting orders
			// per source means grouping on this field and projecting a count aggregate.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.OrderSourceText); }
		}

		/// <summary>Creates a new VendorOrderEntity.ExternalPaymentTransactionID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalPaymentTransactionID
		{
			// ExternalPaymentTransactionID begins four getters sharing the ExternalPaymentTransact
			// prefix. Each selects its own column, and nothing here ties them together.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ExternalPaymentTransactionID); }
		}

		/// <summary>Creates a new VendorOrderEntity.ExternalPaymentTransactionType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalPaymentTransactionType
		{
			// ExternalPaymentTransactionType is read independently of the ID column above. A
			// filter on both combines two predicates.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ExternalPaymentTransactionType); }
		}

		/// <summary>Creates a new VendorOrderEntity.ExternalPaymentTransactionState field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalPaymentTransactionState
		{
			// ExternalPaymentTransactionState is selected by its own enum member. Code that tracks
			// state changes filters on this column separately from the type column.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ExternalPaymentTransactionState); }
		}

		/// <summary>Creates a new VendorOrderEntity.ExternalPaymentTransactAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalPaymentTransactAmount
		{
			// The member name ExternalPaymentTransactAmount is shorter than its three neighbours.
			// Using ExternalPaymentTransactionAmount instead does not compile.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ExternalPaymentTransactAmount); }
		}

		/// <summary>Creates a new VendorOrderEntity.DontRemindBefore field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DontRemindBefore
		{
			// A filter such as DontRemindBefore <= value relies on the relational operators. Rows
			// where the column holds NULL are excluded by that comparison.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.DontRemindBefore); }
		}

		/// <summary>Creates a new VendorOrderEntity.SkuList field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SkuList
		{
			// SkuList is filtered as one column. Matching a single entry inside it needs
			// FieldLikePredicate with wildcards, since the field offers no element-level access.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.SkuList); }
		}

		/// <summary>Creates a new VendorOrderEntity.BuyerUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BuyerUserId
		{
			// BuyerUserId and BuyerDbID are different enum members and therefore different
			// columns. Choosing the wrong getter compiles and simply filters the other column.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.BuyerUserId); }
		}

		/// <summary>Creates a new VendorOrderEntity.Email field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email
		{
			// Email comparisons follow the database's collation, so a case-sensitive collation
			// treats differently cased addresses as unequal.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.Email); }
		}

		/// <summary>Creates a new VendorOrderEntity.SellerEmail field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SellerEmail
		{
			// SellerEmail is a separate column from Email. Predicates built from the two getters
			// are independent.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.SellerEmail); }
		}

		/// <summary>Creates a new VendorOrderEntity.AppShippingTrackingNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppShippingTrackingNumber
		{
			// AppShippingTrackingNumber and ShippingApiTrackingNr are distinct enum members.
			// Filters on tracking data must choose the getter whose column they mean.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.AppShippingTrackingNumber); }
		}

		/// <summary>Creates a new VendorOrderEntity.Hash field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Hash
		{
			// Hash is only a column reference here. Any computation of the stored value happens
			// elsewhere; equality lookups compare against what is stored.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.Hash); }
		}

		/// <summary>Creates a new VendorOrderEntity.VatPercentShippingCostAuto field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatPercentShippingCostAuto
		{
			// VatPercentShippingCostAuto is another member of the VatPercent family. Like the
			// others, it is selected by its exact enum name.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.VatPercentShippingCostAuto); }
		}

		/// <summary>Creates a new VendorOrderEntity.FinalCheck field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FinalCheck
		{
			// FinalCheck is paired in this class with FinalCheckControllerName and FinalCheckDate
			// further down. Each is a separate getter with its own member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.FinalCheck); }
		}

		/// <summary>Creates a new VendorOrderEntity.VatID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatID
		{
			// VatID and SellerVatID are separate columns. A lookup by one does not consult the
			// other.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.VatID); }
		}

		/// <summary>Creates a new VendorOrderEntity.CustomsStatisticalNr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomsStatisticalNr
		{
			// CustomsStatisticalNr follows the common pattern: the field object exists only to
			// refer to the column in queries.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.CustomsStatisticalNr); }
		}

		/// <summary>Creates a new VendorOrderEntity.ShippingApiTrackingNr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingApiTrackingNr
		{
			// ShippingApiTrackingNr begins three ShippingApi getters. Projecting all three adds
			// three field objects to the result set.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ShippingApiTrackingNr); }
		}

		/// <summary>Creates a new VendorOrderEntity.ShippingApiUsed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingApiUsed
		{
			// ShippingApiUsed filters with a simple equality predicate. Grouping on it counts
			// orders per stored value when combined with a count aggregate.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ShippingApiUsed); }
		}

		/// <summary>Creates a new VendorOrderEntity.ShippingApiData field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingApiData
		{
			// ShippingApiData is read like any other column. Parsing or interpreting its content
			// is outside this class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ShippingApiData); }
		}

		/// <summary>Creates a new VendorOrderEntity.NeedsApprovalBeforeShipping field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NeedsApprovalBeforeShipping
		{
			// NeedsApprovalBeforeShipping is typically combined with Approved in one filter. Each
			// side needs its own getter read.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.NeedsApprovalBeforeShipping); }
		}

		/// <summary>Creates a new VendorOrderEntity.ShippingCostCategoryID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingCostCategoryID
		{
			// ShippingCostCategoryID reaches its column by enum member only. Following it to a
			// category table needs a relation added to the fetch.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ShippingCostCategoryID); }
		}

		/// <summary>Creates a new VendorOrderEntity.ShippingCostCatNeedsApproval field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingCostCatNeedsApproval
		{
			// ShippingCostCatNeedsApproval is a separate enum member from
			// NeedsApprovalBeforeShipping. The two getters select two columns.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ShippingCostCatNeedsApproval); }
		}

		/// <summary>Creates a new VendorOrderEntity.PaymentTermsDays field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentTermsDays
		{
			// PaymentTermsDays and PaymentTerms are distinct members. Combining them with other
			// columns in a calculation needs an expression set on a fresh field instance.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.PaymentTermsDays); }
		}

		/// <summary>Creates a new VendorOrderEntity.DateMail1Sent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateMail1Sent
		{
			// DateMail1Sent starts five numbered DateMail getters. Each differs only by the digit
			// in its enum member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.DateMail1Sent); }
		}

		/// <summary>Creates a new VendorOrderEntity.DateMail2Sent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateMail2Sent
		{
			// DateMail2Sent follows the same body. A filter for rows where mail 1 was sent but
			// mail 2 was not combines a not-null predicate on one field with a null predicate on
			// the other.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.DateMail2Sent); }
		}

		/// <summary>Creates a new VendorOrderEntity.DateMail3Sent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateMail3Sent
		{
			// DateMail3Sent is built fresh on each read, like the rest of the series.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.DateMail3Sent); }
		}

		/// <summary>Creates a new VendorOrderEntity.DateMail4Sent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateMail4Sent
		{
			// DateMail4Sent has no link to its neighbours in this class. Ordering rules between
			// the dates, if any, are kept by code that writes them.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.DateMail4Sent); }
		}

		/// <summary>Creates a new VendorOrderEntity.DateMail5Sent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateMail5Sent
		{
			// DateMail5Sent ends the numbered DateMail run. A sixth column would need a new enum
			// member and a getter of the same form.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.DateMail5Sent); }
		}

		/// <summary>Creates a new VendorOrderEntity.DocumentType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocumentType
		{
			// DocumentType and DocType further down are separate enum members. Code must pick the
			// getter whose column it means, since both names compile.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.DocumentType); }
		}

		/// <summary>Creates a new VendorOrderEntity.InvoicePaymentProviderState field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoicePaymentProviderState
		{
			// InvoicePaymentProviderState begins three InvoicePaymentProvider-style getters, each
			// selected by its own enum member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.InvoicePaymentProviderState); }
		}

		/// <summary>Creates a new VendorOrderEntity.InvoicePaymentProviderResult field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoicePaymentProviderResult
		{
			// InvoicePaymentProviderResult is filtered independently of the state column above.
			// Combined conditions need both getters.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.InvoicePaymentProviderResult); }
		}

		/// <summary>Creates a new VendorOrderEntity.InvoidePaymentProviderName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoidePaymentProviderName
		{
			// The member is spelled InvoidePaymentProviderName, and the property matches that
			// spelling exactly. A search for InvoicePaymentProviderName does not find it.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.InvoidePaymentProviderName); }
		}

		/// <summary>Creates a new VendorOrderEntity.IsPacked field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPacked
		{
			// IsPacked is often filtered together with IsPackingInitiated and IsReadyForShipping
			// further down. Each predicate is built from its own getter.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.IsPacked); }
		}

		/// <summary>Creates a new VendorOrderEntity.BankAccountOwner field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BankAccountOwner
		{
			// BankAccountOwner joins BankCode, BankAccountNr and Bankname as separate columns.
			// Projecting bank data means adding each field one by one.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.BankAccountOwner); }
		}

		/// <summary>Creates a new VendorOrderEntity.SupplierRefCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierRefCode
		{
			// SupplierRefCode equality filters compare stored text exactly, under the database's
			// collation.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.SupplierRefCode); }
		}

		/// <summary>Creates a new VendorOrderEntity.Summary field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Summary
		{
			// Summary and SummaryPrefix are two members. Text built from both has to be assembled
			// by the caller or by an expression in the query.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.Summary); }
		}

		/// <summary>Creates a new VendorOrderEntity.VatPercentAdjustmentAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatPercentAdjustmentAmount
		{
			// VatPercentAdjustmentAmount is another VatPercent column with its own enum member and
			// no derivation in this class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.VatPercentAdjustmentAmount); }
		}

		/// <summary>Creates a new VendorOrderEntity.VatPercentHauptleistung field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatPercentHauptleistung
		{
			// The member name VatPercentHauptleistung is used as it stands. The getter passes it
			// to the provider like every other member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.VatPercentHauptleistung); }
		}

		/// <summary>Creates a new VendorOrderEntity.Volumen field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Volumen
		{
			// Volumen is read like Weight: a column reference whose unit handling happens outside
			// this class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.Volumen); }
		}

		/// <summary>Creates a new VendorOrderEntity.PaymentReason field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentReason
		{
			// PaymentReason is filtered by equality or with FieldLikePredicate. A NULL column
			// matches neither.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.PaymentReason); }
		}

		/// <summary>Creates a new VendorOrderEntity.CanceledStateSubmitted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CanceledStateSubmitted
		{
			// CanceledStateSubmitted and ShippedStateSubmitted are parallel members. Each getter
			// selects only its own column.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.CanceledStateSubmitted); }
		}

		/// <summary>Creates a new VendorOrderEntity.AppPartPaymentConfirmationSent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppPartPaymentConfirmationSent
		{
			// AppPartPaymentConfirmationSent is a separate member from AppPaymentConfirmationSent.
			// The two getters address two columns.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.AppPartPaymentConfirmationSent); }
		}

		/// <summary>Creates a new VendorOrderEntity.DateCanceled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateCanceled
		{
			// DateCanceled used in a FieldBetweenPredicate selects cancellations within inclusive
			// bounds. Rows where the column holds NULL fall outside every range.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.DateCanceled); }
		}

		/// <summary>Creates a new VendorOrderEntity.DateCreated field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateCreated
		{
			// Ordering by DateCreated ascending gives the oldest rows first. Paging the fetch then
			// takes consecutive slices of that ordering.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.DateCreated); }
		}

		/// <summary>Creates a new VendorOrderEntity.UsedPaymentSubtype field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsedPaymentSubtype
		{
			// UsedPaymentSubtype and UsedPaymentTypeBaseValue are different members. Filters on
			// payment type and subtype need both getters.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.UsedPaymentSubtype); }
		}

		/// <summary>Creates a new VendorOrderEntity.ShippedStateSubmitted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippedStateSubmitted
		{
			// ShippedStateSubmitted mirrors CanceledStateSubmitted. Its predicate is built the
			// same way from its own fresh field.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ShippedStateSubmitted); }
		}

		/// <summary>Creates a new VendorOrderEntity.PromotionalShippingDiscountData field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PromotionalShippingDiscountData
		{
			// PromotionalShippingDiscountData is only referenced as a column. Interpreting its
			// content is outside this class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.PromotionalShippingDiscountData); }
		}

		/// <summary>Creates a new VendorOrderEntity.Option1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Option1
		{
			// Option1 starts six numbered Option getters whose bodies differ only by the digit in
			// the member name.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.Option1); }
		}

		/// <summary>Creates a new VendorOrderEntity.Option2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Option2
		{
			// Option2 is built fresh per read like Option1. Predicates on several options combine
			// with & or |.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.Option2); }
		}

		/// <summary>Creates a new VendorOrderEntity.Option3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Option3
		{
			// Option3 keeps the same pattern. There is no indexed access to the options, so each
			// must be named explicitly.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.Option3); }
		}

		/// <summary>Creates a new VendorOrderEntity.Option4 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Option4
		{
			// Option4 maps only to its own member. Swapping digits between property and member
			// would compile and silently swap columns.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.Option4); }
		}

		/// <summary>Creates a new VendorOrderEntity.Option5 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Option5
		{
			// Option5 follows the same getter body as the other options.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.Option5); }
		}

		/// <summary>Creates a new VendorOrderEntity.Option6 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Option6
		{
			// Option6 ends the Option series. A seventh option needs both an enum member and a
			// getter.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.Option6); }
		}

		/// <summary>Creates a new VendorOrderEntity.DocType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocType
		{
			// DocType is a separate member from DocumentType above. Filters must use the getter
			// whose column they mean.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.DocType); }
		}

		/// <summary>Creates a new VendorOrderEntity.BulkFreightCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BulkFreightCode
		{
			// BulkFreightCode equality lookups compare stored text exactly.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.BulkFreightCode); }
		}

		/// <summary>Creates a new VendorOrderEntity.IBAN field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IBAN
		{
			// IBAN and BIC are separate members. A filter that requires both combines two
			// predicates.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.IBAN); }
		}

		/// <summary>Creates a new VendorOrderEntity.BIC field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BIC
		{
			// BIC comparisons follow the database's collation, like the other text columns here.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.BIC); }
		}

		/// <summary>Creates a new VendorOrderEntity.IsEditProhibited field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsEditProhibited
		{
			// IsEditProhibited can be filtered like the other flag-style members. This getter does
			// not enforce any edit rule itself.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.IsEditProhibited); }
		}

		/// <summary>Creates a new VendorOrderEntity.SupplierAddressDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierAddressDBID
		{
			// SupplierAddressDBID reaches a column only. Loading the address it may refer to needs
			// a relation or a separate fetch.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.SupplierAddressDBID); }
		}

		/// <summary>Creates a new VendorOrderEntity.TransferedToSupplierDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransferedToSupplierDate
		{
			// The member is spelled TransferedToSupplierDate, and the property uses that same
			// spelling.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.TransferedToSupplierDate); }
		}

		/// <summary>Creates a new VendorOrderEntity.SummaryPrefix field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SummaryPrefix
		{
			// SummaryPrefix is a separate member from Summary. Projecting both adds two field
			// objects.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.SummaryPrefix); }
		}

		/// <summary>Creates a new VendorOrderEntity.ExternalCustomerGroup field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalCustomerGroup
		{
			// ExternalCustomerGroup grouped with a count aggregate gives orders per stored group
			// value.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ExternalCustomerGroup); }
		}

		/// <summary>Creates a new VendorOrderEntity.ExternalOrderStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalOrderStatus
		{
			// ExternalOrderStatus and the BaseValue status members are distinct columns. Filters
			// must choose the right one.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ExternalOrderStatus); }
		}

		/// <summary>Creates a new VendorOrderEntity.ExternalPaymentMethod field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalPaymentMethod
		{
			// ExternalPaymentMethod differs from PaymentMethod and from
			// PaymentMethodUsedBaseValue. Three getters, three columns.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ExternalPaymentMethod); }
		}

		/// <summary>Creates a new VendorOrderEntity.ReturnedOrderIntent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReturnedOrderIntent
		{
			// ReturnedOrderIntent and ReturnedOrderReason are separate members. The getter body
			// matches its neighbours apart from that.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ReturnedOrderIntent); }
		}

		/// <summary>Creates a new VendorOrderEntity.ReturnedOrderReason field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReturnedOrderReason
		{
			// ReturnedOrderReason filtered with FieldLikePredicate matches text patterns. A NULL
			// column never matches.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ReturnedOrderReason); }
		}

		/// <summary>Creates a new VendorOrderEntity.CustomerPurchaseRefCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerPurchaseRefCode
		{
			// CustomerPurchaseRefCode lookups compare text exactly under the database's collation.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.CustomerPurchaseRefCode); }
		}

		/// <summary>Creates a new VendorOrderEntity.Locked field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Locked
		{
			// Locked is only a column reference. Any locking behaviour lives in code that reads or
			// writes this column, not in the getter.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.Locked); }
		}

		/// <summary>Creates a new VendorOrderEntity.ShippingPriorityClass field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingPriorityClass
		{
			// ShippingPriorityClass sorted ascending or descending groups rows by stored class
			// value. Ties keep the order of any further sort clauses.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ShippingPriorityClass); }
		}

		/// <summary>Creates a new VendorOrderEntity.SellerAddressDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SellerAddressDBID
		{
			// SellerAddressDBID, like the other DBID getters, supplies a column only. Following it
			// to an address needs a relation in the fetch.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.SellerAddressDBID); }
		}

		/// <summary>Creates a new VendorOrderEntity.CurrencyRate_Home field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrencyRate_Home
		{
			// CurrencyRate_Home begins three CurrencyRate_Home members, with the underscore kept
			// in each name exactly as in the enum.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.CurrencyRate_Home); }
		}

		/// <summary>Creates a new VendorOrderEntity.CurrencyRate_HomeCurrencyCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrencyRate_HomeCurrencyCode
		{
			// CurrencyRate_HomeCurrencyCode is a separate column from the rate above. Queries
			// needing both project two fields.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.CurrencyRate_HomeCurrencyCode); }
		}

		/// <summary>Creates a new VendorOrderEntity.CurrencyRate_HomeDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrencyRate_HomeDate
		{
			// CurrencyRate_HomeDate completes the Home trio. Each getter selects its own column
			// independently.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.CurrencyRate_HomeDate); }
		}

		/// <summary>Creates a new VendorOrderEntity.CurrencyRate_VatDst field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrencyRate_VatDst
		{
			// CurrencyRate_VatDst begins the matching VatDst trio. Its body repeats the Home
			// getters with a different member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.CurrencyRate_VatDst); }
		}

		/// <summary>Creates a new VendorOrderEntity.CurrencyRate_VatDstCurrencyCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrencyRate_VatDstCurrencyCode
		{
			// CurrencyRate_VatDstCurrencyCode is read independently of the rate and date columns
			// around it.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.CurrencyRate_VatDstCurrencyCode); }
		}

		/// <summary>Creates a new VendorOrderEntity.CurrencyRate_VatDstDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrencyRate_VatDstDate
		{
			// CurrencyRate_VatDstDate ends the VatDst trio. Range filters on it use
			// FieldBetweenPredicate with inclusive bounds.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.CurrencyRate_VatDstDate); }
		}

		/// <summary>Creates a new VendorOrderEntity.FinalCheckControllerName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FinalCheckControllerName
		{
			// FinalCheckControllerName pairs with FinalCheck and FinalCheckDate only in queries
			// that combine them. The getters are independent.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.FinalCheckControllerName); }
		}

		/// <summary>Creates a new VendorOrderEntity.FinalCheckDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FinalCheckDate
		{
			// FinalCheckDate ordered descending puts the most recent checks first. Rows where the
			// column holds NULL sort at one end, depending on the database.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.FinalCheckDate); }
		}

		/// <summary>Creates a new VendorOrderEntity.SellerVatID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SellerVatID
		{
			// SellerVatID is separate from VatID. A lookup by one does not touch the other.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.SellerVatID); }
		}

		/// <summary>Creates a new VendorOrderEntity.VatDstCountryCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatDstCountryCode
		{
			// VatDstCountryCode equality filters compare stored codes exactly.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.VatDstCountryCode); }
		}

		/// <summary>Creates a new VendorOrderEntity.SN_StockDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SN_StockDBID
		{
			// The member name SN_StockDBID, including the underscore, is used exactly as the enum
			// declares it.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.SN_StockDBID); }
		}

		/// <summary>Creates a new VendorOrderEntity.IsPackingInitiated field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPackingInitiated
		{
			// IsPackingInitiated is often combined with DatePackingInitiated further down. Each
			// predicate comes from its own getter.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.IsPackingInitiated); }
		}

		/// <summary>Creates a new VendorOrderEntity.IsReadyForShipping field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsReadyForShipping
		{
			// IsReadyForShipping filtered with other flag-style members combines predicates with &
			// or |. Nesting follows the order in which they are added.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.IsReadyForShipping); }
		}

		/// <summary>Creates a new VendorOrderEntity.IsVatIDValid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsVatIDValid
		{
			// IsVatIDValid is a separate column from VatID. Filtering on validity does not check
			// the ID itself.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.IsVatIDValid); }
		}

		/// <summary>Creates a new VendorOrderEntity.MailSent_PackingInitiated field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MailSent_PackingInitiated
		{
			// MailSent_PackingInitiated keeps its underscore in both the property name and the
			// member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.MailSent_PackingInitiated); }
		}

		/// <summary>Creates a new VendorOrderEntity.ShippingNotesCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingNotesCount
		{
			// ShippingNotesCount compared with > 0 selects rows whose stored count is 1 or more.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ShippingNotesCount); }
		}

		/// <summary>Creates a new VendorOrderEntity.DatePacked field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DatePacked
		{
			// DatePacked and IsPacked are distinct members. A filter requiring both combines two
			// predicates.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.DatePacked); }
		}

		/// <summary>Creates a new VendorOrderEntity.PackedControllerName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PackedControllerName
		{
			// PackedControllerName mirrors FinalCheckControllerName in form. Each is selected by
			// its own member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.PackedControllerName); }
		}

		/// <summary>Creates a new VendorOrderEntity.DatePackingInitiated field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DatePackingInitiated
		{
			// DatePackingInitiated in a range filter uses inclusive bounds, and rows where the
			// column holds NULL are excluded.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.DatePackingInitiated); }
		}

		/// <summary>Creates a new VendorOrderEntity.PreferredDeliveryDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PreferredDeliveryDate
		{
			// PreferredDeliveryDate and PreferredDeliveryTime are separate columns. A combined
			// condition needs both getters.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.PreferredDeliveryDate); }
		}

		/// <summary>Creates a new VendorOrderEntity.PreferredDeliveryTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PreferredDeliveryTime
		{
			// PreferredDeliveryTime is read independently of the date column above it.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.PreferredDeliveryTime); }
		}

		/// <summary>Creates a new VendorOrderEntity.DateApproved field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateApproved
		{
			// DateApproved pairs with Approved only in queries that use both. Nothing in this
			// class links them.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.DateApproved); }
		}

		/// <summary>Creates a new VendorOrderEntity.IsAddOrDeleteParcelDisallowed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsAddOrDeleteParcelDisallowed
		{
			// IsAddOrDeleteParcelDisallowed is only a column reference. Any rule it stands for is
			// enforced outside this getter.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.IsAddOrDeleteParcelDisallowed); }
		}

		/// <summary>Creates a new VendorOrderEntity.ShippingTermsData field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingTermsData
		{
			// ShippingTermsData is read as one column. Parsing its content happens outside this
			// class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ShippingTermsData); }
		}

		/// <summary>Creates a new VendorOrderEntity.ShippingTrackingReceived field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingTrackingReceived
		{
			// ShippingTrackingReceived and ShippingTrackingState are separate members, so each
			// filter needs its own getter.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ShippingTrackingReceived); }
		}

		/// <summary>Creates a new VendorOrderEntity.ShippingTrackingState field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingTrackingState
		{
			// ShippingTrackingState grouped with a count aggregate gives rows per stored state.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ShippingTrackingState); }
		}

		/// <summary>Creates a new VendorOrderEntity.CustomNumField1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomNumField1
		{
			// CustomNumField1 begins the four-member CustomNumField series, separate from the
			// CustomField members above.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.CustomNumField1); }
		}

		/// <summary>Creates a new VendorOrderEntity.CustomNumField2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomNumField2
		{
			// CustomNumField2 follows the same body. Its relational-operator predicates are
			// evaluated according to the column's stored type.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.CustomNumField2); }
		}

		/// <summary>Creates a new VendorOrderEntity.CustomNumField3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomNumField3
		{
			// CustomNumField3 is built fresh per read, like the rest of the series.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.CustomNumField3); }
		}

		/// <summary>Creates a new VendorOrderEntity.CustomNumField4 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomNumField4
		{
			// CustomNumField4 ends the numeric custom series. A fifth member needs both an enum
			// member and a getter.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.CustomNumField4); }
		}

		/// <summary>Creates a new VendorOrderEntity.IsColdArchived field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsColdArchived
		{
			// IsColdArchived and Archived are different members. Filters on archiving must choose
			// the right getter.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.IsColdArchived); }
		}

		/// <summary>Creates a new VendorOrderEntity.DontAssignInvoiceNr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DontAssignInvoiceNr
		{
			// DontAssignInvoiceNr is only a column reference. Numbering logic that reads it lives
			// elsewhere.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.DontAssignInvoiceNr); }
		}

		/// <summary>Creates a new VendorOrderEntity.ExternalInvoiceUrl field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalInvoiceUrl
		{
			// ExternalInvoiceUrl equality or FieldLikePredicate filters compare stored text as is.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.ExternalInvoiceUrl); }
		}

		/// <summary>Creates a new VendorOrderEntity.TriggerExecuted_Custom1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TriggerExecuted_Custom1
		{
			// TriggerExecuted_Custom1 begins a series of TriggerExecuted members. Each keeps its
			// underscore exactly as in the enum.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.TriggerExecuted_Custom1); }
		}

		/// <summary>Creates a new VendorOrderEntity.TriggerExecuted_Custom2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TriggerExecuted_Custom2
		{
			// TriggerExecuted_Custom2 repeats the same body with its own member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.TriggerExecuted_Custom2); }
		}

		/// <summary>Creates a new VendorOrderEntity.TriggerExecuted_Custom3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TriggerExecuted_Custom3
		{
			// TriggerExecuted_Custom3 ends the numbered custom part of the trigger series.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.TriggerExecuted_Custom3); }
		}

		/// <summary>Creates a new VendorOrderEntity.TriggerExecuted_NewOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TriggerExecuted_NewOrder
		{
			// TriggerExecuted_NewOrder is the first of the named trigger members. It is selected
			// by name like the numbered ones.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.TriggerExecuted_NewOrder); }
		}

		/// <summary>Creates a new VendorOrderEntity.TriggerExecuted_OrderArchived field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TriggerExecuted_OrderArchived
		{
			// TriggerExecuted_OrderArchived is independent of the Archived column; each getter
			// addresses its own member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.TriggerExecuted_OrderArchived); }
		}

		/// <summary>Creates a new VendorOrderEntity.TriggerExecuted_OrderCanceled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TriggerExecuted_OrderCanceled
		{
			// TriggerExecuted_OrderCanceled is separate from IsCanceled and DateCanceled. A filter
			// combining them needs each getter.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.TriggerExecuted_OrderCanceled); }
		}

		/// <summary>Creates a new VendorOrderEntity.TriggerExecuted_OrderPaid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TriggerExecuted_OrderPaid
		{
			// TriggerExecuted_OrderPaid follows the same pattern as the other trigger getters.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.TriggerExecuted_OrderPaid); }
		}

		/// <summary>Creates a new VendorOrderEntity.TriggerExecuted_OrderShipped field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TriggerExecuted_OrderShipped
		{
			// TriggerExecuted_OrderShipped is the last getter that uses the explicit System.Enum
			// cast. The getters after it pass the member without that cast.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VendorOrderFieldIndex.TriggerExecuted_OrderShipped); }
		}
		#endregion
    
		/// <summary>Creates a new VendorOrderEntity.StorageLocation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StorageLocation
		{
			// Unlike the getters above, this one passes the enum member with no explicit
			// System.Enum cast. The compiler therefore picks the CreateField2 overload that fits a
			// VendorOrderFieldIndex argument directly, or converts the value implicitly.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VendorOrderFieldIndex.StorageLocation); }
		}

		/// <summary>Creates a new VendorOrderEntity.StorageLocationPrefix field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StorageLocationPrefix
		{
			// StorageLocationPrefix uses the same uncast call as StorageLocation. Adding a cast
			// here would change which CreateField2 overload the compiler considers.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VendorOrderFieldIndex.StorageLocationPrefix); }
		}

		/// <summary>Creates a new VendorOrderEntity.PickListDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PickListDBID
		{
			// PickListDBID, like the other DBID getters, supplies only a column. It sits with the
			// uncast getters placed after the region.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VendorOrderFieldIndex.PickListDBID); }
		}

		/// <summary>Creates a new VendorOrderEntity.Status field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Status
		{
			// The member name Status is used as it stands. It is a separate member from the
			// BaseValue status members listed earlier.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VendorOrderFieldIndex.Status); }
		}

		/// <summary>Creates a new VendorOrderEntity.ShippingOption field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingOption
		{
			// ShippingOption is the last getter. It uses the uncast call form shared by the five
			// getters that follow the region.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VendorOrderFieldIndex.ShippingOption); }
		}
	}
}
