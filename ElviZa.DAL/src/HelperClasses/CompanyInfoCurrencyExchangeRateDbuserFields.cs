using System.ComponentModel;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CompanyInfoEntity</summary>
	public class CompanyInfoFields
	{
		/// <summary>Creates a new CompanyInfoEntity.ID field instance</summary>
		public static EntityField2 ID				{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.ID);}}
		/// <summary>Creates a new CompanyInfoEntity.EnvironmentID field instance</summary>
		public static EntityField2 EnvironmentID		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.EnvironmentID);}}
		/// <summary>Creates a new CompanyInfoEntity.DbUserDBID field instance</summary>
		public static EntityField2 DbUserDBID		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.DbUserDBID);}}
		/// <summary>Creates a new CompanyInfoEntity.UseDefault field instance</summary>
		public static EntityField2 UseDefault		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.UseDefault);}}
		/// <summary>Creates a new CompanyInfoEntity.Company field instance</summary>
		public static EntityField2 Company		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.Company);}}
		/// <summary>Creates a new CompanyInfoEntity.Name field instance</summary>
		public static EntityField2 Name		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.Name);}}
		/// <summary>Creates a new CompanyInfoEntity.Street1 field instance</summary>
		public static EntityField2 Street1		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.Street1);}}
		/// <summary>Creates a new CompanyInfoEntity.Street2 field instance</summary>
		public static EntityField2 Street2		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.Street2);}}
		/// <summary>Creates a new CompanyInfoEntity.PostalCode field instance</summary>
		public static EntityField2 PostalCode		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.PostalCode);}}
		/// <summary>Creates a new CompanyInfoEntity.CityName field instance</summary>
		public static EntityField2 CityName		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.CityName);}}
		/// <summary>Creates a new CompanyInfoEntity.CountryBaseValue field instance</summary>
		public static EntityField2 CountryBaseValue		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.CountryBaseValue);}}
		/// <summary>Creates a new CompanyInfoEntity.CountryName field instance</summary>
		public static EntityField2 CountryName		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.CountryName);}}
		/// <summary>Creates a new CompanyInfoEntity.StateOrProvince field instance</summary>
		public static EntityField2 StateOrProvince		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.StateOrProvince);}}
		/// <summary>Creates a new CompanyInfoEntity.Fax field instance</summary>
		public static EntityField2 Fax		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.Fax);}}
		/// <summary>Creates a new CompanyInfoEntity.Phone field instance</summary>
		public static EntityField2 Phone		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.Phone);}}
		/// <summary>Creates a new CompanyInfoEntity.Email field instance</summary>
		public static EntityField2 Email		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.Email);}}
		/// <summary>Creates a new CompanyInfoEntity.Homepage field instance</summary>
		public static EntityField2 Homepage		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.Homepage);}}
		/// <summary>Creates a new CompanyInfoEntity.BankAccountOwner field instance</summary>
		public static EntityField2 BankAccountOwner		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.BankAccountOwner);}}
		/// <summary>Creates a new CompanyInfoEntity.BankName field instance</summary>
		public static EntityField2 BankName		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.BankName);}}
		/// <summary>Creates a new CompanyInfoEntity.BankAccountNr field instance</summary>
		public static EntityField2 BankAccountNr		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.BankAccountNr);}}
		/// <summary>Creates a new CompanyInfoEntity.BankCode field instance</summary>
		public static EntityField2 BankCode		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.BankCode);}}
		/// <summary>Creates a new CompanyInfoEntity.IBAN field instance</summary>
		public static EntityField2 IBAN		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.IBAN);}}
		/// <summary>Creates a new CompanyInfoEntity.BIC field instance</summary>
		public static EntityField2 BIC		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.BIC);}}
		/// <summary>Creates a new CompanyInfoEntity.LinkAGB field instance</summary>
		public static EntityField2 LinkAGB		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.LinkAGB);}}
		/// <summary>Creates a new CompanyInfoEntity.LinkShippingInfo field instance</summary>
		public static EntityField2 LinkShippingInfo		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.LinkShippingInfo);}}
		/// <summary>Creates a new CompanyInfoEntity.TaxAccountNr field instance</summary>
		public static EntityField2 TaxAccountNr		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.TaxAccountNr);}}
		/// <summary>Creates a new CompanyInfoEntity.SalesTaxAccountNr field instance</summary>
		public static EntityField2 SalesTaxAccountNr		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.SalesTaxAccountNr);}}
		/// <summary>Creates a new CompanyInfoEntity.CommercialRegisterNr field instance</summary>
		public static EntityField2 CommercialRegisterNr		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.CommercialRegisterNr);}}
		/// <summary>Creates a new CompanyInfoEntity.LogoImageDBID field instance</summary>
		public static EntityField2 LogoImageDBID		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CompanyInfoFieldIndex.LogoImageDBID);}}
		/// <summary>Creates a new CompanyInfoEntity.ERPCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ERPCode
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(CompanyInfoFieldIndex.ERPCode); }
		}

	}
	
	
	/// <summary>Field Creation Class for entity CurrencyExchangeRateEntity</summary>
	public class CurrencyExchangeRateFields
	{
		/// <summary>Creates a new CurrencyExchangeRateEntity.ID field instance</summary>
		public static EntityField2 ID				{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CurrencyExchangeRateFieldIndex.ID);}}
		/// <summary>Creates a new CurrencyExchangeRateEntity.RateDate field instance</summary>
		public static EntityField2 RateDate		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CurrencyExchangeRateFieldIndex.RateDate);}}
		/// <summary>Creates a new CurrencyExchangeRateEntity.CurrencyCode field instance</summary>
		public static EntityField2 CurrencyCode		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CurrencyExchangeRateFieldIndex.CurrencyCode);}}
		/// <summary>Creates a new CurrencyExchangeRateEntity.Rate field instance</summary>
		public static EntityField2 Rate		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(CurrencyExchangeRateFieldIndex.Rate);}}
	}
	
	
	/// <summary>Field Creation Class for entity DbuserEntity</summary>
	public class DbuserFields
	{
		/// <summary>Creates a new DbuserEntity.ID field instance</summary>
		public static EntityField2 ID				{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DbuserFieldIndex.ID);}}
		/// <summary>Creates a new DbuserEntity.EnvironmentID field instance</summary>
		public static EntityField2 EnvironmentID		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DbuserFieldIndex.EnvironmentID);}}
		/// <summary>Creates a new DbuserEntity.Description field instance</summary>
		public static EntityField2 Description		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DbuserFieldIndex.Description);}}
		/// <summary>Creates a new DbuserEntity.EBayUser field instance</summary>
		public static EntityField2 EBayUser		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DbuserFieldIndex.EBayUser);}}
		/// <summary>Creates a new DbuserEntity.EBayPassword field instance</summary>
		public static EntityField2 EBayPassword		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DbuserFieldIndex.EBayPassword);}}
		/// <summary>Creates a new DbuserEntity.EBayUserDBID field instance</summary>
		public static EntityField2 EBayUserDBID		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DbuserFieldIndex.EBayUserDBID);}}
		/// <summary>Creates a new DbuserEntity.ApiTokenBasevalue field instance</summary>
		public static EntityField2 ApiTokenBasevalue		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DbuserFieldIndex.ApiTokenBasevalue);}}
		/// <summary>Creates a new DbuserEntity.TokenCreateDate field instance</summary>
		public static EntityField2 TokenCreateDate		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DbuserFieldIndex.TokenCreateDate);}}
		/// <summary>Creates a new DbuserEntity.TokenExpirationDate field instance</summary>
		public static EntityField2 TokenExpirationDate		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DbuserFieldIndex.TokenExpirationDate);}}
		/// <summary>Creates a new DbuserEntity.TokenSecret field instance</summary>
		public static EntityField2 TokenSecret		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DbuserFieldIndex.TokenSecret);}}
		/// <summary>Creates a new DbuserEntity.TokenSecretCreateDate field instance</summary>
		public static EntityField2 TokenSecretCreateDate		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DbuserFieldIndex.TokenSecretCreateDate);}}
		/// <summary>Creates a new DbuserEntity.AuthType field instance</summary>
		public static EntityField2 AuthType		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DbuserFieldIndex.AuthType);}}
		/// <summary>Creates a new DbuserEntity.MustReAuthenticate field instance</summary>
		public static EntityField2 MustReAuthenticate		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DbuserFieldIndex.MustReAuthenticate);}}
		/// <summary>Creates a new DbuserEntity.UserSourceType field instance</summary>
		public static EntityField2 UserSourceType		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DbuserFieldIndex.UserSourceType);}}
		/// <summary>Creates a new DbuserEntity.IsDeleted field instance</summary>
		public static EntityField2 IsDeleted		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DbuserFieldIndex.IsDeleted);}}
		/// <summary>Creates a new DbuserEntity.AdditionalData field instance</summary>
		public static EntityField2 AdditionalData		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DbuserFieldIndex.AdditionalData);}}
		/// <summary>Creates a new DbuserEntity.LastUpdate field instance</summary>
		public static EntityField2 LastUpdate		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DbuserFieldIndex.LastUpdate);}}
		/// <summary>Creates a new DbuserEntity.LastModified field instance</summary>
		public static EntityField2 LastModified		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DbuserFieldIndex.LastModified);}}
		/// <summary>Creates a new DbuserEntity.EbaySellerRating field instance</summary>
		public static EntityField2 EbaySellerRating		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DbuserFieldIndex.EbaySellerRating);}}
		/// <summary>Creates a new DbuserEntity.EBayPaymentProcessEnabled field instance</summary>
		public static EntityField2 EBayPaymentProcessEnabled		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DbuserFieldIndex.EBayPaymentProcessEnabled);}}
		/// <summary>Creates a new DbuserEntity.EBayPaymentProcessData field instance</summary>
		public static EntityField2 EBayPaymentProcessData		{ get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DbuserFieldIndex.EBayPaymentProcessData);}}
		/// <summary>Creates a new DbuserEntity.PreferencesFlags field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PreferencesFlags
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(DbuserFieldIndex.PreferencesFlags); }
		}

		/// <summary>Creates a new DbuserEntity.IsMaster field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsMaster
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(DbuserFieldIndex.IsMaster); }
		}

		/// <summary>Creates a new DbuserEntity.ApiEnabled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApiEnabled
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(DbuserFieldIndex.ApiEnabled); }
		}

		/// <summary>Creates a new DbuserEntity.IsDummyUser field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDummyUser
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(DbuserFieldIndex.IsDummyUser); }
		}

		/// <summary>Creates a new DbuserEntity.SearchSiteId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SearchSiteId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(DbuserFieldIndex.SearchSiteId); }
		}

		/// <summary>Creates a new DbuserEntity.EbaySystemId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbaySystemId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(DbuserFieldIndex.EbaySystemId); }
		}

	}
}
