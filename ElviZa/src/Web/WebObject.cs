/*
 * Base class for the web-service data types. It places their XML in the service namespace and
 * routes string serialization through the Utils SerializeHelper. Through XmlAnyElement it also
 * keeps, in Any, any elements that a derived type does not map.
 */
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using Utils;

namespace ElviZa.Web {
  [XmlType(Namespace = "http://www.calretec.de/ws/")]
  [Remotesoft.Obfuscator(Obfuscate = false)]
  [Obfuscation(Exclude = true, Feature = "renaming", ApplyToMembers = true, StripAfterObfuscation = true)]
  public class WebObject {
    protected XmlElementCollection mAny;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public WebObject() {

    }

    /// <summary>
    /// The XML form of x_Obj, in the form the vendor service exchanges.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected string Serialize(object x_Obj) {
      return Utils.DataManipulation.SerializeHelper.ToString(x_Obj);
    }

    /// <summary>
    /// Returns an untyped object. WebMessage casts the result with as, so a type mismatch gives
    /// null and does not throw.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected object Deserialize(System.Type x_Type, string x_Xml) {
      return Utils.DataManipulation.SerializeHelper.FromString(x_Xml, x_Type);
    }

    [XmlAnyElement] public XmlElementCollection Any { [MethodImpl(MethodImplOptions.NoInlining)] get => mAny; [MethodImpl(MethodImplOptions.NoInlining)] set => mAny = value; }
  }
}
