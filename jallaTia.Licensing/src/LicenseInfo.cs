/*
 * Works out and caches the licensing settings for a type, module or assembly: the license class to
 * create, the RSA master key and the lists of license contents and license names. All three kinds
 * share one cache, keyed by a type's assembly-qualified name, a module's fully qualified name or
 * an assembly's full name. A type's settings are built after those of its module and assembly (via
 * GetLicenseInfo), and it falls back on them for anything its own attributes leave unset. Contents
 * registered at runtime in static tables under the same keys are merged in during Initialize, and
 * AddLicenseContent also appends straight to an info that is already cached.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

namespace jallaTia.Licensing
{
	public class LicenseInfo
	{
		#region Variables

		/// <summary>
		/// One table for all three kinds of info, so GetLicenseInfo hands back the same instance
		/// for a key once it has been built.
		/// </summary>
		internal static Hashtable sm_licenseInfoTable = new Hashtable();
		/// <summary>
		/// Filled by AddPublicKey: maps a key to an ArrayList of ContentInfo entries.
		/// </summary>
		internal static Hashtable sm_publicKeys = new Hashtable();
		/// <summary>
		/// Maps a key to an ArrayList of ContentInfo added through AddLicenseContent; Initialize
		/// reads it through the string overloads of AssignPublicKey and AssignLicenseContents.
		/// </summary>
		internal static Hashtable sm_licenseContents = new Hashtable();

		internal Type m_type = null;
		internal Module m_module = null;
		internal Assembly m_assembly = null;
		/// <summary>
		/// Only meaningful when m_masterKeyAssigned is true; the default RSAParameters has every
		/// field null.
		/// </summary>
		internal RSAParameters m_masterKey = new RSAParameters();
		internal bool m_masterKeyAssigned = false;
		/// <summary>
		/// Each Initialize replaces this list; it holds this target's own entries followed by any
		/// inherited from the module and assembly.
		/// </summary>
		internal ArrayList m_licenseContents = null;
		internal Type m_licenseClassType = typeof(SignedLicense);
		/// <summary>
		/// Records whether an attribute named a license class here or, for a type, on its module or
		/// assembly. This flag, rather than the class value, decides whether a type inherits the
		/// setting.
		/// </summary>
		internal bool m_licenseClassTypeExist = false;
		/// <summary>
		/// Unlike the contents list, Initialize does not reset this list, so a repeated Initialize
		/// on the same object appends the names again.
		/// </summary>
		internal ArrayList m_licenseName = new ArrayList();

		#endregion

		#region Constructors

		internal LicenseInfo(Type type)
		{
			Initialize(type);
		}

		internal LicenseInfo(Module module)
		{
			Initialize(module);
		}

		internal LicenseInfo(Assembly assembly)
		{
			Initialize(assembly);
		}

		#endregion

		#region Internal

		/// <summary>
		/// Keeps the key from the first attribute whose content decodes to non-empty bytes. An
		/// exception from decoding or key parsing is swallowed and the loop moves on to the next
		/// attribute. If no attribute yields a key, m_masterKeyAssigned is left as it was.
		/// </summary>
		internal void AssignPublicKey(LicensePublicKeyAttribute[] attributes)
		{
			byte[] content = null;
			if (attributes != null || attributes.Length > 0)
			{
				foreach(LicensePublicKeyAttribute attr in attributes)
				{
					try
					{
						content = LicenseUtils.GetContent(attr.PublicKey, attr.Disposition);
						if (content != null && content.Length > 0)
						{
							m_masterKey = LicenseUtils.GetRSAParametersFromSNPair(content);
							m_masterKeyAssigned = true;
							break;
						}
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// Uses the same first-match rule on the ContentInfo entries registered under key. A key
		/// with no entries leaves the master key unassigned.
		/// </summary>
		internal void AssignPublicKey(string key)
		{
			byte[] content = null;
			ArrayList entries = (ArrayList)sm_licenseContents[key];
			if (entries != null)
			{
				for(int i=0; i<entries.Count; i++)
				{
					ContentInfo ci = (ContentInfo)entries[i];
					try
					{
						content = LicenseUtils.GetContent(ci.Content, ci.Disposition);
						if (content != null && content.Length > 0)
						{
							m_masterKey = LicenseUtils.GetRSAParametersFromSNPair(content);
							m_masterKeyAssigned = true;
							break;
						}
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// Appends one ContentInfo per attribute, in array order; m_licenseContents must already
		/// exist, which Initialize ensures.
		/// </summary>
		internal void AssignLicenseContents(LicenseContentAttribute[] attributes)
		{
			if (attributes != null || attributes.Length > 0)
			{
				foreach(LicenseContentAttribute attr in attributes)
				{
					m_licenseContents.Add(new ContentInfo(attr.m_license, attr.m_disposition));
				}
			}
		}

		/// <summary>
		/// Copies the registered items as they are at this moment; entries added to the registry
		/// later reach this object only through AddLicenseContent.
		/// </summary>
		internal void AssignLicenseContents(string key)
		{
			ArrayList entries = (ArrayList)sm_licenseContents[key];
			if (entries != null)
			{
				m_licenseContents.AddRange(entries);
			}
		}

		#endregion

		#region Public

		/// <summary>
		/// For each setting the type comes first, then its module, then its assembly. Fetching
		/// moduleInfo and assemblyInfo first builds and caches those infos before this one.
		/// Example: no LicenseClassTypeAttribute on the type or module, but the assembly names a
		/// class, so that class is used here.
		/// </summary>
		public void Initialize(Type type)
		{
			m_type = type;
			m_licenseClassType = typeof(SignedLicense);
			m_licenseClassTypeExist = false;
			m_licenseContents = new ArrayList();

			LicenseInfo moduleInfo = LicenseInfo.GetLicenseInfo(type.Module);
			LicenseInfo assemblyInfo = LicenseInfo.GetLicenseInfo(type.Assembly);

			LicenseClassTypeAttribute classType = (LicenseClassTypeAttribute)Attribute.GetCustomAttribute(type, typeof(LicenseClassTypeAttribute), true);
			if (classType != null)
			{
				m_licenseClassTypeExist = true;
				// An attribute with a null class still sets the flag and keeps SignedLicense,
				// which blocks the module and assembly fallbacks.
				if (classType.m_licenseClassType != null)
				{
					m_licenseClassType = classType.m_licenseClassType;
				}
			}
			else if (moduleInfo != null && moduleInfo.m_licenseClassTypeExist)
			{
				m_licenseClassTypeExist = true;
				m_licenseClassType = moduleInfo.m_licenseClassType;
			}
			else if (assemblyInfo != null && assemblyInfo.m_licenseClassTypeExist)
			{
				m_licenseClassTypeExist = true;
				m_licenseClassType = assemblyInfo.m_licenseClassType;
			}

			// Each later source is tried only while no key is set: type attributes, then content
			// registered under the type's name, then the module's key, then the assembly's key.
			AssignPublicKey((LicensePublicKeyAttribute[])type.GetCustomAttributes(typeof(LicensePublicKeyAttribute), true));
			if (!m_masterKeyAssigned)
			{
				AssignPublicKey(type.AssemblyQualifiedName);
			}
			if (!m_masterKeyAssigned && moduleInfo != null && moduleInfo.m_masterKeyAssigned)
			{
				m_masterKeyAssigned = true;
				m_masterKey = moduleInfo.m_masterKey;
			}
			if (!m_masterKeyAssigned && assemblyInfo != null && assemblyInfo.m_masterKeyAssigned)
			{
				m_masterKeyAssigned = true;
				m_masterKey = assemblyInfo.m_masterKey;
			}

			// Resulting order: type attributes, type-registered entries, the module's list, the
			// assembly's list. A module's list does not include its assembly's entries, so each
			// assembly entry appears here once.
			AssignLicenseContents((LicenseContentAttribute[])m_type.GetCustomAttributes(typeof(LicenseContentAttribute), true));
			AssignLicenseContents(m_type.AssemblyQualifiedName);
			if (moduleInfo != null)
			{
				m_licenseContents.AddRange(moduleInfo.m_licenseContents);
			}
			if (assemblyInfo != null)
			{
				m_licenseContents.AddRange(assemblyInfo.m_licenseContents);
			}

			// A module's name list already ends with its assembly's names, so after both AddRange
			// calls the assembly's names appear twice in a type's list.
			LicenseNameAttribute[] licName = (LicenseNameAttribute[])m_type.GetCustomAttributes(typeof(LicenseNameAttribute), true);
			if (licName != null && licName.Length > 0)
			{
				foreach(LicenseNameAttribute attr in licName)
				{
					m_licenseName.Add(attr.m_licenseName);
				}
			}
			if (moduleInfo != null)
			{
				m_licenseName.AddRange(moduleInfo.m_licenseName);
			}
			if (assemblyInfo != null)
			{
				m_licenseName.AddRange(assemblyInfo.m_licenseName);
			}
		}

		/// <summary>
		/// Key sources, in order: module attributes, content registered under the module's path,
		/// the public key of the module's signer certificate, then the assembly's key. Unlike a
		/// type, a module does not inherit the license class or the contents of its assembly.
		/// </summary>
		public void Initialize(Module module)
		{
			m_module = module;
			m_licenseClassType = typeof(SignedLicense);
			m_licenseClassTypeExist = false;
			m_licenseContents = new ArrayList();

			LicenseInfo assemblyInfo = LicenseInfo.GetLicenseInfo(m_module.Assembly);

			LicenseClassTypeAttribute classType = (LicenseClassTypeAttribute)Attribute.GetCustomAttribute(m_module, typeof(LicenseClassTypeAttribute), true);
			if (classType != null)
			{
				m_licenseClassTypeExist = true;
				if (classType.m_licenseClassType != null)
				{
					m_licenseClassType = classType.m_licenseClassType;
				}
			}

			byte[] pubKey = null;

			AssignPublicKey((LicensePublicKeyAttribute[])m_module.GetCustomAttributes(typeof(LicensePublicKeyAttribute), true));
			if (!m_masterKeyAssigned)
			{
				AssignPublicKey(m_module.FullyQualifiedName);
			}
			if (!m_masterKeyAssigned)
			{
				pubKey = null;
				// An unsigned module gives a null certificate, so this step is skipped.
				X509Certificate signer = m_module.GetSignerCertificate();
				if (signer != null)
				{
					pubKey = signer.GetPublicKey();
				}
				if (pubKey != null && pubKey.Length > 0)
				{
					m_masterKey = LicenseUtils.GetRSAParametersFromSNPair(pubKey);
					m_masterKeyAssigned = true;
				}
			}
			if (!m_masterKeyAssigned && assemblyInfo != null && assemblyInfo.m_masterKeyAssigned)
			{
				m_masterKeyAssigned = true;
				m_masterKey = assemblyInfo.m_masterKey;
			}

			AssignLicenseContents((LicenseContentAttribute[])m_module.GetCustomAttributes(typeof(LicenseContentAttribute), true));
			AssignLicenseContents(m_module.FullyQualifiedName);

			LicenseNameAttribute[] licName = (LicenseNameAttribute[])m_module.GetCustomAttributes(typeof(LicenseNameAttribute), true);
			if (licName != null && licName.Length > 0)
			{
				foreach(LicenseNameAttribute attr in licName)
				{
					m_licenseName.Add(attr.m_licenseName);
				}
			}
			if (assemblyInfo != null)
			{
				m_licenseName.AddRange(assemblyInfo.m_licenseName);
			}
		}

		/// <summary>
		/// The assembly is the root level and has nothing to fall back on. Its key comes from
		/// attributes, then from content registered under its full name, then from its strong-name
		/// public key.
		/// </summary>
		public void Initialize(Assembly assembly)
		{
			m_assembly = assembly;
			m_licenseClassType = typeof(SignedLicense);
			m_licenseClassTypeExist = false;
			m_licenseContents = new ArrayList();

			LicenseClassTypeAttribute classType = (LicenseClassTypeAttribute)Attribute.GetCustomAttribute(m_assembly, typeof(LicenseClassTypeAttribute), true);
			if (classType != null)
			{
				m_licenseClassTypeExist = true;
				if (classType.m_licenseClassType != null)
				{
					m_licenseClassType = classType.m_licenseClassType;
				}
			}

			byte[] pubKey = null;

			AssignPublicKey((LicensePublicKeyAttribute[])m_assembly.GetCustomAttributes(typeof(LicensePublicKeyAttribute), true));
			if (!m_masterKeyAssigned)
			{
				AssignPublicKey(m_assembly.FullName);
			}
			if (!m_masterKeyAssigned)
			{
				pubKey = null;
				// An assembly without a strong name gives a null or empty public key, which leaves
				// the master key unassigned.
				AssemblyName an = m_assembly.GetName(false);
				if (an != null)
				{
					pubKey = an.GetPublicKey();
					if (pubKey != null && pubKey.Length > 0)
					{
						m_masterKey = LicenseUtils.GetRSAParametersFromSNPair(pubKey);
						m_masterKeyAssigned = true;
					}
				}
			}

			AssignLicenseContents((LicenseContentAttribute[])m_assembly.GetCustomAttributes(typeof(LicenseContentAttribute), true));
			AssignLicenseContents(m_assembly.FullName);

			LicenseNameAttribute[] licName = (LicenseNameAttribute[])m_assembly.GetCustomAttributes(typeof(LicenseNameAttribute), true);
			if (licName != null && licName.Length > 0)
			{
				foreach(LicenseNameAttribute attr in licName)
				{
					m_licenseName.Add(attr.m_licenseName);
				}
			}
		}

		/// <summary>
		/// The license class must have a public constructor taking (Type, bool); true marks the
		/// license as free.
		/// </summary>
		public SignedLicense CreateFreeLicense()
		{
			if (m_licenseClassType != null)
			{
				return (SignedLicense)Activator.CreateInstance(m_licenseClassType, new object[] { m_type, true });
			}
			return (SignedLicense)Activator.CreateInstance(m_licenseClassType = typeof(SignedLicense), new object[] { m_type, true });
		}

		#endregion

		#region Static

		/// <summary>
		/// Returns null for null input. On a cache miss the constructor runs Initialize, which can
		/// recursively build and cache the module and assembly infos before this one is stored.
		/// </summary>
		public static LicenseInfo GetLicenseInfo(Type type)
		{
			if (type == null)
			{
				return null;
			}
			LicenseInfo info = (LicenseInfo)sm_licenseInfoTable[type.AssemblyQualifiedName];
			if (info != null)
			{
				return info;
			}
			info = new LicenseInfo(type);
			sm_licenseInfoTable[type.AssemblyQualifiedName] = info;
			return info;
		}

		public static LicenseInfo GetLicenseInfo(Module module)
		{
			if (module == null)
			{
				return null;
			}
			LicenseInfo info = (LicenseInfo)sm_licenseInfoTable[module.FullyQualifiedName];
			if (info != null)
			{
				return info;
			}
			info = new LicenseInfo(module);
			sm_licenseInfoTable[module.FullyQualifiedName] = info;
			return info;
		}

		public static LicenseInfo GetLicenseInfo(Assembly assembly)
		{
			if (assembly == null)
			{
				return null;
			}
			LicenseInfo info = (LicenseInfo)sm_licenseInfoTable[assembly.FullName];
			if (info != null)
			{
				return info;
			}
			info = new LicenseInfo(assembly);
			sm_licenseInfoTable[assembly.FullName] = info;
			return info;
		}

		/// <summary>
		/// The public overloads turn their argument into the same key the cache uses for that kind
		/// of target.
		/// </summary>
		public static void AddLicenseContent(Type type, string content, ContentDisposition disposition)
		{
			AddLicenseContent(type.AssemblyQualifiedName, content, disposition);
		}

		public static void AddLicenseContent(Assembly assembly, string content, ContentDisposition disposition)
		{
			AddLicenseContent(assembly.FullName, content, disposition);
		}

		public static void AddLicenseContent(Module module, string content, ContentDisposition disposition)
		{
			AddLicenseContent(module.FullyQualifiedName, content, disposition);
		}

		/// <summary>
		/// Appends to the registry and, if an info is already cached under the key, to that info's
		/// list too. A type info built earlier took a copy of its module's or assembly's items, so
		/// it does not see content added later under those keys.
		/// </summary>
		internal static void AddLicenseContent(string key, string content, ContentDisposition disposition)
		{
			// We have to invalidate the license cache so that new content will take place
			SignedLicenseProvider.InvalidateLicenseCache();

			ArrayList entries = (ArrayList)sm_licenseContents[key];
			if (entries == null)
			{
				sm_licenseContents[key] = entries = new ArrayList();
			}
			entries.Add(new ContentInfo(content, disposition));

			// Is there license info on this key? If yes, also add to there
			LicenseInfo t = (LicenseInfo)sm_licenseInfoTable[key];
			if (t != null)
			{
				t.m_licenseContents.Add(new ContentInfo(content, disposition));
			}
		}

		/// <summary>
		/// Only empties the registry; cached infos keep the entries they have already merged.
		/// </summary>
		public static void ClearLicenseContents()
		{
			sm_licenseContents.Clear();
		}

		public static void ClearLicenseContents(string key)
		{
			sm_licenseContents.Remove(key);
		}

		internal static void AddPublicKey(Type type, string content, ContentDisposition disposition)
		{
			AddPublicKey(type.AssemblyQualifiedName, content, disposition);
		}

		internal static void AddPublicKey(Assembly assembly, string content, ContentDisposition disposition)
		{
			AddPublicKey(assembly.FullName, content, disposition);
		}

		internal static void AddPublicKey(Module module, string content, ContentDisposition disposition)
		{
			AddPublicKey(module.FullyQualifiedName, content, disposition);
		}

		/// <summary>
		/// Creates the list for a key on first use and then appends, so repeated calls build up
		/// several entries per key.
		/// </summary>
		internal static void AddPublicKey(string key, string content, ContentDisposition disposition)
		{
			ArrayList entries = (ArrayList)sm_publicKeys[key];
			if (entries == null)
			{
				sm_publicKeys[key] = entries = new ArrayList();
			}
			entries.Add(new ContentInfo(content, disposition));
		}

		#endregion
	}
}
