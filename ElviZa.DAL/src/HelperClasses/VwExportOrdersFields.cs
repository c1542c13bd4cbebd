/*
 * Exposes one static property per field of VwExportOrdersEntity, and each property returns an
 * LLBLGen Pro EntityField2 built from the model's field metadata. Every getter follows the same
 * path. It fetches the model info provider from ModelInfoProviderSingleton.GetInstance and casts
 * it to IFieldInfoProvider. It then passes the matching VwExportOrdersFieldIndex member, boxed as
 * System.Enum, to CreateField2. The class has no fields or state of its own, so nothing is cached
 * and every property read repeats the whole lookup. The getters differ only in the enum member
 * they pass, so the property name and its index member must stay paired.
 */
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VwExportOrdersEntity</summary>
	public class VwExportOrdersFields
	{
		/// <summary>Creates a new VwExportOrdersEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Each read of ID runs the full chain again: GetInstance, the cast, then CreateField2
			// with VwExportOrdersFieldIndex.ID. A caller that needs the field several times can
			// keep the returned object in a local variable instead of reading the property again.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.ID); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.OrderId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderId
		{
			// The cast to IFieldInfoProvider is an explicit interface cast checked at run time. If
			// the object from GetInstance did not implement that interface, this getter would
			// throw InvalidCastException instead of returning a field.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.OrderId); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.OrderTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderTime
		{
			// The (System.Enum) cast boxes the VwExportOrdersFieldIndex value so that it fits
			// CreateField2's Enum-typed argument. That argument, here OrderTime, is the only input
			// that tells this getter apart from the others.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.OrderTime); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.OrderStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderStatus
		{
			// Passing a different member, for example OrderId where OrderStatus belongs, would
			// still compile and would hand back the other field. The compiler cannot catch a
			// mispaired getter.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.OrderStatus); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.OrderCurrency field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderCurrency
		{
			// OrderCurrency is tied by name to VwExportOrdersFieldIndex.OrderCurrency. Renaming
			// either side means renaming the other so the two stay paired.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.OrderCurrency); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.AdjustmentAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdjustmentAmount
		{
			// The class does not store the created field anywhere, so two reads of
			// AdjustmentAmount go through GetInstance and CreateField2 separately.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.AdjustmentAmount); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.SubTotal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SubTotal
		{
			// SubTotal, TotalCost and ShippingCost each get their own index member. This class
			// does no arithmetic between amounts; it only returns field descriptors, and any
			// totals come from the stored data.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.SubTotal); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.TotalCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalCost
		{
			// TotalCost is read straight through CreateField2 with its own index member. Nothing
			// here derives it from SubTotal or ShippingCost.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.TotalCost); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.ShippingCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingCost
		{
			// ShippingCost and ActualShippingCosts are separate index members, so one cannot stand
			// in for the other.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.ShippingCost); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.TotalShippingHanldingCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalShippingHanldingCost
		{
			// TotalShippingHanldingCost must match the enum member name exactly as spelled. If
			// only one side is renamed, the build breaks instead of picking the wrong field.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.TotalShippingHanldingCost); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.AmountPaid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmountPaid
		{
			// AmountPaid uses the same provider cast and CreateField2 call as every sibling; only
			// the index member differs.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.AmountPaid); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.BuyerDbID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BuyerDbID
		{
			// BuyerDbID and BuyerUserId point at two distinct index members. Swapping them
			// compiles but returns the other field.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.BuyerDbID); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.BuyerUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BuyerUserId
		{
			// BuyerUserId is resolved through the shared singleton on every access, with no
			// per-class cache in between.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.BuyerUserId); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.AppNotes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppNotes
		{
			// AppNotes follows the common pattern. The returned EntityField2 is the object LLBLGen
			// Pro uses to refer to this field in predicates and sort clauses.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.AppNotes); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.AppShippingDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppShippingDate
		{
			// AppShippingDate, AppShippingCarrier and AppShippingTrackingNumber are three separate
			// members. Each getter must keep its own index.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.AppShippingDate); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.AppShippingCarrier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppShippingCarrier
		{
			// AppShippingCarrier and ShippingCarrierUsed further down are distinct index members,
			// not aliases of one field.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.AppShippingCarrier); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.AppShippingTrackingNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppShippingTrackingNumber
		{
			// AppShippingTrackingNumber is resolved by index alone. The property name itself plays
			// no part in which field CreateField2 builds.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.AppShippingTrackingNumber); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.DbUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DbUserID
		{
			// DbUserID has its own index member, separate from BuyerDbID and BuyerUserId above.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.DbUserID); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.EnvID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvID
		{
			// EnvID is passed to CreateField2 like the rest. The getter takes no arguments, so it
			// cannot vary the field by caller context.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.EnvID); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.AppOrderConfirmationSent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppOrderConfirmationSent
		{
			// AppOrderConfirmationSent, AppPaymentConfirmationSent and AppShippingConfirmationSent
			// each map one to one to their own index members.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.AppOrderConfirmationSent); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.AppPaymentConfirmationSent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppPaymentConfirmationSent
		{
			// The getter for AppPaymentConfirmationSent is independent of AppPaymentReceived
			// below, even though the names share a prefix.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.AppPaymentConfirmationSent); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.AppShippingConfirmationSent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppShippingConfirmationSent
		{
			// AppShippingConfirmationSent is built fresh from the provider on each read, exactly
			// like the neighbouring confirmation getters.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.AppShippingConfirmationSent); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.AppReminderLevel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppReminderLevel
		{
			// AppReminderLevel and AppLastRemind are separate members. This class does not relate
			// one value to the other.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.AppReminderLevel); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.AppPaid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppPaid
		{
			// AppPaid and AppPaymentReceived have separate index members, so a field descriptor
			// for one never describes the other.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.AppPaid); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.AppShipped field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppShipped
		{
			// AppShipped follows the shared pattern. If GetInstance returned null, the cast would
			// pass and the CreateField2 call would throw NullReferenceException.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.AppShipped); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.AppPaymentReceived field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppPaymentReceived
		{
			// AppPaymentReceived uses its own index member. The PaymentReceivedYear,
			// PaymentReceivedQuarter and PaymentReceivedMonth getters below are not computed from
			// it here.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.AppPaymentReceived); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.AppOrderProcessingState field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppOrderProcessingState
		{
			// AppOrderProcessingState is handed to CreateField2 as a boxed enum. No value checking
			// happens in this class; it only selects the field.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.AppOrderProcessingState); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.OrderNr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNr
		{
			// OrderNr and OrderId are distinct index members, so code sorting or filtering on one
			// must ask for that one by name.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.OrderNr); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.AppLastRemind field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppLastRemind
		{
			// AppLastRemind is resolved per access. Holding the returned EntityField2 avoids
			// repeating the singleton lookup in a loop.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.AppLastRemind); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.AppShippingDiscountOption field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppShippingDiscountOption
		{
			// AppShippingDiscountOption maps straight to its index member with no extra logic.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.AppShippingDiscountOption); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.SiteId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiteId
		{
			// SiteId follows the shared pattern. The only per-getter input is
			// VwExportOrdersFieldIndex.SiteId.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.SiteId); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.Approved field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Approved
		{
			// Approved, Archived and Flag further down are each separate index members; none is
			// derived from another in this class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.Approved); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.PaymentMethodUsed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentMethodUsed
		{
			// PaymentMethodUsed and UsedPaymentType below point at two different index members and
			// must not be swapped when copying a getter.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.PaymentMethodUsed); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.Email field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email
		{
			// Email and Email1 further down are two different index members. Using one where the
			// other is meant compiles and returns the other field.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.Email); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.ShipAddressName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressName
		{
			// The ShipAddress* getters form a parallel set with the RegAddress* getters. Copying
			// one into the other set requires changing both the prefix of the index member and the
			// property name.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.ShipAddressName); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.ShipAddressCompany field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressCompany
		{
			// ShipAddressCompany passes its own member. Passing RegAddressCompany here would still
			// compile.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.ShipAddressCompany); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.ShipAddressPhone field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressPhone
		{
			// ShipAddressPhone is resolved through CreateField2 in the same way as each other
			// address field.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.ShipAddressPhone); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.ShipAddressStreet1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressStreet1
		{
			// ShipAddressStreet1 and ShipAddressStreet2 differ only by the numeric suffix, and
			// that suffix must match between property and index member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.ShipAddressStreet1); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.ShipAddressStreet2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressStreet2
		{
			// ShipAddressStreet2 uses the member ending in 2. The digit is the only thing
			// separating it from the Street1 getter above.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.ShipAddressStreet2); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.ShipAddressCityName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressCityName
		{
			// ShipAddressCityName follows the common path of singleton, interface cast and
			// CreateField2.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.ShipAddressCityName); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.ShipAddressStateOrProvince field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressStateOrProvince
		{
			// ShipAddressStateOrProvince maps one to one to its index member, with no fallback
			// when the value is absent.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.ShipAddressStateOrProvince); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.ShipAddressCountry field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressCountry
		{
			// ShipAddressCountry and ShipAddressCountryName are separate members. This class does
			// not look one up from the other.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.ShipAddressCountry); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.ShipAddressCountryName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressCountryName
		{
			// ShipAddressCountryName is its own field descriptor. Nothing here derives it from
			// ShipAddressCountry.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.ShipAddressCountryName); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.ShipAddressPostalCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressPostalCode
		{
			// ShipAddressPostalCode uses the same boxed enum argument as its siblings.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.ShipAddressPostalCode); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.RegAddressName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RegAddressName
		{
			// RegAddressName begins the RegAddress* set that mirrors the ShipAddress* getters
			// above. RegAddressFullname and RegAddressFirstname are further separate members.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.RegAddressName); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.RegAddressCompany field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RegAddressCompany
		{
			// RegAddressCompany takes the Reg-prefixed member. Crossing it with ShipAddressCompany
			// would go unnoticed by the compiler.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.RegAddressCompany); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.RegAddressPhone field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RegAddressPhone
		{
			// RegAddressPhone resolves through CreateField2 with no caching in this class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.RegAddressPhone); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.RegAddressStreet1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RegAddressStreet1
		{
			// RegAddressStreet1 pairs with the member ending in 1, the same rule as the
			// ShipAddressStreet getters.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.RegAddressStreet1); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.RegAddressStreet2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RegAddressStreet2
		{
			// RegAddressStreet2 differs from the Street1 getter above only in the index member's
			// suffix.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.RegAddressStreet2); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.RegAddressCityName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RegAddressCityName
		{
			// RegAddressCityName follows the shared pattern unchanged.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.RegAddressCityName); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.RegAddressStateOrProvince field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RegAddressStateOrProvince
		{
			// RegAddressStateOrProvince passes its own member and returns whatever CreateField2
			// builds for it.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.RegAddressStateOrProvince); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.RegAddressCountry field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RegAddressCountry
		{
			// RegAddressCountry and RegAddressCountryName are independent members, mirroring the
			// shipping pair.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.RegAddressCountry); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.RegAddressCountryName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RegAddressCountryName
		{
			// RegAddressCountryName is not computed from RegAddressCountry here; it has its own
			// index.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.RegAddressCountryName); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.RegAddressPostalCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RegAddressPostalCode
		{
			// RegAddressPostalCode passes its own index member, like the other Reg-prefixed
			// getters.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.RegAddressPostalCode); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.AddressID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AddressID
		{
			// AddressID, ShippingAddressID, BillingAddressDBID and PayPalAddressDBID are four
			// separate members. Each getter must keep its own.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.AddressID); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.Archived field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Archived
		{
			// Archived follows the shared pattern. The getter does not filter on the value; it
			// only supplies the field.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.Archived); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.Flag field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Flag
		{
			// Flag is selected by index alone, with the same cast chain as every other property.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.Flag); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.FeedbackLeft field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FeedbackLeft
		{
			// FeedbackLeft and FeedbackReceived point at different index members and must not be
			// interchanged.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.FeedbackLeft); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.FeedbackReceived field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FeedbackReceived
		{
			// FeedbackReceived resolves through the singleton on each read, like its FeedbackLeft
			// neighbour.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.FeedbackReceived); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.AppFeedbackReminderSent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppFeedbackReminderSent
		{
			// AppFeedbackReminderSent has its own index, separate from AppReminderLevel and
			// AppLastRemind.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.AppFeedbackReminderSent); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.InvoiceNr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceNr
		{
			// InvoiceNr and CreditNoteNr below are distinct members. Code asking for one never
			// receives the other from this class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.InvoiceNr); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.CustomField1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomField1
		{
			// CustomField1 through CustomField8 are eight numbered getters. Each digit must match
			// the digit of the index member it passes.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.CustomField1); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.CustomField2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomField2
		{
			// CustomField2 passes the member ending in 2. Copying the CustomField1 getter without
			// changing the digit would return field 1 under this name.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.CustomField2); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.CustomField3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomField3
		{
			// CustomField3 follows the numbered pattern. CustomField4 to CustomField8 continue
			// further down, after other fields.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.CustomField3); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.VatAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatAmount
		{
			// VatAmount is only a field descriptor. Any VAT calculation happens outside this
			// class, which does no arithmetic.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.VatAmount); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.Summary field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Summary
		{
			// Summary is resolved by its own index member with the usual cast chain.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.Summary); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.VatPercentShippingCosts field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatPercentShippingCosts
		{
			// VatPercentShippingCosts and VatPercentShippingCostsOptions below are separate
			// members, not one value with a default.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.VatPercentShippingCosts); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.ShippingCarrierUsed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingCarrierUsed
		{
			// ShippingCarrierUsed and ShippingTypeUsed are two different members, each with its
			// own getter.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.ShippingCarrierUsed); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.ShippingTypeUsed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingTypeUsed
		{
			// ShippingTypeUsed follows the shared pattern and passes only its enum member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.ShippingTypeUsed); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.OrderType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderType
		{
			// OrderType has its own index, separate from OrderStatus and OrderSourceText.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.OrderType); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.UsedPaymentType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsedPaymentType
		{
			// UsedPaymentType is distinct from PaymentMethodUsed above. Both exist as separate
			// index members.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.UsedPaymentType); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.COD_Amount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 COD_Amount
		{
			// COD_Amount keeps its underscore, which must match the index member name exactly.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.COD_Amount); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.COD_Currency field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 COD_Currency
		{
			// COD_Currency is a separate member from OrderCurrency. The two are not
			// interchangeable here.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.COD_Currency); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.RegAddressFirstname field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RegAddressFirstname
		{
			// RegAddressFirstname belongs to the Reg-prefixed set but sits apart from it in member
			// order. Its pairing is still by name only.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.RegAddressFirstname); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.Salutation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Salutation
		{
			// Salutation follows the common getter path unchanged.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.Salutation); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.Firstname field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Firstname
		{
			// Firstname and RegAddressFirstname are two different index members; the unprefixed
			// one is not an alias.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.Firstname); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.IsCanceled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCanceled
		{
			// IsCanceled and DateCanceled further down are separate members. This class does not
			// derive one from the other.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.IsCanceled); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.Weight field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Weight
		{
			// Weight is resolved by index like every other field, with no unit handling in this
			// class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.Weight); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.ShippingAddressID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingAddressID
		{
			// ShippingAddressID is distinct from AddressID above, so each needs its own getter and
			// index member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.ShippingAddressID); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.BillingAddressDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillingAddressDBID
		{
			// BillingAddressDBID passes its own member. The DBID casing must match the enum member
			// exactly.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.BillingAddressDBID); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.PayPalAddressDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PayPalAddressDBID
		{
			// PayPalAddressDBID follows the same pattern as BillingAddressDBID above, with its own
			// index member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.PayPalAddressDBID); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.BankCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BankCode
		{
			// BankCode, BankAccountNr, BankAccountOwner and Bankname are four separate members,
			// each with its own getter.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.BankCode); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.BankAccountNr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BankAccountNr
		{
			// BankAccountNr is selected by index alone. The getter neither reads nor formats the
			// value.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.BankAccountNr); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.BankAccountOwner field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BankAccountOwner
		{
			// BankAccountOwner resolves through CreateField2 on every access.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.BankAccountOwner); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.InvoiceDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceDate
		{
			// InvoiceDate is its own field. The InvoiceYear, InvoiceQuarter and InvoiceMonth
			// getters below are separate members and are not computed from it here.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.InvoiceDate); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.VatPercentShippingCostsOptions field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatPercentShippingCostsOptions
		{
			// VatPercentShippingCostsOptions differs from VatPercentShippingCosts only by its
			// suffix, so the index member must carry that suffix too.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.VatPercentShippingCostsOptions); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.ExternalRefCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalRefCode
		{
			// ExternalRefCode follows the shared pattern with its own index member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.ExternalRefCode); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.Email1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email1
		{
			// Email1 is a separate index member from Email above. Using the wrong one still
			// compiles.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.Email1); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.ActualShippingCosts field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActualShippingCosts
		{
			// ActualShippingCosts is distinct from ShippingCost above; each has its own index
			// member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.ActualShippingCosts); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.IsBackOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsBackOrder
		{
			// IsBackOrder resolves by index with the usual provider cast.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.IsBackOrder); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.Bankname field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Bankname
		{
			// Bankname uses its own member, matching the lowercase n exactly as written.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.Bankname); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.PaymentFees field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentFees
		{
			// PaymentFees is returned as a field descriptor only; no fee logic lives here.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.PaymentFees); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.CustomField4 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomField4
		{
			// CustomField4 resumes the numbered CustomField set after the gap above. Its digit
			// must match its index member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.CustomField4); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.CustomField5 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomField5
		{
			// CustomField5 passes the member ending in 5, following the same rule as the rest of
			// the set.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.CustomField5); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.CustomField6 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomField6
		{
			// CustomField6 follows the numbered pattern unchanged.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.CustomField6); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.CustomField7 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomField7
		{
			// CustomField7 maps to the member ending in 7.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.CustomField7); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.CustomField8 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomField8
		{
			// CustomField8 is the highest numbered CustomField getter in this class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.CustomField8); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.IsCreditNote field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCreditNote
		{
			// IsCreditNote and CreditNoteNr are separate members. This class does not link the
			// flag to the number.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.IsCreditNote); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.CreditNoteNr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreditNoteNr
		{
			// CreditNoteNr passes its own index member, distinct from InvoiceNr.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.CreditNoteNr); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.ExternalCustomerNr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalCustomerNr
		{
			// ExternalCustomerNr and CustomerNr below are two different members; swapping them
			// compiles silently.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.ExternalCustomerNr); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.CustomerNr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerNr
		{
			// CustomerNr follows the shared getter path unchanged.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.CustomerNr); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.ShippingPackageCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingPackageCount
		{
			// ShippingPackageCount is resolved by index. The getter does no range checking on the
			// stored count.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.ShippingPackageCount); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.IsReadyForShipping field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsReadyForShipping
		{
			// IsReadyForShipping has its own member, separate from AppShipped and the other
			// shipping flags.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.IsReadyForShipping); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.InvoiceYear field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceYear
		{
			// InvoiceYear, InvoiceQuarter and InvoiceMonth each have their own index member.
			// Nothing in this class computes them from InvoiceDate.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.InvoiceYear); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.InvoiceQuarter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceQuarter
		{
			// InvoiceQuarter is a separate field descriptor, not derived from InvoiceMonth here.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.InvoiceQuarter); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.InvoiceMonth field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceMonth
		{
			// InvoiceMonth follows the same pattern as the year and quarter getters above it.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.InvoiceMonth); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.PaymentReceivedYear field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentReceivedYear
		{
			// PaymentReceivedYear begins a second year, quarter and month trio that parallels the
			// invoice set. Each member must stay with its own getter.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.PaymentReceivedYear); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.PaymentReceivedQuarter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentReceivedQuarter
		{
			// PaymentReceivedQuarter passes its own member. Swapping it with InvoiceQuarter would
			// compile and return the invoice field.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.PaymentReceivedQuarter); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.PaymentReceivedMonth field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentReceivedMonth
		{
			// PaymentReceivedMonth closes the payment trio with its own index member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.PaymentReceivedMonth); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.VatPercentAdjustmentAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatPercentAdjustmentAmount
		{
			// VatPercentAdjustmentAmount is a separate member from AdjustmentAmount above.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.VatPercentAdjustmentAmount); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.Username field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Username
		{
			// Username is resolved through the shared provider, like every other getter.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.Username); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.OrderSourceText field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderSourceText
		{
			// OrderSourceText has its own index member and follows the common pattern.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.OrderSourceText); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.ShipAddressFullname field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipAddressFullname
		{
			// ShipAddressFullname is its own member. This class does not build it from
			// ShipAddressName or Firstname.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.ShipAddressFullname); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.RegAddressFullname field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RegAddressFullname
		{
			// RegAddressFullname mirrors ShipAddressFullname for the Reg-prefixed set, with its
			// own index member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.RegAddressFullname); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.DateCanceled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateCanceled
		{
			// DateCanceled is distinct from IsCanceled, and each keeps its own getter.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.DateCanceled); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.Option1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Option1
		{
			// Option1 through Option6 are six numbered getters whose digit must match the index
			// member's digit.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.Option1); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.Option2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Option2
		{
			// Option2 passes the member ending in 2, following the numbered rule.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.Option2); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.Option3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Option3
		{
			// Option3 follows the same numbered pattern.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.Option3); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.Option4 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Option4
		{
			// Option4 maps to the member ending in 4.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.Option4); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.Option5 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Option5
		{
			// Option5 maps to the member ending in 5.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.Option5); }
		}


		/// <summary>Creates a new VwExportOrdersEntity.Option6 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Option6
		{
			// Option6 is the last property in the class. Exposing another field means adding a
			// getter in this same pattern together with a matching VwExportOrdersFieldIndex
			// member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)VwExportOrdersFieldIndex.Option6); }
		}
	}
}
