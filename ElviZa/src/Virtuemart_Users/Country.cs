using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System;
namespace ElviZa.Virtuemart_Users {
  [GeneratedCode("System.Xml", "4.6.1590.0"), Serializable, XmlType(Namespace="http://www.virtuemart.net/VM_Users/"), DesignerCategory("code"), DebuggerStepThrough()]
  public class Country : INotifyPropertyChanged {
    
    private string country_idField;
    
    private string virtuemart_worldzone_idField;
    
    private string country_nameField;
    
    private string country_3_codeField;
    
    private string country_2_codeField;
    
    private string publishedField;

    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string country_id {
      get {
        return this.country_idField;
      }
      set {
        if ((object.ReferenceEquals(this.country_idField, value) != true)) {
          this.country_idField = value;
          this.RaisePropertyChanged("country_id");
        }
      }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string virtuemart_worldzone_id {
      get {
        return this.virtuemart_worldzone_idField;
      }
      set {
        if ((object.ReferenceEquals(this.virtuemart_worldzone_idField, value) != true)) {
          this.virtuemart_worldzone_idField = value;
          this.RaisePropertyChanged("virtuemart_worldzone_id");
        }
      }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string country_name {
      get {
        return this.country_nameField;
      }
      set {
        if ((object.ReferenceEquals(this.country_nameField, value) != true)) {
          this.country_nameField = value;
          this.RaisePropertyChanged("country_name");
        }
      }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string country_3_code {
      get {
        return this.country_3_codeField;
      }
      set {
        if ((object.ReferenceEquals(this.country_3_codeField, value) != true)) {
          this.country_3_codeField = value;
          this.RaisePropertyChanged("country_3_code");
        }
      }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string country_2_code {
      get {
        return this.country_2_codeField;
      }
      set {
        if ((object.ReferenceEquals(this.country_2_codeField, value) != true)) {
          this.country_2_codeField = value;
          this.RaisePropertyChanged("country_2_code");
        }
      }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string published {
      get {
        return this.publishedField;
      }
      set {
        if ((object.ReferenceEquals(this.publishedField, value) != true)) {
          this.publishedField = value;
          this.RaisePropertyChanged("published");
        }
      }
    }
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
      PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
      if ((propertyChanged != null)) {
        propertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }
  }
}
