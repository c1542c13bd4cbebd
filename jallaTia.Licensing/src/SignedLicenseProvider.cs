/*
 * Supplies licenses to the .NET LicenseManager by finding a Base64 key for a component type,
 * checking it against RSA key material taken from the type's LicenseInfo, and caching the result
 * by assembly-qualified type name. GetLicense tries sources in a fixed order and keeps the first
 * non-empty key: keys saved in the LicenseContext, resources of loaded assemblies, the contents
 * listed in LicenseInfo, and then files, registry entries and config entries gathered by
 * GetKeyFromOtherSources. Each finder catches its own parse failures and returns null so that the
 * next source is tried. The cache is a static Hashtable shared by all instances, and it lasts
 * until InvalidateLicenseCache clears it.
 */
using System;
using System.IO;
using System.Web;
using System.Collections;
using System.Reflection;
using System.Reflection.Emit;
using System.Resources;
using System.Resources.Tools;
using System.Globalization;
using System.Security.Cryptography;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using jallaTia.Licensing.Structs;


namespace jallaTia.Licensing
{
	public class SignedLicenseProvider : LicenseProvider
	{
		/// <summary>
		/// Maps Type.AssemblyQualifiedName to the SignedLicense found for it. Because the field is
		/// static, a hit is returned by any provider instance without another search or
		/// verification.
		/// </summary>
		internal static Hashtable sm_storedLicenses = new Hashtable();
		/// <summary>
		/// Backing field for Provider; it stays null until the first read of that property.
		/// </summary>
		internal static SignedLicenseProvider sm_provider = null;
		/// <summary>
		/// A single RSA object reused by every lookup; GetLicense imports new parameters into it on
		/// each call.
		/// </summary>
		internal static jallaTia.Licensing.Security.RSAManaged sm_rsa = new jallaTia.Licensing.Security.RSAManaged(32);

		public SignedLicenseProvider()
		{
		}

		/// <summary>
		/// Creates the instance on first access and returns that same instance afterwards.
		/// </summary>
		public static SignedLicenseProvider Provider
		{
			get {
				if (sm_provider != null) {
					return sm_provider;
				}
				return sm_provider = new SignedLicenseProvider();
			}
		}

		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			lock (this)
			{
				// A cached license is returned as it is, without being tested again.
				SignedLicense license = (SignedLicense)sm_storedLicenses[type.AssemblyQualifiedName];
				if (license != null) {
					return license;
				}
				LicenseInfo info = LicenseInfo.GetLicenseInfo(type);
				// A type with no LicenseInfo, or without an assigned master key, gets a new
				// SignedLicense(type, true) on every call; that license never reaches the cache.
				if (info == null) {
					return new SignedLicense(type, true);
				}
				if (!info.m_masterKeyAssigned) {
					return new SignedLicense(type, true);
				}
				RSA rsa = sm_rsa;
				// The strong-name parameters imported below replace these, so the key left in rsa
				// for verification is the one derived from the strong-name pair built from the
				// master key.
				rsa.ImportParameters(info.m_masterKey);
				byte[] snPair = LicenseUtils.MakeStrongNameKeyPair(info.m_masterKey);
				RSAParameters strongNameParameters = LicenseUtils.GetRSAParametersFromSNPair(snPair);
				rsa.ImportParameters(strongNameParameters);
				string key = null;
				if (context != null) {
					key = context.GetSavedLicenseKey(type, null);
					// "" + key turns null into "", so one length test covers both a null key and
					// an empty one.
					if (("" + key).Length == 0) {
						// When no key is saved for the null assembly, the keys saved for the
						// executing assembly and then for the entry assembly are tried.
						key = context.GetSavedLicenseKey(type, Assembly.GetExecutingAssembly());
					}
					if (("" + key).Length == 0) {
						key = context.GetSavedLicenseKey(type, Assembly.GetEntryAssembly());
					}
				}
				if (("" + key).Length == 0) {
					key = FindKeyInAppDomain(context, type, rsa, info.m_licenseName);
				}
				if (("" + key).Length == 0) {
					key = FindKeyInLicenseContents(info.m_licenseContents, type, rsa);
				}
				if (("" + key).Length == 0) {
					key = GetKeyFromOtherSources(context, type, rsa, info.m_licenseName);
				}
				if (key != null && key.Length > 0)
				{
					LicenseEnvelope load;
					// A malformed key is not treated as a missing license: any decoding failure is
					// rethrown as a general exception, which ends GetLicense.
					try {
						load = LicenseEnvelope.FromBase64(key);
					}
					catch (System.Exception e) {
						throw new System.Exception("Invalid license data: " + e.ToString());
					}
					license = load.GetLicense(rsa);
				}
				// A missing license and one that fails TestLicense for this type both fall back to
				// the free license that LicenseInfo builds.
				if (license == null) {
					license = info.CreateFreeLicense();
				}
				else if (!license.TestLicense(type)) {
					license = info.CreateFreeLicense();
				}
				// When the license asks for a runtime license and carries its bytes, those bytes
				// are saved in Base64 in place of the key that was found; otherwise the found key
				// is saved, so the first lookup step finds it on the next call in this context.
				if (context != null && license != null && license.ShouldGenerateRuntimeLicense() && license.m_runtimeLicense != null) {
					context.SetSavedLicenseKey(type, Convert.ToBase64String(license.m_runtimeLicense));
				}
				else if (context != null && key != null) {
					context.SetSavedLicenseKey(type, key);
				}
				if (license != null) {
					sm_storedLicenses[type.AssemblyQualifiedName] = license;
				}
				license.m_runtime = true;
				return license;
			}
		}

