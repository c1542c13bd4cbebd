using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System;
namespace ElviZa.Virtuemart_Users {
  [GeneratedCode("System.Xml", "4.6.1590.0"), Serializable, XmlType(Namespace="http://www.virtuemart.net/VM_Users/"), DesignerCategory("code"), DebuggerStepThrough()]
  public class Image : INotifyPropertyChanged {
    
    private string pathField;
    
    private string nameField;
    
    private string filenameField;
    
    private string encodingField;
    
    private string mimetypeField;

    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string path {
      get {
        return this.pathField;
      }
      set {
        if ((object.ReferenceEquals(this.pathField, value) != true)) {
          this.pathField = value;
          this.RaisePropertyChanged("path");
        }
      }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string name {
      get {
        return this.nameField;
      }
      set {
        if ((object.ReferenceEquals(this.nameField, value) != true)) {
          this.nameField = value;
          this.RaisePropertyChanged("name");
        }
      }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string filename {
      get {
        return this.filenameField;
      }
      set {
        if ((object.ReferenceEquals(this.filenameField, value) != true)) {
          this.filenameField = value;
          this.RaisePropertyChanged("filename");
        }
      }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string encoding {
      get {
        return this.encodingField;
      }
      set {
        if ((object.ReferenceEquals(this.encodingField, value) != true)) {
          this.encodingField = value;
          this.RaisePropertyChanged("encoding");
        }
      }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string mimetype {
      get {
        return this.mimetypeField;
      }
      set {
        if ((object.ReferenceEquals(this.mimetypeField, value) != true)) {
          this.mimetypeField = value;
          this.RaisePropertyChanged("mimetype");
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
