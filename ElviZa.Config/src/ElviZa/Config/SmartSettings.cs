/*
 * Defines a key/value settings model. SmartSetting, a SerializeableObject subclass, describes one
 * entry through fields for key, current and original value, type name, version id, compatibility
 * level and last-modified time. SmartSettings holds a string-keyed dictionary of such entries, a
 * storage provider, a loaded flag, and a static instance guarded by a static lock object. Callers
 * build SmartSettings with a SmartSettingsStorageProviderBase or hand one to Init, read through
 * typed GetSetting overloads that each take a fallback, write through matching SaveSetting
 * overloads, and use separate per-user variants keyed by a user ID. As written, each
 * value-returning method returns a constant or its type's default, and each void method returns
 * without changing state.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Utils;
using Utils.DataManipulation;

namespace ElviZa.Config
{
    #region SmartSetting

    /// <summary>
    /// The private fields below match the public properties of the same names. Derives from
    /// SerializeableObject.
    /// </summary>
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class SmartSetting : SerializeableObject
    {
        private DateTime _LastModified;
        private string _TypeName;
        private object _OrgValue;
        private object _Value;
        private int _iVersionId;
        private string _Key;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SmartSetting()
        {
        }

        /// <summary>
        /// x_Value is typed object, so an int or a DateTime passed here is boxed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SmartSetting(System.String x_Key, object x_Value)
        {
        }

        public System.String Key
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// DebuggerBrowsable(Never) hides this field from the debugger's variable windows; the
        /// CompatibilityLevel property is what shows up there instead.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Int32 _CompatibilityLevel;

        /// <summary>
        /// Protected and get-only, so only this class and its subclasses can read it, and nothing
        /// can assign it.
        /// </summary>
        protected System.String KeyResolved
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default; }
        }

        public int VersionId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public int CompatibilityLevel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Typed object, so a caller has to cast the result, for example (int)setting.Value. The
        /// getter returns null, and unboxing null to int throws NullReferenceException.
        /// </summary>
        public object Value
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public object OrgValue
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Returns nothing and leaves x_ParentNode untouched as written.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ToXml(XmlNode x_ParentNode)
        {
        }

        public System.String TypeName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public System.DateTime LastModified
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Returns null. String interpolation and string.Format render a null ToString result as
        /// empty, so $"[{setting}]" yields "[]".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return default;
        }
    }

    /// <summary>
    /// T has no constraint, so both SmartSettingsHelper&lt;int&gt; and
    /// SmartSettingsHelper&lt;string&gt; compile. The only member is the public parameterless
    /// constructor.
    /// </summary>
    public class SmartSettingsHelper<T>
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SmartSettingsHelper()
        {
        }
    }
    #endregion

    #region SmartSettings

    public partial class SmartSettings
    {
        /// <summary>
        /// Static, so this field and _LockObject are shared by every SmartSettings object,
        /// including subclasses such as SharedSettings. _Instance starts as null.
        /// </summary>
        private static SmartSettings _Instance = null;
        /// <summary>
        /// Created once during type initialization, before any static member of SmartSettings is
        /// first used.
        /// </summary>
        private static object _LockObject = new object();
        private Dictionary<string, SmartSetting> _Settings;
        private SmartSettingsStorageProviderBase _StorageProiver;
        private bool _SmartSettingsLoaded;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SmartSettings(SmartSettingsStorageProviderBase x_StorageProvider)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Init(SmartSettingsStorageProviderBase x_StorageProvider)
        {
        }

        /// <summary>
        /// Returns true for any key, including null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool SettingExists(string x_Key)
        {
            return true;
        }

        /// <summary>
        /// Overload resolution chooses this generic method only when no non-generic overload
        /// matches as well. GetSetting("k", 5) binds to the int overload, because C# prefers the
        /// non-generic method when both match exactly. GetSetting("k", (short)5) binds here with T
        /// = short, because an identity conversion beats widening to int. This method returns
        /// default(T).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public T GetSetting<T>(string x_Key, T x_DefaultValue)
        {
            return default;
        }

        /// <summary>
        /// A literal null fallback resolves to this overload: string is more specific than object,
        /// no struct overload accepts null, and T cannot be inferred from null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetSetting(string x_sKey, string x_Default)
        {
            return default;
        }

        /// <summary>
        /// Returns 0 regardless of x_Default, so GetSetting("k", 7) yields 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int GetSetting(string x_sKey, int x_Default)
        {
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public long GetSetting(string x_sKey, long x_Default)
        {
            return default;
        }

        /// <summary>
        /// Unlike the other typed overloads, this one returns true rather than its type's default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool GetSetting(string x_sKey, bool x_Default)
        {
            return true;
        }

        /// <summary>
        /// default(Size) is Size.Empty, meaning width 0 and height 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Drawing.Size GetSetting(string x_sKey, System.Drawing.Size x_Default)
        {
            return default;
        }

        /// <summary>
        /// default(DateTime) equals DateTime.MinValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.DateTime GetSetting(string x_sKey, System.DateTime x_Default)
        {
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public decimal GetSetting(string x_sKey, decimal x_Default)
        {
            return default;
        }

        /// <summary>
        /// Chosen only when the fallback's static type is object, because for any other argument
        /// type the generic overload matches exactly without boxing. Returns null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object GetSetting(string x_sKey, object x_Default)
        {
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int GetSettingCompatibilityLevel(string x_Key)
        {
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetSettingCompatibilityLevel(string x_Key, int x_CompatibilityLevel)
        {
        }

        /// <summary>
        /// Resolution works as for GetSetting. SaveSetting("k", 3.5) binds here with T = double,
        /// since no double overload exists, and SaveSetting("k", 'c') binds here with T = char
        /// rather than widening to int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SaveSetting<T>(string x_Key, T x_Value)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SaveSetting(string x_sKey, string x_Value)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SaveSetting(string x_sKey, System.Drawing.Size x_Value)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SaveSetting(string x_sKey, int x_Value)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SaveSetting(string x_sKey, long x_Value)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SaveSetting(string x_sKey, bool x_Value)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SaveSetting(string x_sKey, System.DateTime x_Value)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SaveSetting(string x_sKey, decimal x_Value)
        {
        }

        /// <summary>
        /// Receives calls whose value is statically typed as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SaveSetting(string x_sKey, object x_Value)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RemoveSetting(string x_sKey)
        {
        }

        /// <summary>
        /// Returns null for any key and user ID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object GetUserSetting(string x_sKey, int x_UserID)
        {
            return default;
        }

        /// <summary>
        /// Returns null rather than an empty list, so foreach over the result throws
        /// NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<string> FindSettingKeysEndsWith(string x_EndsWith)
        {
            return default;
        }

        /// <summary>
        /// Also returns null, so callers must test for null before iterating.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<int> GetUserIDsWithUserSetting(string x_sKey)
        {
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SaveUserSetting(string x_sKey, int x_UserID, object x_Value)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RemoveUserSetting(string x_sKey, int x_UserID)
        {
        }

        /// <summary>
        /// Return type is string, and the value returned is null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string Save()
        {
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SaveToFile(string x_File, bool x_IgnoreErrors)
        {
        }

        /// <summary>
        /// Returns true, as do ReloadSettings and Load below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ReloadAllSettings()
        {
            return true;
        }

        /// <summary>
        /// Returns true for any array, including null or empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ReloadSettings(string[] x_Keys)
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Load()
        {
            return true;
        }

        /// <summary>
        /// Returns null for any Type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetTypeName(Type x_Type)
        {
            return default;
        }

        /// <summary>
        /// Private, so only SmartSettings members can call it. As written, x_Settings is left as
        /// passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Merge(Dictionary<string, SmartSetting> x_Settings, IEnumerable<SmartSetting> x_MergeWith)
        {
        }

        /// <summary>
        /// Private like Merge, but works on SmartUserSettings values instead of the settings
        /// dictionary.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MergeUserSettings(SmartUserSettings x_UserSettings, SmartUserSettings x_MergeWith)
        {
        }
    }
    #endregion
}
