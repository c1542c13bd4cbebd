using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System;
namespace ElviZa.Virtuemart_Users {
  [GeneratedCode("System.Xml", "4.6.1590.0"), Serializable, XmlType(Namespace="http://www.virtuemart.net/VM_Users/"), DesignerCategory("code"), DebuggerStepThrough()]
  public class AuthGroup : INotifyPropertyChanged {
    
    private string group_idField;
    
    private string vendor_idField;
    
    private string group_nameField;
    
    private string group_levelField;
    
    private string orderingField;
    
    private string sharedField;
    
    private string publishedField;

    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string group_id {
      get {
        return this.group_idField;
      }
      set {
        if ((object.ReferenceEquals(this.group_idField, value) != true)) {
          this.group_idField = value;
          this.RaisePropertyChanged("group_id");
        }
      }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string vendor_id {
      get {
        return this.vendor_idField;
      }
      set {
        if ((object.ReferenceEquals(this.vendor_idField, value) != true)) {
          this.vendor_idField = value;
          this.RaisePropertyChanged("vendor_id");
        }
      }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string group_name {
      get {
        return this.group_nameField;
      }
      set {
        if ((object.ReferenceEquals(this.group_nameField, value) != true)) {
          this.group_nameField = value;
          this.RaisePropertyChanged("group_name");
        }
      }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string group_level {
      get {
        return this.group_levelField;
      }
      set {
        if ((object.ReferenceEquals(this.group_levelField, value) != true)) {
          this.group_levelField = value;
          this.RaisePropertyChanged("group_level");
        }
      }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ordering {
      get {
        return this.orderingField;
      }
      set {
        if ((object.ReferenceEquals(this.orderingField, value) != true)) {
          this.orderingField = value;
          this.RaisePropertyChanged("ordering");
        }
      }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string shared {
      get {
        return this.sharedField;
      }
      set {
        if ((object.ReferenceEquals(this.sharedField, value) != true)) {
          this.sharedField = value;
          this.RaisePropertyChanged("shared");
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
