/*
 * Wraps a WebObjectContainer for exchange with a web service. Incoming text is decrypted with
 * Http.DecryptString and then deserialized into the container. Outgoing text is the container
 * serialized and then encrypted with Http.EncryptString. The Add methods set single container
 * members, and the Get methods read them. Decryption errors are logged along with the first
 * calling method outside WebMessage, and they are reported through SuccessfullDeserialized instead
 * of being thrown.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Xml.Serialization;
using ElviZa.Properties;
using System.Runtime.CompilerServices;
using Utils;
using log4net;

namespace ElviZa.Web {
  [Remotesoft.Obfuscator(Obfuscate = false)]
  [Obfuscation(Exclude = true, Feature = "renaming", ApplyToMembers = true, StripAfterObfuscation = true)]
  public class WebMessage : WebObject {
    /// <summary>
    /// Set only by DecryptXml: true when decryption yields a non-empty string. The later
    /// Deserialize call does not touch it, so true does not show that a container was produced.
    /// </summary>
    private bool _bSuccessfullDeserialized;
    private WebObjectContainer _WebObjectContainer;
    private readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

    /// <summary>
    /// Leaves WebObjectContainer null, so assign it before any Add call, which would otherwise
    /// throw, and before GetEncryptedXml, which would otherwise return an empty string.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public WebMessage() {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public WebMessage(string x_sXml, string x_sDecryptionKey) {
      // XML is decrypted and deserialized only when it is non-empty and the key differs from
      // Resources.WSCalreTecKey; otherwise WebObjectContainer stays null, so the Add methods would
      // throw and the getters return null.
      if((x_sXml != null) && (x_sXml != string.Empty) && (x_sDecryptionKey != Resources.WSCalreTecKey))
        WebObjectContainer = this.Deserialize(typeof(WebObjectContainer), DecryptXml(x_sXml, x_sDecryptionKey, string.Empty)) as WebObjectContainer;
    }

    /// <summary>
    /// Works like the two-argument constructor, except that x_LogInfoText begins the error log line
    /// if decryption fails.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public WebMessage(string x_sXml, string x_sDecryptionKey, string x_LogInfoText) {
      if((x_sXml != null) && (x_sXml != string.Empty) && (x_sDecryptionKey != Resources.WSCalreTecKey))
        WebObjectContainer = this.Deserialize(typeof(WebObjectContainer), DecryptXml(x_sXml, x_sDecryptionKey, x_LogInfoText)) as WebObjectContainer;
    }

    /// <summary>
    /// A null argument is ignored and keeps the current value. A non-null argument needs a
    /// container already in place. The other Add overloads follow the same pattern.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Add(Credentials x_Credentials) {
      if(x_Credentials == null)
        return;
      WebObjectContainer.Credentials = x_Credentials;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Add(AuthIds x_AuthIds) {
      if(x_AuthIds == null)
        return;
      WebObjectContainer.AuthIds = x_AuthIds;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Add(EbayUser x_EbayUser) {
      if(x_EbayUser == null)
        return;
      WebObjectContainer.EbayUser = x_EbayUser;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Add(GarmenixAccount x_Account) {
      if(x_Account == null)
        return;
      WebObjectContainer.GarmenixAccount = x_Account;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Add(LogActionCollection x_LogActionList) {
      if(x_LogActionList == null)
        return;
      WebObjectContainer.LogActions = x_LogActionList;
    }

    /// <summary>
    /// Returns null both when there is no container and when the member is unset, so callers cannot
    /// tell the two cases apart. The other getters behave the same way.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Credentials GetCredentials() {
      if(WebObjectContainer == null)
        return null;
      return WebObjectContainer.Credentials;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public AuthIds GetAuthIds() {
      if(WebObjectContainer == null)
        return null;
      return WebObjectContainer.AuthIds;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public EbayUser GetEbayUser() {
      if(WebObjectContainer == null)
        return null;
      return WebObjectContainer.EbayUser;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public GarmenixAccount GetAccount() {
      if(WebObjectContainer == null)
        return null;
      return WebObjectContainer.GarmenixAccount;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public LogActionCollection GetLogActions() {
      if(WebObjectContainer == null)
        return null;
      return WebObjectContainer.LogActions;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private string GetXml() {
      if(WebObjectContainer == null)
        return string.Empty;
      return this.Serialize(WebObjectContainer);
    }

    /// <summary>
    /// Any exception from serialization or encryption is logged and rethrown; an empty string means
    /// only that the message has no container.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal string GetEncryptedXml(string x_EncryptionKey) {
      if(WebObjectContainer == null)
        return string.Empty;
      try {
        var sXml = GetXml();
        return Http.EncryptString(sXml, x_EncryptionKey);
      }
      catch (Exception exc) {
        log.Error("while: GetEncryptedXml\n" + exc);
        // A bare throw keeps the original stack trace for the caller.
        throw;
      }
    }

    /// <summary>
    /// Returns the decrypted text, or an empty string after any decryption exception, which is
    /// logged and not rethrown. The constructors pass the result straight to Deserialize.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private string DecryptXml(string x_sXmlContentBlockWithEncryptedPart, string x_sEncryptionKey, string x_LogInfoText) {
      string sReturnValue;
      try {
        sReturnValue = Http.DecryptString(x_sXmlContentBlockWithEncryptedPart, x_sEncryptionKey);
        _bSuccessfullDeserialized = sReturnValue.Length > 0;
      }
      catch (Exception exc) {
        // The trace is taken here, so its innermost frames belong to WebMessage.
        // GetEbaySynchronizerMethod skips those frames to find the caller.
        var stackTrace = new StackTrace();
        var sEbaySynchronizerMethod = GetEbaySynchronizerMethod(stackTrace);
        log.Error("while:" + x_LogInfoText + sEbaySynchronizerMethod + "\n" + exc);
        sReturnValue = string.Empty;
        _bSuccessfullDeserialized = false;
      }
      return sReturnValue;
    }

    /// <summary>
    /// Scans frames from the innermost outward and skips any type whose name starts with
    /// WebMessage. The first other frame is labelled with the last segment of its namespace plus
    /// the method name. For example, method Send in namespace ElviZa.Web gives
    /// "WebMessage.DecryptXml from:Web.Send", and a namespace without a dot gives the method name
    /// alone.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private string GetEbaySynchronizerMethod(StackTrace x_Stack) {
      try {
        var frames = x_Stack.GetFrames();
        var frames2 = frames;
        for(var j = 0; j < frames2.Length; j++) {
          var frame = frames2[j];
          var method = frame.GetMethod();
          if(method.DeclaringType != null && method.DeclaringType.Name.StartsWith(nameof(WebMessage))) {
            continue;
          }

          var text = method.DeclaringType.Namespace == null || !method.DeclaringType.Namespace.Contains(".") ? method.Name : $"{method.DeclaringType.Namespace.Substring(method.DeclaringType.Namespace.LastIndexOf(".") + 1)}.{method.Name}";
          return "WebMessage.DecryptXml from:" + text;
        }
        return string.Empty;
      }
      catch {
        return string.Empty;
      }
    }

    [XmlIgnore] public bool SuccessfullDeserialized { [MethodImpl(MethodImplOptions.NoInlining)] get => _bSuccessfullDeserialized; [MethodImpl(MethodImplOptions.NoInlining)] set => _bSuccessfullDeserialized = value; }

    /// <summary>
    /// Null until a decrypting constructor succeeds or a caller assigns it. Every Add and Get call,
    /// as well as GetXml, depends on it.
    /// </summary>
    public WebObjectContainer WebObjectContainer { [MethodImpl(MethodImplOptions.NoInlining)] get => _WebObjectContainer; [MethodImpl(MethodImplOptions.NoInlining)] set => _WebObjectContainer = value; }
  }
}
