namespace ElviZa.Magento_1_4_Webservice {
	using System.Xml.Serialization;
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
	public class salesOrderAddressEntity : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string increment_idField;
		
		private string parent_idField;
		
		private string created_atField;
		
		private string updated_atField;
		
		private string is_activeField;
		
		private string address_typeField;
		
		private string firstnameField;
		
		private string lastnameField;
		
		private string companyField;
		
		private string streetField;
		
		private string cityField;
		
		private string regionField;
		
		private string postcodeField;
		
		private string country_idField;
		
		private string telephoneField;
		
		private string faxField;
		
		private string region_idField;
		
		private string address_idField;
		
		private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
		
		public string increment_id {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string parent_id {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string created_at {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string updated_at {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string is_active {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string address_type {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string firstname {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string lastname {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string company {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string street {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string city {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string region {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string postcode {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string country_id {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string telephone {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string fax {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string region_id {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string address_id {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			add {
			}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			remove {
			}
		}
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName) {
		}
	}
}
