using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace ElviZa.MagentoWebservice
{
	[GeneratedCode("System.Xml", "4.0.30319.233")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[Serializable]
	[SoapType(Namespace = "urn:Magento")]
	public class customerCustomerEntity
	{
		private int customer_idField;

		private bool customer_idFieldSpecified;

		[SoapIgnore]
		public bool customer_idSpecified {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.customer_idFieldSpecified;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.customer_idFieldSpecified = value;
			}
		}

		public int customer_id {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.customer_idField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.customer_idField = value;
			}
		}

		private string created_atField;

		public string created_at {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.created_atField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.created_atField = value;
			}
		}

		private string updated_atField;

		public string updated_at {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.updated_atField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.updated_atField = value;
			}
		}

		private string increment_idField;

		public string increment_id {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.increment_idField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.increment_idField = value;
			}
		}

		private int store_idField;

		private bool store_idFieldSpecified;

		[SoapIgnore]
		public bool store_idSpecified {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.store_idFieldSpecified;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.store_idFieldSpecified = value;
			}
		}

		public int store_id {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.store_idField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.store_idField = value;
			}
		}

		private int website_idField;

		private bool website_idFieldSpecified;

		[SoapIgnore]
		public bool website_idSpecified {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.website_idFieldSpecified;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.website_idFieldSpecified = value;
			}
		}

		public int website_id {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.website_idField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.website_idField = value;
			}
		}

		private string created_inField;

		public string created_in {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.created_inField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.created_inField = value;
			}
		}

		private string emailField;

		public string email {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.emailField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.emailField = value;
			}
		}

		private string firstnameField;

		public string firstname {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.firstnameField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.firstnameField = value;
			}
		}

		private string middlenameField;

		public string middlename {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.middlenameField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.middlenameField = value;
			}
		}

		private string lastnameField;

		public string lastname {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.lastnameField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.lastnameField = value;
			}
		}

		private int group_idField;

		private bool group_idFieldSpecified;

		[SoapIgnore]
		public bool group_idSpecified {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.group_idFieldSpecified;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.group_idFieldSpecified = value;
			}
		}

		public int group_id {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.group_idField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.group_idField = value;
			}
		}

		private string prefixField;

		public string prefix {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.prefixField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.prefixField = value;
			}
		}

		private string suffixField;

		public string suffix {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.suffixField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.suffixField = value;
			}
		}

		private string dobField;

		public string dob {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.dobField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.dobField = value;
			}
		}

		private string taxvatField;

		public string taxvat {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.taxvatField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.taxvatField = value;
			}
		}

		private bool confirmationField;

		private bool confirmationFieldSpecified;

		[SoapIgnore]
		public bool confirmationSpecified {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.confirmationFieldSpecified;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.confirmationFieldSpecified = value;
			}
		}

		public bool confirmation {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.confirmationField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.confirmationField = value;
			}
		}

		private string password_hashField;

		public string password_hash {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.password_hashField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.password_hashField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.0.30319.233")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[Serializable]
	[SoapType(Namespace = "urn:Magento")]
	public class complexFilter
	{
		private string keyField;

		public string key {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.keyField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.keyField = value;
			}
		}

		private associativeEntity valueField;

		public associativeEntity value {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.valueField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.valueField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.0.30319.233")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[Serializable]
	[SoapType(Namespace = "urn:Magento")]
	public class filters
	{
		private associativeEntity[] filterField;

		public associativeEntity[] filter {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.filterField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.filterField = value;
			}
		}

		private complexFilter[] complex_filterField;

		public complexFilter[] complex_filter {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.complex_filterField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.complex_filterField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.0.30319.233")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[Serializable]
	[SoapType(Namespace = "urn:Magento")]
	public class directoryRegionEntity
	{
		private string region_idField;

		public string region_id {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.region_idField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.region_idField = value;
			}
		}

		private string codeField;

		public string code {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.codeField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.codeField = value;
			}
		}

		private string nameField;

		public string name {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.nameField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.nameField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.0.30319.233")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[Serializable]
	[SoapType(Namespace = "urn:Magento")]
	public class directoryCountryEntity
	{
		private string country_idField;

		public string country_id {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.country_idField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.country_idField = value;
			}
		}

		private string iso2_codeField;

		public string iso2_code {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.iso2_codeField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.iso2_codeField = value;
			}
		}

		private string iso3_codeField;

		public string iso3_code {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.iso3_codeField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.iso3_codeField = value;
			}
		}

		private string nameField;

		public string name {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.nameField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.nameField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.0.30319.233")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[Serializable]
	[SoapType(Namespace = "urn:Magento")]
	public class magentoInfoEntity
	{
		private string magento_versionField;

		public string magento_version {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.magento_versionField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.magento_versionField = value;
			}
		}

		private string magento_editionField;

		public string magento_edition {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.magento_editionField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.magento_editionField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.0.30319.233")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[Serializable]
	[SoapType(Namespace = "urn:Magento")]
	public class storeEntity
	{
		private int store_idField;

		public int store_id {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.store_idField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.store_idField = value;
			}
		}

		private string codeField;

		public string code {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.codeField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.codeField = value;
			}
		}

		private int website_idField;

		public int website_id {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.website_idField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.website_idField = value;
			}
		}

		private int group_idField;

		public int group_id {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.group_idField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.group_idField = value;
			}
		}

		private string nameField;

		public string name {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.nameField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.nameField = value;
			}
		}

		private int sort_orderField;

		public int sort_order {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.sort_orderField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.sort_orderField = value;
			}
		}

		private int is_activeField;

		public int is_active {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.is_activeField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.is_activeField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.0.30319.233")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[Serializable]
	[SoapType(Namespace = "urn:Magento")]
	public class existsFaltureEntity
	{
		private string codeField;

		public string code {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.codeField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.codeField = value;
			}
		}

		private string messageField;

		public string message {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.messageField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.messageField = value;
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class endSessionCompletedEventArgs : AsyncCompletedEventArgs
	{

		private object[] results;

	    internal endSessionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
	        : base(exception, cancelled, userState)
	    {
	        this.results = results;
	    }

		public bool Result {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return true;
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class loginCompletedEventArgs : AsyncCompletedEventArgs
	{

		private object[] results;

	    internal loginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
	        : base(exception, cancelled, userState)
	    {
	        this.results = results;
	    }

		public string Result {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return null;
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class startSessionCompletedEventArgs : AsyncCompletedEventArgs
	{

		private object[] results;

	    internal startSessionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
	        : base(exception, cancelled, userState)
	    {
	        this.results = results;
	    }

		public string Result {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return null;
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class resourcesCompletedEventArgs : AsyncCompletedEventArgs
	{

		private object[] results;

	    internal resourcesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
	        : base(exception, cancelled, userState)
	    {
	        this.results = results;
	    }

		public apiEntity[] Result {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return null;
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class globalFaultsCompletedEventArgs : AsyncCompletedEventArgs
	{

		private object[] results;

	    internal globalFaultsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
	        : base(exception, cancelled, userState)
	    {
	        this.results = results;
	    }

		public existsFaltureEntity[] Result {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return null;
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class resourceFaultsCompletedEventArgs : AsyncCompletedEventArgs
	{

		private object[] results;

	    internal resourceFaultsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
	        : base(exception, cancelled, userState)
	    {
	        this.results = results;
	    }

		public existsFaltureEntity[] Result {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return null;
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class storeListCompletedEventArgs : AsyncCompletedEventArgs
	{

		private object[] results;

	    internal storeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
	        : base(exception, cancelled, userState)
	    {
	        this.results = results;
	    }

		public storeEntity[] Result {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return null;
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class storeInfoCompletedEventArgs : AsyncCompletedEventArgs
	{

		private object[] results;

	    internal storeInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
	        : base(exception, cancelled, userState)
	    {
	        this.results = results;
	    }

		public storeEntity Result {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return null;
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class magentoInfoCompletedEventArgs : AsyncCompletedEventArgs
	{

		private object[] results;

	    internal magentoInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
	        : base(exception, cancelled, userState)
	    {
	        this.results = results;
	    }

		public magentoInfoEntity Result {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return null;
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class directoryCountryListCompletedEventArgs : AsyncCompletedEventArgs
	{

		private object[] results;

	    internal directoryCountryListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
	        : base(exception, cancelled, userState)
	    {
	        this.results = results;
	    }

		public directoryCountryEntity[] Result {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return null;
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class directoryRegionListCompletedEventArgs : AsyncCompletedEventArgs
	{

		private object[] results;

	    internal directoryRegionListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
	        : base(exception, cancelled, userState)
	    {
	        this.results = results;
	    }

		public directoryRegionEntity[] Result {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return null;
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class customerCustomerListCompletedEventArgs : AsyncCompletedEventArgs
	{

		private object[] results;

	    internal customerCustomerListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
	        : base(exception, cancelled, userState)
	    {
	        this.results = results;
	    }

		public customerCustomerEntity[] Result {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return null;
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class customerCustomerCreateCompletedEventArgs : AsyncCompletedEventArgs
	{

		private object[] results;

	    internal customerCustomerCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
	        : base(exception, cancelled, userState)
	    {
	        this.results = results;
	    }

		public int Result {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return default(int);
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class customerCustomerInfoCompletedEventArgs : AsyncCompletedEventArgs
	{

		private object[] results;

	    internal customerCustomerInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
	        : base(exception, cancelled, userState)
	    {
	        this.results = results;
	    }

		public customerCustomerEntity Result {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return null;
			}
		}
	}
}
