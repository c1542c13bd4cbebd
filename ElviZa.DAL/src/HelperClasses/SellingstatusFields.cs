/*
 * Provides static accessors that return ORM field objects for the selling status entity, one per
 * column, so query, filter and sort code can name its columns. Each getter follows one path:
 * ModelInfoProviderSingleton.GetInstance() supplies the shared provider, which is cast to
 * IFieldInfoProvider and asked through CreateField2 for the field matching a
 * SellingstatusFieldIndex member. The class stores nothing, so every read repeats both calls and
 * reads can happen in any order.
 */
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SellingstatusEntity</summary>
	public class SellingstatusFields
	{
		/// <summary>Creates a new SellingstatusFields.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// The explicit cast is checked at run time; if the provider object lacked
			// IFieldInfoProvider, the first property read would throw InvalidCastException. Which
			// field comes back depends solely on the enum member passed.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.SellingstatusFieldIndex.ID); }
		}

		/// <summary>Creates a new SellingstatusFields.EnvironmentID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvironmentID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.SellingstatusFieldIndex.EnvironmentID); }
		}

		/// <summary>Creates a new SellingstatusFields.SiteID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiteID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.SellingstatusFieldIndex.SiteID); }
		}

		/// <summary>Creates a new SellingstatusFields.ItemDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemDBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.SellingstatusFieldIndex.ItemDBID); }
		}

		/// <summary>Creates a new SellingstatusFields.ItemID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemID
		{
			// ItemDBID and ItemID are distinct columns with distinct indices; picking the wrong
			// property yields the other column's field without any error here.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.SellingstatusFieldIndex.ItemID); }
		}

		/// <summary>Creates a new SellingstatusFields.BidCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BidCount
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.SellingstatusFieldIndex.BidCount); }
		}

		/// <summary>Creates a new SellingstatusFields.BidIncrement field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BidIncrement
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.SellingstatusFieldIndex.BidIncrement); }
		}

		/// <summary>Creates a new SellingstatusFields.ConvertedCurrentPrice field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ConvertedCurrentPrice
		{
			// ConvertedCurrentPrice and CurrentPrice are separate fields; this class does no
			// currency work and does not relate the two values.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.SellingstatusFieldIndex.ConvertedCurrentPrice); }
		}

		/// <summary>Creates a new SellingstatusFields.CurrentPrice field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrentPrice
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.SellingstatusFieldIndex.CurrentPrice); }
		}

		/// <summary>Creates a new SellingstatusFields.HighBidderDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HighBidderDBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.SellingstatusFieldIndex.HighBidderDBID); }
		}

		/// <summary>Creates a new SellingstatusFields.HighBidderUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HighBidderUserID
		{
			// HighBidderDBID and HighBidderUserID are likewise separate columns, each reached only
			// through its own index, so filters must choose the one that matches the value being
			// compared.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.SellingstatusFieldIndex.HighBidderUserID); }
		}

		/// <summary>Creates a new SellingstatusFields.LeadCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LeadCount
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.SellingstatusFieldIndex.LeadCount); }
		}

		/// <summary>Creates a new SellingstatusFields.MinimumToBid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MinimumToBid
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.SellingstatusFieldIndex.MinimumToBid); }
		}

		/// <summary>Creates a new SellingstatusFields.QuantitySold field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QuantitySold
		{
			// No result is stored, so two reads of this property make two CreateField2 calls; keep
			// the returned reference if the same field object is needed twice in a query.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.SellingstatusFieldIndex.QuantitySold); }
		}

		/// <summary>Creates a new SellingstatusFields.ReserveMetBasevalue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReserveMetBasevalue
		{
			// The getter returns the field as the model describes it; no conversion of the stored
			// value happens in this class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.SellingstatusFieldIndex.ReserveMetBasevalue); }
		}

		/// <summary>Creates a new SellingstatusFields.SecondChanceEligibleBasevalue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecondChanceEligibleBasevalue
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.SellingstatusFieldIndex.SecondChanceEligibleBasevalue); }
		}

		/// <summary>Creates a new SellingstatusFields.Ts field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ts
		{
			// Ts is the final column getter. Like the rest, it does nothing beyond the provider
			// lookup, so its type and mapping come entirely from the model data for
			// SellingstatusFieldIndex.Ts.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.SellingstatusFieldIndex.Ts); }
		}



	
		/// <summary>CTor</summary>
		public SellingstatusFields()
		{
		}
	}
}
