/*
 * Holds a license record built on System.ComponentModel.License: customer details, issue and
 * expiry dates, mode, ability, machine code, public key token, major version and optional runtime
 * license bytes. Serialize writes these fields by hand as XML under a SignedLicense root with
 * short element names, and DeSerialize parses that XML into SignedLicense or a subclass through
 * the virtual Deserialize. TestLicense combines the checks for version, machine, time, instance
 * count and public key token. CreateRuntimeLicense derives a runtime-mode copy from development
 * license modes. Subclasses can override the serializers and each test.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Reflection;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace jallaTia.Licensing
{
	[Serializable]
	public class SignedLicense : License
	{
		#region Variables

		/// <summary>
		/// Two days below DateTime.MaxValue, so calling ToUniversalTime on this value in
		/// TestAgainstTime stays in range.
		/// </summary>
		public static readonly DateTime MaxLicenseDate = (DateTime.MaxValue - new TimeSpan(2, 0, 0, 0));

		internal string m_typeName;
		internal string m_customerID;
		internal string m_customerContactName;
		internal string m_customerEMail;
		internal string m_customerWWW;
		internal string m_customerPhone;
		internal string m_customerAddress;
		internal string m_customerCity;
		internal string m_customerZipCode;
		internal string m_customerCompany;
		internal string m_customerCountry;
		internal DictionaryEntry[] m_licenseDetails;
		internal string m_machineCode;
		internal DateTime m_issueDate;
		internal DateTime m_expires = MaxLicenseDate;
		internal LicenseType m_licenseMode;
		internal LicenseAbility m_ability;
		internal string m_publicKeyToken;
		/// <summary>
		/// int.MaxValue means TestAgainstVersion does not check the version; Serialize still writes
		/// it as VER.
		/// </summary>
		internal int m_version = int.MaxValue;
		internal byte[] m_runtimeLicense;
		/// <summary>
		/// While this is true, the LicenseMode setter throws.
		/// </summary>
		internal bool m_runtime = false;

		#endregion

		#region Constructors

		public SignedLicense()
		{
		}

		/// <summary>
		/// Stores the type's FullName, which has no assembly part.
		/// </summary>
		public SignedLicense(Type licensedType, bool freeLicense)
			: this(licensedType.FullName, freeLicense)
		{
		}

		/// <summary>
		/// A non-free license keeps the default values: the enum's zero mode and DateTime.MinValue
		/// as its issue date.
		/// </summary>
		public SignedLicense(string licensedTypeName, bool freeLicense)
		{
			m_typeName = licensedTypeName;
			if (freeLicense)
			{
				m_licenseMode = LicenseType.Free;
				m_issueDate = DateTime.Now;
				m_expires = MaxLicenseDate;
				m_customerID = "FREE";
				m_machineCode = "NONE";
			}
		}

		#endregion

		#region Public

		/// <summary>
		/// Serialize and Deserialize below write and read the XML by hand and do not consult these
		/// XmlElement attributes.
		/// </summary>
		[XmlElement("TN")]
		public string TypeName
		{
			get { return m_typeName; }
			set { m_typeName = value; }
		}

		[XmlElement("CID")]
		public string CustomerID
		{
			get { return m_customerID; }
			set { m_customerID = value; }
		}

		[XmlElement("CCN")]
		public string CustomerContactName
		{
			get { return m_customerContactName; }
			set { m_customerContactName = value; }
		}

		[XmlElement("CCY")]
		public string CustomerCompany
		{
			get { return m_customerCompany; }
			set { m_customerCompany = value; }
		}

		[XmlElement("CCT")]
		public string CustomerCountry
		{
			get { return m_customerCountry; }
			set { m_customerCountry = value; }
		}

		[XmlElement("CEM")]
		public string CustomerEMail
		{
			get { return m_customerEMail; }
			set { m_customerEMail = value; }
		}

		[XmlElement("CWP")]
		public string CustomerWWW
		{
			get { return m_customerWWW; }
			set { m_customerWWW = value; }
		}

		[XmlElement("CPH")]
		public string CustomerPhone
		{
			get { return m_customerPhone; }
			set { m_customerPhone = value; }
		}

		[XmlElement("CADR")]
		public string CustomerAddress
		{
			get { return m_customerAddress; }
			set { m_customerAddress = value; }
		}

		[XmlElement("CCTY")]
		public string CustomerCity
		{
			get { return m_customerCity; }
			set { m_customerCity = value; }
		}

		[XmlElement("CZC")]
		public string CustomerZipCode
		{
			get { return m_customerZipCode; }
			set { m_customerZipCode = value; }
		}

		[XmlElement("LDTS")]
		public DictionaryEntry[] LicenseDetails
		{
			get
			{
				return m_licenseDetails;
			}
			set
			{
				m_licenseDetails = value;
			}
		}

		[XmlElement("MC")]
		public string MachineCode
		{
			get
			{
				return m_machineCode;
			}
			set
			{
				m_machineCode = value;
			}
		}

		[XmlElement("PKT")]
		public string PublicKeyToken
		{
			get
			{
				return m_publicKeyToken;
			}
			set
			{
				m_publicKeyToken = value;
			}
		}

		[XmlElement("IDT")]
		public DateTime IssueDate
		{
			get { return m_issueDate; }
			// Values past MaxLicenseDate are clamped, so setting DateTime.MaxValue stores
			// MaxLicenseDate.
			set
			{
				if (value <= MaxLicenseDate)
				{
					m_issueDate = value;
				}
				else
				{
					m_issueDate = MaxLicenseDate;
				}
			}
		}

		[XmlElement("EXP")]
		public DateTime Expires
		{
			get { return m_expires; }
			set
			{
				if (value <= MaxLicenseDate)
				{
					m_expires = value;
				}
				else
				{
					m_expires = MaxLicenseDate;
				}
			}
		}

		[XmlElement("LM")]
		public LicenseType LicenseMode
		{
			get
			{
				return m_licenseMode;
			}
			set
			{
				if (m_runtime)
				{
					throw new NotSupportedException("Not allowed in runtime.");
				}
				m_licenseMode = value;
			}
		}

		[XmlElement("LAB")]
		public LicenseAbility Ability
		{
			get
			{
				return m_ability;
			}
			set
			{
				m_ability = value;
			}
		}

		[XmlElement("LRUN")]
		public byte[] RuntimeLicense
		{
			get
			{
				return m_runtimeLicense;
			}
			set
			{
				m_runtimeLicense = value;
			}
		}

		/// <summary>
		/// Base64 of the UTF-8 XML bytes that Serialize produces.
		/// </summary>
		public override string LicenseKey
		{
			get
			{
				return Convert.ToBase64String(Serialize());
			}
		}

		public static SignedLicense DeSerialize(byte[] license)
		{
			return DeSerialize(license, typeof(SignedLicense));
		}

		/// <summary>
		/// Returns null for empty input, for a class that is neither SignedLicense nor a subclass
		/// of it, or when the document root is not SignedLicense. Malformed XML throws from Load.
		/// </summary>
		public static SignedLicense DeSerialize(byte[] license, Type licenseClassType)
		{
			if (license == null || license.Length == 0)
			{
				return null;
			}
			if (licenseClassType == null)
			{
				licenseClassType = typeof(SignedLicense);
			}
			if (!licenseClassType.Equals(typeof(SignedLicense)) && licenseClassType.IsSubclassOf(typeof(SignedLicense)) == false)
			{
				return null;
			}
			MemoryStream ms = new MemoryStream(license);
			XmlDocument xdoc = new XmlDocument();
			// A null resolver keeps Load from fetching external DTDs or entities.
			xdoc.XmlResolver = null;
			xdoc.Load(ms);
			XmlElement xsl = xdoc["SignedLicense"];
			if (xsl == null)
			{
				return null;
			}
			// The class needs a public parameterless constructor.
			SignedLicense sl = (SignedLicense)Activator.CreateInstance(licenseClassType);
			sl.Deserialize(xsl);
			return sl;
		}

		public virtual byte[] Serialize()
		{
			MemoryStream ms = new MemoryStream();
			StreamWriter sw = new StreamWriter(ms);
			XmlTextWriter writer = new XmlTextWriter(sw);
			writer.WriteStartDocument();
			writer.WriteStartElement("SignedLicense");
			Serialize(writer);
			writer.WriteEndElement();
			writer.WriteEndDocument();
			// Close flushes the writer chain into the MemoryStream, so it must come before ToArray
			// or buffered output would be missing.
			writer.Close();
			return ms.ToArray();
		}

		/// <summary>
		/// Optional strings are written only when they are non-null. Dates use the sortable "s"
		/// format, which drops fractional seconds, and enums are written as integers.
		/// m_licenseDetails is not written. Subclasses can override this and call the base version
		/// to add their own elements.
		/// </summary>
		protected virtual void Serialize(XmlWriter writer)
		{
			if (m_typeName != null)
			{
				writer.WriteElementString("TN", m_typeName);
			}
			if (m_customerID != null)
			{
				writer.WriteElementString("CID", m_customerID);
			}
			if (m_customerAddress != null)
			{
				writer.WriteElementString("CADR", m_customerAddress);
			}
			if (m_customerCity != null)
			{
				writer.WriteElementString("CCTY", m_customerCity);
			}
			if (m_customerCompany != null)
			{
				writer.WriteElementString("CCY", m_customerCompany);
			}
			if (m_customerContactName != null)
			{
				writer.WriteElementString("CCN", m_customerContactName);
			}
			if (m_customerCountry != null)
			{
				writer.WriteElementString("CCT", m_customerCountry);
			}
			if (m_customerEMail != null)
			{
				writer.WriteElementString("CEM", m_customerEMail);
			}
			if (m_customerPhone != null)
			{
				writer.WriteElementString("CPH", m_customerPhone);
			}
			if (m_customerWWW != null)
			{
				writer.WriteElementString("CW", m_customerWWW);
			}
			if (m_customerZipCode != null)
			{
				writer.WriteElementString("CZC", m_customerZipCode);
			}
			if (m_publicKeyToken != null)
			{
				writer.WriteElementString("PKT", m_publicKeyToken);
			}
			writer.WriteElementString("EXP", m_expires.ToString("s"));
			writer.WriteElementString("IDT", m_issueDate.ToString("s"));
			writer.WriteElementString("LM", ((int)m_licenseMode).ToString());
			writer.WriteElementString("LAB", ((int)m_ability).ToString());
			writer.WriteElementString("VER", m_version.ToString());

			if (m_machineCode != null)
			{
				writer.WriteElementString("MC", m_machineCode);
			}
			if (m_runtimeLicense != null)
			{
				writer.WriteElementString("LRUN", Convert.ToBase64String(m_runtimeLicense));
			}
		}

		[CLSCompliant(false)]
		protected virtual void Deserialize(XmlElement xmlLicense)
		{
			XmlElement element;
			if ((element = xmlLicense["TN"]) != null)
			{
				m_typeName = element.InnerText;
			}
			else
			{
				m_typeName = null;
			}
			if ((element = xmlLicense["CID"]) != null)
			{
				m_customerID = element.InnerText;
			}
			else
			{
				m_customerID = null;
			}
			if ((element = xmlLicense["CADR"]) != null)
			{
				m_customerAddress = element.InnerText;
			}
			else
			{
				m_customerAddress = null;
			}
			if ((element = xmlLicense["CCTY"]) != null)
			{
				m_customerCity = element.InnerText;
			}
			else
			{
				m_customerCity = null;
			}
			if ((element = xmlLicense["CCY"]) != null)
			{
				m_customerCompany = element.InnerText;
			}
			else
			{
				m_customerCompany = null;
			}
			if ((element = xmlLicense["CCN"]) != null)
			{
				m_customerContactName = element.InnerText;
			}
			else
			{
				m_customerContactName = null;
			}
			if ((element = xmlLicense["CCT"]) != null)
			{
				m_customerCountry = element.InnerText;
			}
			else
			{
				m_customerCountry = null;
			}
			if ((element = xmlLicense["CEM"]) != null)
			{
				m_customerEMail = element.InnerText;
			}
			else
			{
				m_customerEMail = null;
			}
			if ((element = xmlLicense["CPH"]) != null)
			{
				m_customerPhone = element.InnerText;
			}
			else
			{
				m_customerPhone = null;
			}
			if ((element = xmlLicense["CW"]) != null)
			{
				m_customerWWW = element.InnerText;
			}
			else
			{
				m_customerWWW = null;
			}
			if ((element = xmlLicense["CZC"]) != null)
			{
				m_customerZipCode = element.InnerText;
			}
			else
			{
				m_customerZipCode = null;
			}
			if ((element = xmlLicense["EXP"]) != null)
			{
				m_expires = XmlConvert.ToDateTime(element.InnerText);
			}
			else
			{
				m_expires = DateTime.MinValue;
			}
			if ((element = xmlLicense["IDT"]) != null)
			{
				m_issueDate = XmlConvert.ToDateTime(element.InnerText);
			}
			else
			{
				m_issueDate = DateTime.MinValue;
			}
			if ((element = xmlLicense["LM"]) != null)
			{
				m_licenseMode = (LicenseType)int.Parse(element.InnerText);
			}
			else
			{
				m_licenseMode = LicenseType.Free;
			}
			if ((element = xmlLicense["MC"]) != null)
			{
				m_machineCode = element.InnerText;
			}
			else
			{
				m_machineCode = null;
			}
			if ((element = xmlLicense["LRUN"]) != null)
			{
				m_runtimeLicense = Convert.FromBase64String(element.InnerText);
			}
			else
			{
				m_runtimeLicense = null;
			}
			if ((element = xmlLicense["LAB"]) != null)
			{
				m_ability = (LicenseAbility)int.Parse(element.InnerText);
			}
			else
			{
				m_ability = LicenseAbility.None;
			}
			if ((element = xmlLicense["PKT"]) != null)
			{
				m_publicKeyToken = element.InnerText;
			}
			else
			{
				m_publicKeyToken = null;
			}
			if ((element = xmlLicense["VER"]) != null)
			{
				m_version = int.Parse(element.InnerText);
			}
			else
			{
				m_version = int.MaxValue;
			}
		}

		/// <summary>
		/// Only the Computer, Student and Professional modes are bound to a machine, by exact
		/// string equality; in every other mode, including Free with its "NONE" code, the check
		/// passes.
		/// </summary>
		public virtual bool TestAgainstComputer()
		{
			switch (m_licenseMode)
			{
				case LicenseType.Computer:
				case LicenseType.Student:
				case LicenseType.Professional:
					return GetMachineCode() == m_machineCode;
				default:
					return true;
			}
		}

		/// <summary>
		/// Only trial modes expire. The comparison is made in UTC and includes the expiry moment
		/// itself.
		/// </summary>
		public virtual bool TestAgainstTime()
		{
			switch (m_licenseMode)
			{
				case LicenseType.Trial:
				case LicenseType.TrialRuntime:
					return DateTime.Now.ToUniversalTime() <= Expires.ToUniversalTime();
				default:
					return true;
			}
		}

		/// <summary>
		/// A hook for subclasses; here it always passes.
		/// </summary>
		public virtual bool TestAgainstInstanceCount()
		{
			return true;
		}

		/// <summary>
		/// Walks the current call stack, checking each assembly once, and compares the stored token
		/// with the assembly's token as uppercase hex without dashes, ignoring case. Example: bytes
		/// 0A FF become "0A-FF", then "0AFF", which matches "0aff". The first frame whose assembly
		/// has no token ends the check with false, even if a later frame would match.
		/// </summary>
		public virtual bool TestAgainstPublicKeyToken()
		{
			switch (m_licenseMode)
			{
				case LicenseType.PublicKeyToken:
					{
						try
						{
							if (m_publicKeyToken == null || m_publicKeyToken.Length == 0)
							{
								return false;
							}
							StackTrace st = new StackTrace();
							Hashtable assemblies = new Hashtable();
							for (int i = 0; i < st.FrameCount; i++)
							{
								try
								{
									// A frame without a declaring type throws here; the inner
									// catch skips that frame.
									Assembly a = st.GetFrame(i).GetMethod().DeclaringType.Assembly;
									if (assemblies.ContainsKey(a.FullName) == true)
									{
										continue;
									}
									assemblies[a.FullName] = true;
									byte[] pkt = a.GetName().GetPublicKeyToken();
									if (pkt == null || pkt.Length == 0)
									{
										return false;
									}
									string reg = BitConverter.ToString(pkt).Replace("-", "");
									if (string.Compare(m_publicKeyToken, reg, true) == 0)
									{
										return true;
									}
								}
								catch
								{
								}
							}
						}
						catch
						{
						}
						return false;
					}
				default:
					return true;
			}
		}

		public virtual bool TestAgainstVersion(Type type)
		{
			if (m_version == int.MaxValue)
			{
				return true;
			}
			return type.Assembly.GetName().Version.Major == m_version;
		}

		/// <summary>
		/// Evaluation stops at the first failing test, in this order.
		/// </summary>
		public virtual bool TestLicense(Type type)
		{
			return TestAgainstVersion(type) && TestAgainstComputer() && TestAgainstTime() && TestAgainstInstanceCount() && TestAgainstPublicKeyToken();
		}

		public virtual string GetMachineCode()
		{
			return LicenseUtils.MachineCode;
		}

		/// <summary>
		/// These are the modes for which CreateRuntimeLicense produces a runtime-mode license
		/// rather than a free one.
		/// </summary>
		public virtual bool ShouldGenerateRuntimeLicense()
		{
			switch (m_licenseMode)
			{
				case LicenseType.Trial:
				case LicenseType.Student:
				case LicenseType.Developer:
				case LicenseType.Professional:
				case LicenseType.Enterprise:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Maps Trial to TrialRuntime and Student, Developer, Professional and Enterprise to
		/// Runtime; any other mode gets a new free license for the same type name. The copy leaves
		/// out the public key token, ability, version and runtime bytes, so its version stays
		/// int.MaxValue and TestAgainstVersion passes. The machine code is copied, but
		/// TestAgainstComputer does not check it for the Runtime and TrialRuntime modes.
		/// </summary>
		public virtual SignedLicense CreateRuntimeLicense()
		{
			SignedLicense rl = new SignedLicense();
			switch (m_licenseMode)
			{
				case LicenseType.Trial:
					rl.m_licenseMode = LicenseType.TrialRuntime;
					break;
				case LicenseType.Student:
				case LicenseType.Developer:
				case LicenseType.Professional:
				case LicenseType.Enterprise:
					rl.m_licenseMode = LicenseType.Runtime;
					break;
				default:
					return new SignedLicense(this.m_typeName, true);
			}
			rl.m_typeName = m_typeName;
			rl.m_customerID = m_customerID;
			rl.m_customerContactName = m_customerContactName;
			rl.m_customerEMail = m_customerEMail;
			rl.m_customerWWW = m_customerWWW;
			rl.m_customerPhone = m_customerPhone;
			rl.m_customerAddress = m_customerAddress;
			rl.m_customerCity = m_customerCity;
			rl.m_customerZipCode = m_customerZipCode;
			rl.m_customerCompany = m_customerCompany;
			rl.m_customerCountry = m_customerCountry;
			// Both licenses share the same details array.
			rl.m_licenseDetails = this.m_licenseDetails;
			rl.m_machineCode = m_machineCode;
			rl.m_issueDate = m_issueDate;
			rl.m_expires = m_expires;
			return rl;
		}

		public override void Dispose()
		{
		}
		#endregion
	}
}
