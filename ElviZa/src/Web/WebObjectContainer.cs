/*
 * Holds the payload of one WebMessage as public fields, each written as an XML element of the same
 * name when serialized through WebObject. WebMessage reads and writes five of these fields through
 * its Add and Get methods. The remaining fields are set and read directly on the container.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using Utils;

namespace ElviZa.Web {
  [Remotesoft.Obfuscator(Obfuscate = false)]
  [Obfuscation(Exclude = true, Feature = "renaming", ApplyToMembers = true, StripAfterObfuscation = true)]
  public class WebObjectContainer : WebObject {
    public GarmenixAccount GarmenixAccount;
    public AuthIds AuthIds;
    public Credentials Credentials;
    public EbayUser EbayUser;
    public LogActionCollection LogActions;
    public LoginAction LoginAction;
    public int LoginActionCodeEx;
    public string EbayUsername;
    public string EbayUsernames;
    public string Edt;
    public bool UsernameAvailable;
    public string ComData;
    public int EnvId;
    public string AppVersion;
    public bool IsUpdateAvailable;
    public string GeneralInfoText;
    public string MachineName;
    public string InstallType;
    public string GarmenixUserHist;
    public string InstallationID;
    public string DatabaseID;
    public string FirebirdVersion;
    public string HWC;
    public string SC;
    public bool VS;
    public Replikation Replikation;
    public ExtendedCommand ExtendedCommand;
    public StartupCheck StartupCheck;
    public string ErrorLog;
    public int ErrorCode;
    public bool MustReRegAA;
    public bool MustReRegEA;
    public int MNClCnt;
    public AccountInfo Accountinfo;
    public UsageReports UsageReporting;
    public bool Tarif;
    /// <summary>
    /// Holds DateTime.MinValue when it is never set or when the element is missing from incoming
    /// XML.
    /// </summary>
    public DateTime DisableEbayOAuthTokenRequestUntil;
    /// <summary>
    /// Initializes nothing, so reference fields start null and value fields start at zero, false or
    /// DateTime.MinValue.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public WebObjectContainer() {
    }
  }
}