		/// <summary>
		/// Assemblies are searched in this order: entry, calling, executing, then all loaded ones,
		/// so an assembly can be visited twice. For each one the context's saved key is tried
		/// first, then its manifest resources. An exception inside one assembly only skips that
		/// assembly.
		/// </summary>
		internal static string FindKeyInAppDomain(LicenseContext context, Type type, RSA masterKey, ArrayList licenseNames)
		{
			string key = null;

			try
			{
				ArrayList assemblies = new ArrayList();
				assemblies.Add(Assembly.GetEntryAssembly());
				assemblies.Add(Assembly.GetCallingAssembly());
				assemblies.Add(Assembly.GetExecutingAssembly());
				assemblies.AddRange(AppDomain.CurrentDomain.GetAssemblies());

				foreach (Assembly assembly in assemblies)
				{
					if (context != null) {
						try {
							string found = context.GetSavedLicenseKey(type, assembly);
							if(string.Concat("", found).Length > 0) {
								return found;
							}
						}
						catch (System.Exception) {
						}
					}

					try {
						string []names = assembly.GetManifestResourceNames();
						foreach (string name in names)
						{
							string lower = name.ToLower(LicenseUtils.EnglishCulture);
							// Names ending in ".lic" are read as license content, in Base64 or
							// raw; names ending in ".licenses" are read in the serialized table
							// format. Any other name is used only when it equals, ignoring case,
							// one of the license names.
							if (lower.EndsWith(".lic"))
							{
								key = FindKeyInResourceRuntime(assembly, name, type, masterKey);
								if (key != null) {
									return key;
								}
							}
							else if (lower.EndsWith(".licenses"))
							{
								key = FindKeyInResource(assembly, name, type);
								if (key != null) {
									return key;
								}
							}
							else
							{
								foreach (string license in licenseNames)
								{
									if (LicenseUtils.EnglishCulture.CompareInfo.Compare(lower, license, CompareOptions.IgnoreCase) == 0)
									{
										key = FindKeyInResourceRuntime(assembly, name, type, masterKey);
										if (key != null) {
											return key;
										}
									}
								}
							}
						}
					}
					catch (System.Exception) {
					}
				}
			}
			catch
			{
			}
			return key;
		}

		/// <summary>
		/// Expects a serialized object[] whose Hashtable entries map type names to key strings. An
		/// entry matches when its lowercased key contains the lowercased target name: for
		/// "Ns.Grid", the entry "Ns.Grid, Ns.Controls, Version=…" matches. Any failure returns
		/// null.
		/// </summary>
		internal static string FindKeyInResource(Assembly resourceAssembly, string resourceName, Type type)
		{
			try {
				string targetTypeName = type.FullName.ToLower(CultureInfo.InvariantCulture);
				Stream stream = resourceAssembly.GetManifestResourceStream(resourceName);
				try {
					IFormatter formatter = new BinaryFormatter();
					// The binder resolves only Hashtable, object[] and string. Any other type in
					// the stream throws SerializationException, which the outer catch turns into
					// null.
					formatter.Binder = new LicenseResourceBinder();
					object deserialized = formatter.Deserialize(stream);
					if (deserialized != null && deserialized is Object[]) {
						Object []entries = (object[])deserialized;
						foreach (object entry in entries) {
							if (entry is Hashtable) {
								string entryTypeName = null;
								Hashtable htEntry = (Hashtable)entry;
								foreach (object entryKey in htEntry.Keys) {
									if (entryKey is string) {
										entryTypeName = (string)entryKey;
										if (entryTypeName.ToLower(
											CultureInfo.InvariantCulture).IndexOf(targetTypeName) >= 0) {
											string result = (string)htEntry[entryTypeName];
											return result;
										}
									}
								}
							}
						}
					}
				}
				finally {
					if (stream != null) {
						stream.Close();
					}
				}
			}
			catch {
			}
			return null;
		}

