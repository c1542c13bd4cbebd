using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System;
namespace ElviZa.Virtuemart_Users {
  [GeneratedCode("System.Xml", "4.6.1590.0"), Serializable, XmlType(Namespace="http://www.virtuemart.net/VM_Users/"), DesignerCategory("code"), DebuggerStepThrough()]
  public class EmailParams : INotifyPropertyChanged {
    
    private string from_mailField;
    
    private string from_nameField;
    
    private string recipientField;
    
    private string subjectField;
    
    private string bodyField;
    
    private string altbodyField;
    
    private string modeField;
    
    private string ccField;
    
    private string bccField;
    
    private Image[] imagesField;
    
    private string attachmentField;
    
    private string replytoField;
    
    private string removeAttachmentOnFinishField;
    
    private byte[] attachValueField;

    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string from_mail {
      get {
        return this.from_mailField;
      }
      set {
        if ((object.ReferenceEquals(this.from_mailField, value) != true)) {
          this.from_mailField = value;
          this.RaisePropertyChanged("from_mail");
        }
      }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string from_name {
      get {
        return this.from_nameField;
      }
      set {
        if ((object.ReferenceEquals(this.from_nameField, value) != true)) {
          this.from_nameField = value;
          this.RaisePropertyChanged("from_name");
        }
      }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string recipient {
      get {
        return this.recipientField;
      }
      set {
        if ((object.ReferenceEquals(this.recipientField, value) != true)) {
          this.recipientField = value;
          this.RaisePropertyChanged("recipient");
        }
      }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string subject {
      get {
        return this.subjectField;
      }
      set {
        if ((object.ReferenceEquals(this.subjectField, value) != true)) {
          this.subjectField = value;
          this.RaisePropertyChanged("subject");
        }
      }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string body {
      get {
        return this.bodyField;
      }
      set {
        if ((object.ReferenceEquals(this.bodyField, value) != true)) {
          this.bodyField = value;
          this.RaisePropertyChanged("body");
        }
      }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string altbody {
      get {
        return this.altbodyField;
      }
      set {
        if ((object.ReferenceEquals(this.altbodyField, value) != true)) {
          this.altbodyField = value;
          this.RaisePropertyChanged("altbody");
        }
      }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string mode {
      get {
        return this.modeField;
      }
      set {
        if ((object.ReferenceEquals(this.modeField, value) != true)) {
          this.modeField = value;
          this.RaisePropertyChanged("mode");
        }
      }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string cc {
      get {
        return this.ccField;
      }
      set {
        if ((object.ReferenceEquals(this.ccField, value) != true)) {
          this.ccField = value;
          this.RaisePropertyChanged("cc");
        }
      }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string bcc {
      get {
        return this.bccField;
      }
      set {
        if ((object.ReferenceEquals(this.bccField, value) != true)) {
          this.bccField = value;
          this.RaisePropertyChanged("bcc");
        }
      }
    }
    
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem(IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public Image[] images {
      get {
        return this.imagesField;
      }
      set {
        if ((object.ReferenceEquals(this.imagesField, value) != true)) {
          this.imagesField = value;
          this.RaisePropertyChanged("images");
        }
      }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string attachment {
      get {
        return this.attachmentField;
      }
      set {
        if ((object.ReferenceEquals(this.attachmentField, value) != true)) {
          this.attachmentField = value;
          this.RaisePropertyChanged("attachment");
        }
      }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string replyto {
      get {
        return this.replytoField;
      }
      set {
        if ((object.ReferenceEquals(this.replytoField, value) != true)) {
          this.replytoField = value;
          this.RaisePropertyChanged("replyto");
        }
      }
    }
    
    [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string removeAttachmentOnFinish {
      get {
        return this.removeAttachmentOnFinishField;
      }
      set {
        if ((object.ReferenceEquals(this.removeAttachmentOnFinishField, value) != true)) {
          this.removeAttachmentOnFinishField = value;
          this.RaisePropertyChanged("removeAttachmentOnFinish");
        }
      }
    }
    
    [XmlElement(DataType="base64Binary", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public byte[] attachValue {
      get {
        return this.attachValueField;
      }
      set {
        if ((object.ReferenceEquals(this.attachValueField, value) != true)) {
          this.attachValueField = value;
          this.RaisePropertyChanged("attachValue");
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