		private sealed class LicenseResourceBinder : SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				if (typeName == "System.Collections.Hashtable") {
					return typeof(Hashtable);
				}
				if (typeName == "System.Object[]") {
					return typeof(object[]);
				}
				if (typeName == "System.String") {
					return typeof(string);
				}
				throw new SerializationException("Unexpected type in license resource: " + typeName);
			}
		}

		/// <summary>
		/// Reads the resource as text and first tries it as Base64. If decoding or the search
		/// fails, it rewinds and searches the raw bytes. Exceptions from the raw pass reach the
		/// caller.
		/// </summary>
		internal static string FindKeyInResourceRuntime(Assembly resourceAssembly, string resourceName, Type type, RSA masterKey)
		{
			Stream stream = resourceAssembly.GetManifestResourceStream(resourceName);
			try {
				StreamReader sr = new StreamReader(stream);
				string content = sr.ReadToEnd();
				byte []bytes = null;
				string license = null;
				try {
					bytes = Convert.FromBase64String(content);
					license = FindKeyInContent(bytes, type, masterKey);
					if (license != null) {
						return license;
					}
				}
				catch {
				}
				// Rewinding is required because the StreamReader has already read the stream to
				// its end.
				stream.Seek(0, SeekOrigin.Begin);
				bytes = new byte[(int)stream.Length];
				int read = stream.Read(bytes, 0, bytes.Length);
				if (read > 0) {
					license = FindKeyInContent(bytes, type, masterKey);
					if (license != null) {
						return license;
					}
				}
				return license;
			}
			finally {
				stream.Close();
			}
		}

		/// <summary>
		/// Tries the bytes first as a LicenseContainer and then as a single LicenseEnvelope. An
		/// envelope is accepted only when it verifies for the type and its license passes
		/// TestLicense; the whole content is then returned in Base64, which GetLicense later
		/// decodes with FromBase64.
		/// </summary>
		internal static string FindKeyInContent(byte []content, Type type, RSA masterKey)
		{
			if (content == null) {
				return null;
			}
			try {
				LicenseContainer container = LicenseContainer.DeSerialize(content);
				string key = container.FindLicenseKey(type, masterKey);
				if (key != null) {
					return key;
				}
				// A container that parses but holds no key for this type ends the search here; the
				// envelope attempt runs only when parsing the container throws.
				return null;
			}
			catch {
			}
			try {
				LicenseEnvelope container = LicenseEnvelope.DeSerialize(content);
				if (container.Verify(masterKey, type) && container.GetLicense(masterKey).TestLicense(type)) {
					return Convert.ToBase64String(content);
				}
			}
			catch {
			}
			return null;
		}

		/// <summary>
		/// Entries are tried in list order and the first key found wins. An entry whose content
		/// can't be fetched is skipped, not treated as an error.
		/// </summary>
		internal static string FindKeyInLicenseContents(ArrayList licenseContents, Type type, RSA masterKey)
		{
			if (licenseContents == null) {
				return null;
			}
			for (int i = 0; i < licenseContents.Count; i++) {
				ContentInfo info = (ContentInfo)licenseContents[i];
				byte []content = null;
				try {
					content = LicenseUtils.GetContent(info.Content, info.Disposition);
				}
				catch (System.Exception) {
					continue;
				}
				if (content != null) {
					string key = FindKeyInContent(content, type, masterKey);
					if (key != null) {
						return key;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Collects candidate directories in first-added order; AddPathToList normalizes and
		/// removes duplicates. At design time the ITypeResolutionService adds the locations of the
		/// type's assembly and of the executing, calling and entry assemblies. After that come the
		/// AppDomain setup paths, the base directory and its bin, the web application root, and
		/// assembly code bases.
		/// </summary>
		internal static ArrayList PrepareSearchPaths(LicenseContext context, Type type)
		{
			ArrayList paths = new ArrayList();
			// add assembly path
			AddPathToList(type.Module.FullyQualifiedName, paths);
			Assembly assembly = type.Assembly;
			assembly = type.Assembly;
			// Assemblies built with AssemblyBuilder are skipped because they have no file behind
			// CodeBase.
			if (assembly != null && !(assembly is AssemblyBuilder)) {
				AddPathToList(new Uri(assembly.CodeBase).LocalPath, paths);
			}
			if (context != null && context.UsageMode == LicenseUsageMode.Designtime) {
				ITypeResolutionService typeResolution = (ITypeResolutionService)context.GetService(typeof(ITypeResolutionService));
				if(typeResolution != null) {
					if (assembly != null && !(assembly is AssemblyBuilder)) {
						// add assembly location
						AddPathToList(typeResolution.GetPathOfAssembly(assembly.GetName()), paths);
					}

					// add executing assembly
					assembly = Assembly.GetExecutingAssembly();
					if (assembly != null && !(assembly is AssemblyBuilder)) {
						AddPathToList(typeResolution.GetPathOfAssembly(assembly.GetName()), paths);
					}

					// add calling assembly
					assembly = Assembly.GetCallingAssembly();
					if (assembly != null && !(assembly is AssemblyBuilder)) {
						AddPathToList(typeResolution.GetPathOfAssembly(assembly.GetName()), paths);
					}

					// add entry assembly
					assembly = Assembly.GetEntryAssembly();
					if (assembly != null && !(assembly is AssemblyBuilder)) {
						AddPathToList(typeResolution.GetPathOfAssembly(assembly.GetName()), paths);
					}
				}
			}

			// Reading the setup information can throw, and any of these values can be null;
			// AddPathToList ignores nulls and the catch keeps going.
			try {
				AppDomainSetup setup = AppDomain.CurrentDomain.SetupInformation;
				AddPathToList(setup.ApplicationBase, paths);
				AddPathToList(setup.LicenseFile, paths);
				AddPathToList(setup.PrivateBinPath, paths);
				AddPathToList(setup.CachePath, paths);
				if (setup.PrivateBinPathProbe != null) {
					// PrivateBinPathProbe may hold several entries separated by ';', and each is
					// added on its own.
					string []probes = setup.PrivateBinPathProbe.Split(';');
					foreach (string probe in probes) {
						AddPathToList(probe, paths);
					}
				}
				AddPathToList(setup.ConfigurationFile, paths);
			}
			catch {
			}

			{
				// search app domain paths
				try {
					string aspExeDir = AppDomain.CurrentDomain.BaseDirectory;
					AddPathToList(aspExeDir, paths);
					// Appends "bin" and a separator straight onto BaseDirectory.
					AddPathToList(aspExeDir + "bin" + LicenseUtils.DirectorySeperator, paths);
					if (AppDomain.CurrentDomain.RelativeSearchPath != null) {
						AddPathToList(Path.Combine(aspExeDir, AppDomain.CurrentDomain.RelativeSearchPath), paths);
					}
				}
				catch {
				}

				// Under ASP.NET, adds the physical application root and its bin folder.
				if (HttpContext.Current != null && HttpContext.Current.Request != null) {
					AddPathToList(HttpContext.Current.Request.PhysicalApplicationPath, paths);
					AddPathToList(HttpContext.Current.Request.PhysicalApplicationPath + "\\bin", paths);
				}

				// add executing assembly
				assembly = Assembly.GetExecutingAssembly();
				if (assembly != null && !(assembly is AssemblyBuilder)) {
					AddPathToList(new Uri(assembly.CodeBase).LocalPath, paths);
				}

				// add calling assembly
				assembly = Assembly.GetCallingAssembly();
				if (assembly != null && !(assembly is AssemblyBuilder)) {
					AddPathToList(new Uri(assembly.CodeBase).LocalPath, paths);
				}

				// add entry assembly
				assembly = Assembly.GetEntryAssembly();
				if (assembly != null && !(assembly is AssemblyBuilder)) {
					AddPathToList(new Uri(assembly.CodeBase).LocalPath, paths);
				}

				return paths;
			}
		}

		/// <summary>
		/// Blank paths are ignored. In a web request, a path with no leading backslash and no colon
		/// is mapped through Server.MapPath. Only the directory part is kept, always with a
		/// trailing separator: "C:\app\bin\Lib.dll" becomes "C:\app\bin\", and "C:\app\" stays
		/// "C:\app\". Duplicates are found by exact, case-sensitive string comparison.
		/// </summary>
		internal static void AddPathToList(string path, ArrayList list)
		{
			if (path == null || path.Trim().Length == 0) {
				return ;
			}
			if (HttpContext.Current != null && !path.StartsWith("\\") && path.IndexOf(":") < 0) {
				path = HttpContext.Current.Server.MapPath(path);
			}
			path = Path.GetDirectoryName(path);
			// Strips a leftover "file:\" prefix, matched without regard to case, so that the
			// result is a plain path.
			if (path.ToLower(LicenseUtils.EnglishCulture).StartsWith("file:\\")) {
				path = path.Substring("file:\\".Length);
			}
			if (!path.EndsWith(LicenseUtils.DirectorySeperator)) {
				path = path + LicenseUtils.DirectorySeperator;
			}
			if (!list.Contains(path)) {
				list.Add(path);
			}
		}

		/// <summary>
		/// Builds an ordered list of locations and then searches it. The AppDomain license file
		/// comes first, if it exists. Then, for each search directory, come "&lt;type full
		/// name&gt;.lic", "&lt;assembly name&gt;.lic" and each license name; then four registry
		/// locations; then config entries. For type Ns.Grid in assembly Ns.Controls, the file names
		/// are "Ns.Grid.lic" and "Ns.Controls.lic".
		/// </summary>
		internal string GetKeyFromOtherSources(LicenseContext context, Type type, RSA masterKey, ArrayList licenseNames)
		{
			ArrayList searchPaths = PrepareSearchPaths(context, type);
			ArrayList locations = new ArrayList();

			// first try the license file specified in the config file
			string configFile = AppDomain.CurrentDomain.SetupInformation.LicenseFile;
			if (("" + configFile).Length > 0 && File.Exists(configFile)) {
				locations.Add(new ContentInfo(configFile, ContentDisposition.File));
			}

			string licenseFileName = type.FullName + ".lic";
			string licenseAssemblyName = type.Assembly.GetName().Name + ".lic";
			foreach (string path in searchPaths) {
				string filePath;
				// Only files that exist are added, so an empty search directory adds nothing.
				if (File.Exists(filePath = path + licenseFileName)) {
					locations.Add(new ContentInfo(filePath, ContentDisposition.File));
				}
				if (File.Exists(filePath = path + licenseAssemblyName)) {
					locations.Add(new ContentInfo(filePath, ContentDisposition.File));
				}
				foreach (string license in licenseNames) {
					if (File.Exists(filePath = path + license)) {
						locations.Add(new ContentInfo(filePath, ContentDisposition.File));
					}
				}
			}

			// The registry key is made from a fixed path plus the assembly's simple name. Current
			// user is tried before local machine, and within each hive the "Licenses" entry comes
			// before the one named after the type's file.
			string keyName = @"software\jallaTia Business Solutions\devLicensing\Licensed Products\" + type.Assembly.GetName().Name;
			locations.Add(new ContentInfo(@"hkey_current_user\" + keyName + @"\Licenses", ContentDisposition.Registry));
			locations.Add(new ContentInfo(@"hkey_current_user\" + keyName + @"\" + licenseFileName, ContentDisposition.Registry));
			locations.Add(new ContentInfo(@"hkey_local_machine\" + keyName + @"\Licenses", ContentDisposition.Registry));
			locations.Add(new ContentInfo(@"hkey_local_machine\" + keyName + @"\" + licenseFileName, ContentDisposition.Registry));

			// These prefixed names are handed to LicenseUtils.GetContent with the inline and file
			// config dispositions; entries for the type name are tried before those for the
			// assembly name.
			locations.Add(new ContentInfo("license://" + licenseFileName, ContentDisposition.ConfigInline));
			locations.Add(new ContentInfo("license-file://" + licenseFileName, ContentDisposition.Config));

			locations.Add(new ContentInfo("license://" + licenseAssemblyName, ContentDisposition.ConfigInline));
			locations.Add(new ContentInfo("license-file://" + licenseAssemblyName, ContentDisposition.Config));

			return FindKeyInLicenseContents(locations, type, masterKey);
		}

		/// <summary>
		/// Empties the shared cache, so the next GetLicense call for any type runs the full search
		/// again.
		/// </summary>
		public static void InvalidateLicenseCache()
		{
			sm_storedLicenses.Clear();
		}
	}
}
