/*
 * Defines an abstract base that names each database schema version in three ways: a
 * DBSchemaVersion value, a "1.xxx" KEY string and a virtual step method that leaves that version.
 * It also turns an ordered table of versions into a list of steps. A derived class assigns
 * UpgradePathTable, one UPGRADE_PATH row per version from oldest to newest. BuildUpgradePath takes
 * a starting slot from FindUpgradePath and collects the rows from there that carry a delegate. The
 * connection, setting and version members in this class return fixed values such as null, true, 0
 * or DB_None, and the virtual and abstract ones can be replaced by a derived class.
 */
using System;
using System.Collections;
using System.Data;

namespace ElviZa.SDKHelpers
{
	/// <summary>
	/// Summary description for DbUpgradeBase.
	/// </summary>
	public abstract partial class DbUpgradeBase
	{
        /// <summary>
        /// This must match the last KEY constant, the last DBSchemaVersion member and the last
        /// UpgradeDB_ method. Here that is "1.131", KEY_1_1_31, DB_1_1_31 and
        /// UpgradeDB_1130_To_1131. Adding a schema version means extending all four together and
        /// bumping this value.
        /// </summary>
        public const string LatestDbSchemaVersion = "1.131";
		/// <summary>
		/// An instance copy of the constant. It is set once at construction, so changing the const
		/// later needs a rebuild of anything that compiled it in.
		/// </summary>
		public string LatestDbSchemaVersion_MsAccess = DbUpgradeBase.LatestDbSchemaVersion;
		/// <summary>
		/// Starts as an empty string rather than null and is overwritten by the constructor.
		/// </summary>
		protected string _ConnectionString				= String.Empty;
        /// <summary>
        /// One entry per schema version, in ascending order, filled by a derived class. It stays
        /// null until then, so BuildUpgradePath relies on it being assigned first.
        /// </summary>
        protected UPGRADE_PATH[] UpgradePathTable		= null;

		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		public DbUpgradeBase( string x_ConnectionString )
		{
			// The string is stored as given, with no check for null or empty.
			_ConnectionString = x_ConnectionString;
		}

		#endregion Constructor

		#region DB access methods

		/// <summary>
		/// Get IDbConnection object 
		/// </summary>
		protected virtual IDbConnection CreateConnection()
		{
			// Returns null here, so any caller that opens a connection depends on a derived class
			// overriding this.
			return null;
		}

		/// <summary>
		/// Being abstract, this has no body here, so every concrete subclass has to implement it
		/// before the class can be instantiated.
		/// </summary>
		[System.Reflection.Obfuscation( Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
		protected abstract void TestDBConnection();

		/// <summary>
		/// Unlike the string overload below, this one receives an IDbConnection from the caller and
		/// returns object. A caller can therefore read several keys over one connection it already
		/// holds, and it must cast each result itself.
		/// </summary>
		[System.Reflection.Obfuscation( Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
		protected virtual object GetSetting( IDbConnection con, string x_Key )
		{
			// The base versions of the setting hooks return null, true or 0 without touching the
			// database. Derived classes supply the real reads and writes.
			return null;
		}

		/// <summary>
		/// This overload takes no connection, returns string and has an extra x_Default argument.
		/// This body reads neither argument, so a caller gets null even when it passes a non-null
		/// default.
		/// </summary>
		[System.Reflection.Obfuscation( Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
		protected virtual string GetSetting( string x_Key, string x_Default )
		{
			return null;
		}


        /// <summary>
		/// Save setting 
		/// </summary>
		[System.Reflection.Obfuscation( Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
		protected virtual bool SaveSetting( string x_Key, string x_Value )
		{
			// A true result here only means that no error was raised. Nothing is written, so a
			// later GetSetting call that resolves to this class still yields null for the same
			// key.
			return true;
		}


		/// <summary>
		/// This overload takes the connection and transaction from the caller, so an override can
		/// write a setting inside the same transaction as other statements. This body ignores all
		/// four arguments.
		/// </summary>
		[System.Reflection.Obfuscation( Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
		protected virtual bool SaveSetting( IDbConnection con, IDbTransaction t,
									string x_Key, string x_Value )
		{
			return true;
		}


        /// <summary>
		/// Insert system setting 
		/// </summary>
		[System.Reflection.Obfuscation( Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
		protected virtual bool InsertSetting( IDbConnection con, IDbTransaction t,
								string x_Key, string x_Value )
		{
			// Returns true for any key and value, including a key seen before or a null value,
			// because nothing is inserted.
			return true;
		}

		/// <summary>
		/// Declared internal rather than protected, so other types in the same assembly can call
		/// this connection-less overload directly. It returns 0 for any key, null included.
		/// </summary>
		[System.Reflection.Obfuscation( Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
        internal virtual int DeleteSettings( string x_Key )
		{
			return 0;
		}


		/// <summary>
		/// This transactional form is protected, so only the class and its derived classes can call
		/// it with their own connection and transaction. It ignores con, t and x_Key and returns 0.
		/// </summary>
		[System.Reflection.Obfuscation( Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
		protected virtual int DeleteSettings( IDbConnection con, IDbTransaction t, string x_Key )
		{
			return 0;
		}
		

		public string ConnectionString
		{
			// The getter here always returns null and the setter ignores its value, so
			// _ConnectionString is reached only through the field.
			get { return null; }
			set { }
		}

		/// <summary>
		/// Returns null. The getter does not parse _ConnectionString, so no data source name can be
		/// read from this class.
		/// </summary>
		public string Datasource
		{
			get { return null; }
		}

		/// <summary>
		/// Like Datasource, this getter returns null whatever connection string was passed to the
		/// constructor.
		/// </summary>
		public string Database
		{
			get { return null; }
		}

		#endregion DB access methods

		#region DB Upgrade Methods

        #region DB upgrade entries

        /// <summary>
        /// Each step moves the schema exactly one version forward. The digits in the name are the
        /// version string without the dot, so 1020 to 1021 means "1.020" to "1.021". Derived
        /// classes override only the steps their database needs.
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1020_To_1021()
        {
        }

        /// <summary>
        /// Leaves "1.021", which is DB_1_0_21 = 2 and KEY_1_0_21. A member's value is its version's
        /// last three digits minus 19, here 21 - 19 = 2. The body is empty, so the step changes
        /// nothing unless a derived class overrides it.
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1021_To_1022()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1022_To_1023()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1023_To_1024()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1024_To_1025()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1025_To_1026()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1026_To_1027()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1027_To_1028()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1028_To_1029()
        {
        }

        /// <summary>
        /// Leaves DB_1_0_29 = 10 for DB_1_0_30 = 11. The target's value is one above the source's
        /// for every step here, so in a table with one row per version this step's row sits
        /// directly before the row for "1.030".
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1029_To_1030()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1030_To_1031()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1031_To_1032()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1032_To_1033()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1033_To_1034()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1034_To_1035()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1035_To_1036()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1036_To_1037()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1037_To_1038()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1038_To_1039()
        {
        }

        /// <summary>
        /// Crosses a tens boundary only in the name. "1.039" to "1.040" is still a single step,
        /// from DB_1_0_39 = 20 to DB_1_0_40 = 21, with no gap in values.
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1039_To_1040()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1040_To_1041()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1041_To_1042()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1042_To_1043()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1043_To_1044()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1044_To_1045()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1045_To_1046()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1046_To_1047()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1047_To_1048()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1048_To_1049()
        {
        }

        /// <summary>
        /// Starts at DB_1_0_49 = 30, the thirtieth known version when "1.020" is counted as the
        /// first. It ends at DB_1_0_50 = 31.
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1049_To_1050()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1050_To_1051()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1051_To_1052()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1052_To_1053()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1053_To_1054()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1054_To_1055()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1055_To_1056()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1056_To_1057()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1057_To_1058()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1058_To_1059()
        {
        }

        /// <summary>
        /// Moves from DB_1_0_59 = 40 to DB_1_0_60 = 41. By the rule above, 59 - 19 = 40.
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1059_To_1060()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1060_To_1061()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1061_To_1062()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1062_To_1063()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1063_To_1064()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1064_To_1065()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1065_To_1066()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1066_To_1067()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1067_To_1068()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1068_To_1069()
        {
        }

        /// <summary>
        /// Starts at DB_1_0_69 = 50, the halfway point by value between DB_1_0_20 = 1 and DB_1_1_31
        /// = 112 rounded down. It ends at DB_1_0_70 = 51.
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1069_To_1070()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1070_To_1071()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1071_To_1072()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1072_To_1073()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1073_To_1074()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1074_To_1075()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1075_To_1076()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1076_To_1077()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1077_To_1078()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1078_To_1079()
        {
        }

        /// <summary>
        /// Moves from DB_1_0_79 = 60 to DB_1_0_80 = 61. The KEY strings are "1.079" and "1.080".
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1079_To_1080()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1080_To_1081()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1081_To_1082()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1082_To_1083()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1083_To_1084()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1084_To_1085()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1085_To_1086()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1086_To_1087()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1087_To_1088()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1088_To_1089()
        {
        }

        /// <summary>
        /// Moves from DB_1_0_89 = 70 to DB_1_0_90 = 71. The name digits 1089 and 1090 are the KEY
        /// strings "1.089" and "1.090" without the dot.
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1089_To_1090()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1090_To_1091()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1091_To_1092()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1092_To_1093()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1093_To_1094()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1094_To_1095()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1095_To_1096()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1096_To_1097()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1097_To_1098()
        {
        }

        /// <summary>
        /// Goes from DB_1_0_98 = 79 to DB_1_0_99 = 80. This is the last step whose two ends both
        /// use the DB_1_0_ and KEY_1_0_ naming.
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1098_To_1099()
        {
        }

        /// <summary>
        /// The step from 1099 to 1100 is where the enum naming moves from DB_1_0_99 to DB_1_1_00.
        /// The version strings simply continue, from "1.099" to "1.100".
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1099_To_1100()
        {
        }

        /// <summary>
        /// This is the first step that starts under the DB_1_1_ naming. It runs from DB_1_1_00 = 81
        /// ("1.100", KEY_1_1_00) to DB_1_1_01 = 82 ("1.101"), and the value rule still holds: 100 -
        /// 19 = 81.
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1100_To_1101()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1101_To_1102()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1102_To_1103()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1103_To_1104()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1104_To_1105()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1105_To_1106()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1106_To_1107()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1107_To_1108()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1108_To_1109()
        {
        }

        /// <summary>
        /// Moves from DB_1_1_09 = 90 to DB_1_1_10 = 91. The KEY strings are "1.109" and "1.110".
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1109_To_1110()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1110_To_1111()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1111_To_1112()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1112_To_1113()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1113_To_1114()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1114_To_1115()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1115_To_1116()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1116_To_1117()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1117_To_1118()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1118_To_1119()
        {
        }

        /// <summary>
        /// Moves from DB_1_1_19 = 100 to DB_1_1_20 = 101. Value 100 is reached at "1.119", not at
        /// "1.100".
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1119_To_1120()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1120_To_1121()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1121_To_1122()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1122_To_1123()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1123_To_1124()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1124_To_1125()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1125_To_1126()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1126_To_1127()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1127_To_1128()
        {
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1128_To_1129()
        {
        }

        /// <summary>
        /// Leaves "1.129" (DB_1_1_29 = 110) for "1.130" (DB_1_1_30 = 111). In a table with one row
        /// per version starting at "1.020", the row leaving "1.129" sits at index 109, which is its
        /// enum value minus one.
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1129_To_1130()
        {
        }

        /// <summary>
        /// This is the newest step, and it ends at LatestDbSchemaVersion. A new step belongs after
        /// it with a matching table entry.
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        protected virtual void UpgradeDB_1130_To_1131()
        {
        }
        #endregion DB upgrade entries


		/// <summary>
		/// Returns 0 for every dbv, including DB_None. BuildUpgradePath therefore begins at the
		/// first table slot, its idx &lt; 0 branch is not taken, and its result does not depend on
		/// the version passed in.
		/// </summary>
		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
		private int FindUpgradePath( DBSchemaVersion dbv )
		{
			return 0;
		}

		[System.Reflection.Obfuscation( Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
		private ArrayList BuildUpgradePath( DBSchemaVersion dbv, out UPGRADE_PATH path )
		{
            // path starts as null, so callers see null when idx is negative, when the loop runs
            // zero times, or when it stops on a null slot. Otherwise it holds the last entry
            // visited, whether or not that entry was added.
            path = null;
			// An ArrayList of UPGRADE_PATH items, returned even when empty, so a found version
			// with no remaining steps yields a count of zero.
			ArrayList upath = new ArrayList();

			// The starting point is the table position of the current database version, not the
			// enum value itself.
			int idx = this.FindUpgradePath( dbv );
			// A negative index returns null rather than an empty list. Callers can then tell
			// "version not found in the table" apart from "found, but nothing to run".
			if ( idx < 0 )
				return null;

			// The loop visits entries from idx up to Length - 2, so the last table slot is never
			// added. For example, with a table of 5 entries and idx = 1, i runs 0, 1, 2 and adds
			// entries 1, 2 and 3 but not entry 4.
			for ( int i = 0 ; i < UpgradePathTable.Length - idx - 1 ; i++ ) 
			{
				// idx + i is at most Length - 2, so the read stays inside the array for any idx of
				// 0 or more. If UpgradePathTable is still null, reading its Length in the loop
				// condition throws NullReferenceException before this point. With a one-row table
				// and idx = 0 the bound is 0, so the loop never runs, path stays null and the list
				// comes back empty.
				path = UpgradePathTable[idx+i];
				// A null slot ends the walk, so no entry after a gap is ever added, even if later
				// slots are filled.
				if ( null == path )
					break;

                // An entry with no delegate still counts as a version in the table but contributes
                // no step. The walk continues past it, unlike the null slot above.
                if ( path.Entry == null )
                    continue;

				// Steps are added in table order. The table must be sorted from oldest to newest
				// version so the upgrades run in sequence.
				upath.Add( path );
			}
			// When FindUpgradePath returns 0 and the table holds n non-null rows that all have an
			// Entry, the list holds n - 1 rows, indexes 0 through n - 2. If the table ends with
			// the row for "1.131", the row left out is that one, and no step method in this class
			// leaves "1.131".
			return upath;
		}

		
		/// <summary>
		/// This body reads neither x_bAsk nor any stored version. It calls neither BuildUpgradePath
		/// nor any step method, and it reports true.
		/// </summary>
		[System.Reflection.Obfuscation( Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
		public bool UpgradeDatabase( bool x_bAsk )
		{
			return true;
		}


		/// <summary>
		/// Takes the starting version explicitly instead of determining it. It is private, so
		/// derived classes cannot call or override it. This body ignores dbv and x_bAsk and returns
		/// true.
		/// </summary>
		[System.Reflection.Obfuscation( Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
		private bool UpgradeDatabase( DBSchemaVersion dbv, bool x_bAsk )
		{
            return true;
        }

		
		/// <summary>
		/// Returns true without reading the stored version or comparing it with
		/// LatestDbSchemaVersion.
		/// </summary>
		[System.Reflection.Obfuscation( Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
		public bool CheckForUpgrade()
		{
			return true;
		}


		/// <summary>
		/// This connection-less form is internal, so other types in the assembly can call it. It
		/// returns true without storing x_SchemaVersion, so GetCurrentDbSchemaVersion still returns
		/// null afterwards.
		/// </summary>
		[System.Reflection.Obfuscation( Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
		internal bool SaveDbSchemaVersion( string x_SchemaVersion )
		{
			return true;
		}

        
		/// <summary>
		/// The transactional overload lets the version number be written inside the same
		/// transaction as the step that produced it.
		/// </summary>
		[System.Reflection.Obfuscation( Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
		protected bool SaveDbSchemaVersion( IDbConnection con, IDbTransaction t, string x_SchemaVersion )
		{
			// Returns true without using con, t or x_SchemaVersion. The transaction passed in is
			// neither committed nor rolled back here and stays the caller's to finish.
			return true;
		}


		/// <summary>
		/// Returns null rather than a "1.xxx" string. A caller that compares the result with
		/// LatestDbSchemaVersion using == therefore gets false.
		/// </summary>
		[System.Reflection.Obfuscation( Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
		public string GetCurrentDbSchemaVersion()
		{
			return null;
		}

        
		/// <summary>
		/// Private and not virtual, so the value returned here cannot be replaced by a derived
		/// class. It is DB_None for every call.
		/// </summary>
		[System.Reflection.Obfuscation( Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
		private DBSchemaVersion DetermineDBSchemaVersion()
		{
            // DB_None here means the version is unknown, and BuildUpgradePath would then look up
            // the table position for zero.
            return DBSchemaVersion.DB_None;
		}


		/// <summary>
		/// The body is empty, so a call has no effect and writes nothing.
		/// </summary>
		[System.Reflection.Obfuscation( Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
		public void LogDBSchemaVersion()
		{
		}


		/// <summary>
		/// A static check on a version string, usable without a connection.
		/// </summary>
		[System.Reflection.Obfuscation( Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
		public static bool IsDbSchemaVersionCompatible( string x_DbSchemaVersion )
		{
			// Returns true for any argument, including null and an empty string, without comparing
			// it to LatestDbSchemaVersion.
			return true;
		}

		/// <summary>
		/// The two-string form returns true for every pair, whether the strings are equal,
		/// different or null.
		/// </summary>
		[System.Reflection.Obfuscation( Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
		public static bool IsDbSchemaVersionCompatible( string x_DbSchemaVersion1, string x_DbSchemaVersion2 )
		{
			return true;
		}


		/// <summary>
		/// Returns null for any input, so a caller gets no shortened version string back from this
		/// class.
		/// </summary>
		[System.Reflection.Obfuscation( Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
		public static string GetDbSchemaMainVersion( string x_DbSchemaVersionIncludingSubversion )
		{
			return null;
		}

        /// <summary>
        /// This instance getter returns null, the same as the static RequiredDbSchemaMainVersion
        /// below.
        /// </summary>
        public string RequiredSchemaMainVersion
        {
            [System.Reflection.Obfuscation( Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
			get { return null; }
        }

        /// <summary>
        /// Returns null rather than LatestDbSchemaVersion. Code that needs "1.131" reads the
        /// constant or LatestDbSchemaVersion_MsAccess instead.
        /// </summary>
        public string LatestSchemaVersion 
        {
            [System.Reflection.Obfuscation( Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
			get { return null; }
        }
					
		/// <summary>
		/// This static getter needs no instance or connection and returns null.
		/// </summary>
		public static string RequiredDbSchemaMainVersion
		{
			[System.Reflection.Obfuscation( Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
			get { return null; }
		}

		/// <summary>
		/// Values rise by one per version with no gaps from 1 to 112. Comparing two members with
		/// &lt; or &gt; therefore orders them by schema age. For example, DB_1_0_45 = 26 is less
		/// than DB_1_1_00 = 81, just as "1.045" comes before "1.100".
		/// </summary>
		[System.Reflection.Obfuscation( Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
		protected enum DBSchemaVersion
		{
			/// <summary>
			/// Zero means no version could be determined. It is the enum default and the value
			/// DetermineDBSchemaVersion returns here.
			/// </summary>
			DB_None = 0,
			/// <summary>
			/// The member name splits the version string after its first two digits. DB_1_0_20 is
			/// "1.020", and DB_1_1_31 is "1.131".
			/// </summary>
			DB_1_0_20 = 1,
			/// <summary>
			/// From here on each member is one above the previous, so its value is the last three
			/// digits of its version minus 19. Here that is 21 - 19 = 2.
			/// </summary>
			DB_1_0_21 = 2,
			DB_1_0_22 = 3,
			DB_1_0_23 = 4,
			DB_1_0_24 = 5,
			DB_1_0_25 = 6,
            DB_1_0_26 = 7,
            DB_1_0_27 = 8,
            DB_1_0_28 = 9,
            DB_1_0_29 = 10,
            DB_1_0_30 = 11,
            DB_1_0_31 = 12,
            DB_1_0_32 = 13,
            DB_1_0_33 = 14,
            DB_1_0_34 = 15,
            DB_1_0_35 = 16,
            DB_1_0_36 = 17,
            DB_1_0_37 = 18,
            DB_1_0_38 = 19,
            DB_1_0_39 = 20,
            DB_1_0_40 = 21,
            DB_1_0_41 = 22,
            DB_1_0_42 = 23,
            DB_1_0_43 = 24,
            DB_1_0_44 = 25,
            DB_1_0_45 = 26,
            DB_1_0_46 = 27,
            DB_1_0_47 = 28,
            DB_1_0_48 = 29,
            DB_1_0_49 = 30,
            DB_1_0_50 = 31,
            DB_1_0_51 = 32,
            DB_1_0_52 = 33,
            DB_1_0_53 = 34,
            DB_1_0_54 = 35,
            DB_1_0_55 = 36,
            DB_1_0_56 = 37,
            DB_1_0_57 = 38,
            DB_1_0_58 = 39,
            DB_1_0_59 = 40,
            DB_1_0_60 = 41,
            DB_1_0_61 = 42,
            DB_1_0_62 = 43,
            DB_1_0_63 = 44,
            DB_1_0_64 = 45,
            DB_1_0_65 = 46,
            DB_1_0_66 = 47,
            DB_1_0_67 = 48,
            DB_1_0_68 = 49,
            DB_1_0_69 = 50,
            DB_1_0_70 = 51,
            DB_1_0_71 = 52,
            DB_1_0_72 = 53,
            DB_1_0_73 = 54,
            DB_1_0_74 = 55,
            DB_1_0_75 = 56,
            DB_1_0_76 = 57,
            DB_1_0_77 = 58,
            DB_1_0_78 = 59,
            DB_1_0_79 = 60,
            DB_1_0_80 = 61,
            DB_1_0_81 = 62,
            DB_1_0_82 = 63,
            DB_1_0_83 = 64,
            DB_1_0_84 = 65,
            DB_1_0_85 = 66,
            DB_1_0_86 = 67,
            DB_1_0_87 = 68,
            DB_1_0_88 = 69,
            DB_1_0_89 = 70,
            DB_1_0_90 = 71,
            DB_1_0_91 = 72,
            DB_1_0_92 = 73,
            DB_1_0_93 = 74,
            DB_1_0_94 = 75,
            DB_1_0_95 = 76,
            DB_1_0_96 = 77,
            DB_1_0_97 = 78,
            DB_1_0_98 = 79,
            /// <summary>
            /// The last DB_1_0_ member is 99 - 19 = 80. The next member, 81, continues the sequence
            /// under a new name prefix.
            /// </summary>
            DB_1_0_99 = 80,
            /// <summary>
            /// The naming rolls over here. "1.100" becomes DB_1_1_00, and the value stays one above
            /// DB_1_0_99.
            /// </summary>
            DB_1_1_00 = 81,
            DB_1_1_01 = 82,
            DB_1_1_02 = 83,
            DB_1_1_03 = 84,
            DB_1_1_04 = 85,
            DB_1_1_05 = 86,
            DB_1_1_06 = 87,
            DB_1_1_07 = 88,
            DB_1_1_08 = 89,
            DB_1_1_09 = 90,
            DB_1_1_10 = 91,
            DB_1_1_11 = 92,
            DB_1_1_12 = 93,
            DB_1_1_13 = 94,
            DB_1_1_14 = 95,
            DB_1_1_15 = 96,
            DB_1_1_16 = 97,
            DB_1_1_17 = 98,
            DB_1_1_18 = 99,
            DB_1_1_19 = 100,
            DB_1_1_20 = 101,
            DB_1_1_21 = 102,
            DB_1_1_22 = 103,
            DB_1_1_23 = 104,
            DB_1_1_24 = 105,
            DB_1_1_25 = 106,
            DB_1_1_26 = 107,
            DB_1_1_27 = 108,
            DB_1_1_28 = 109,
            DB_1_1_29 = 110,
            /// <summary>
            /// "1.130" is 130 - 19 = 111, one below the newest member.
            /// </summary>
            DB_1_1_30 = 111,
            /// <summary>
            /// 112 is the count of known versions from "1.020" to "1.131", which is 131 - 20 + 1.
            /// </summary>
            DB_1_1_31 = 112,
       }

		/// <summary>
		/// Takes no arguments and returns bool. A method converts to this delegate only if it has
		/// the same shape, so the void UpgradeDB_ methods above do not convert to it as declared.
		/// </summary>
		protected delegate bool UpgradeDelegate();

		/// <summary>
		/// One row of the upgrade table. It pairs an enum version with its string form and the step
		/// that leaves that version.
		/// </summary>
		protected class UPGRADE_PATH
		{
			/// <summary>
			/// BuildUpgradePath reads only a row's position and its Entry, not DbVersion or
			/// Version. The order of rows in UpgradePathTable, not this value, decides which steps
			/// are collected and in what sequence.
			/// </summary>
			public DBSchemaVersion DbVersion;
			/// <summary>
			/// Expected to equal the matching KEY constant, for example "1.020" for DB_1_0_20.
			/// </summary>
			public string Version;
			/// <summary>
			/// May be null for a version that has no step. BuildUpgradePath skips such rows without
			/// stopping.
			/// </summary>
			public UpgradeDelegate Entry;
			/// <summary>
			/// Stores the three arguments as given. It does not check that verStr matches dbv or
			/// that entry is non-null, so a row such as (DB_1_0_20, "1.021", null) is accepted.
			/// </summary>
			public UPGRADE_PATH( DbUpgradeBase.DBSchemaVersion dbv, string verStr, UpgradeDelegate entry )
			{
				DbVersion = dbv;
				Version = verStr;
				Entry = entry;
			}
		}

        #endregion DB Upgrade Methods

		/// <summary>
		/// These strings are the stored form of each schema version, "1." followed by three digits.
		/// The constant names use the same split as the enum members.
		/// </summary>
		protected const string KEY_1_0_20="1.020";
		/// <summary>
		/// Each KEY string is "1." plus the three digits used in the step names. KEY_1_0_21 pairs
		/// with DB_1_0_21 = 2 and with UpgradeDB_1021_To_1022, the step that leaves that version.
		/// </summary>
		protected const string KEY_1_0_21="1.021";
		protected const string KEY_1_0_22="1.022";
		protected const string KEY_1_0_23="1.023";
		protected const string KEY_1_0_24="1.024";
		protected const string KEY_1_0_25="1.025";
		protected const string KEY_1_0_26="1.026";
		protected const string KEY_1_0_27="1.027";
		protected const string KEY_1_0_28="1.028";
		protected const string KEY_1_0_29="1.029";
		protected const string KEY_1_0_30="1.030";
		protected const string KEY_1_0_31="1.031";
		protected const string KEY_1_0_32="1.032";
		protected const string KEY_1_0_33="1.033";
		protected const string KEY_1_0_34="1.034";
		protected const string KEY_1_0_35="1.035";
		protected const string KEY_1_0_36="1.036";
		protected const string KEY_1_0_37="1.037";
		protected const string KEY_1_0_38="1.038";
		protected const string KEY_1_0_39="1.039";
		protected const string KEY_1_0_40="1.040";
		protected const string KEY_1_0_41="1.041";
		protected const string KEY_1_0_42="1.042";
		protected const string KEY_1_0_43="1.043";
		protected const string KEY_1_0_44="1.044";
		protected const string KEY_1_0_45="1.045";
		protected const string KEY_1_0_46="1.046";
		protected const string KEY_1_0_47="1.047";
		protected const string KEY_1_0_48="1.048";
		protected const string KEY_1_0_49="1.049";
		protected const string KEY_1_0_50="1.050";
		protected const string KEY_1_0_51="1.051";
		protected const string KEY_1_0_52="1.052";
		protected const string KEY_1_0_53="1.053";
		protected const string KEY_1_0_54="1.054";
		protected const string KEY_1_0_55="1.055";
		protected const string KEY_1_0_56="1.056";
		protected const string KEY_1_0_57="1.057";
		protected const string KEY_1_0_58="1.058";
		protected const string KEY_1_0_59="1.059";
		protected const string KEY_1_0_60="1.060";
		protected const string KEY_1_0_61="1.061";
		protected const string KEY_1_0_62="1.062";
		protected const string KEY_1_0_63="1.063";
		protected const string KEY_1_0_64="1.064";
		protected const string KEY_1_0_65="1.065";
		protected const string KEY_1_0_66="1.066";
		protected const string KEY_1_0_67="1.067";
		protected const string KEY_1_0_68="1.068";
		protected const string KEY_1_0_69="1.069";
		protected const string KEY_1_0_70="1.070";
		protected const string KEY_1_0_71="1.071";
		protected const string KEY_1_0_72="1.072";
		protected const string KEY_1_0_73="1.073";
		protected const string KEY_1_0_74="1.074";
		protected const string KEY_1_0_75="1.075";
		protected const string KEY_1_0_76="1.076";
		protected const string KEY_1_0_77="1.077";
		protected const string KEY_1_0_78="1.078";
		protected const string KEY_1_0_79="1.079";
		protected const string KEY_1_0_80="1.080";
		protected const string KEY_1_0_81="1.081";
		protected const string KEY_1_0_82="1.082";
		protected const string KEY_1_0_83="1.083";
		protected const string KEY_1_0_84="1.084";
		protected const string KEY_1_0_85="1.085";
		protected const string KEY_1_0_86="1.086";
		protected const string KEY_1_0_87="1.087";
		protected const string KEY_1_0_88="1.088";
		protected const string KEY_1_0_89="1.089";
		protected const string KEY_1_0_90="1.090";
		protected const string KEY_1_0_91="1.091";
		protected const string KEY_1_0_92="1.092";
		protected const string KEY_1_0_93="1.093";
		protected const string KEY_1_0_94="1.094";
		protected const string KEY_1_0_95="1.095";
		protected const string KEY_1_0_96="1.096";
		protected const string KEY_1_0_97="1.097";
		protected const string KEY_1_0_98="1.098";
        /// <summary>
        /// All KEY strings have the same length, so an ordinal string comparison orders them like
        /// the enum. "1.099" sorts before "1.100" because the third character, '0' against '1',
        /// decides it.
        /// </summary>
        protected const string KEY_1_0_99="1.099";
        /// <summary>
        /// After "1.099" the names switch to KEY_1_1_xx while the strings keep counting as "1.100".
        /// </summary>
        protected const string KEY_1_1_00="1.100";
        /// <summary>
        /// The three digits keep rising past 100, so this "1.101" string pairs with DB_1_1_01 = 82
        /// and with UpgradeDB_1101_To_1102.
        /// </summary>
        protected const string KEY_1_1_01="1.101";
        protected const string KEY_1_1_02="1.102";
        protected const string KEY_1_1_03="1.103";
        protected const string KEY_1_1_04="1.104";
        protected const string KEY_1_1_05="1.105";
        protected const string KEY_1_1_06="1.106";
        protected const string KEY_1_1_07="1.107";
        protected const string KEY_1_1_08="1.108";
        protected const string KEY_1_1_09="1.109";
        protected const string KEY_1_1_10="1.110";
        protected const string KEY_1_1_11="1.111";
        protected const string KEY_1_1_12="1.112";
        protected const string KEY_1_1_13="1.113";
        protected const string KEY_1_1_14="1.114";
        protected const string KEY_1_1_15="1.115";
        protected const string KEY_1_1_16="1.116";
        protected const string KEY_1_1_17="1.117";
        protected const string KEY_1_1_18="1.118";
        protected const string KEY_1_1_19="1.119";
        protected const string KEY_1_1_20="1.120";
        protected const string KEY_1_1_21="1.121";
        protected const string KEY_1_1_22="1.122";
        protected const string KEY_1_1_23="1.123";
        protected const string KEY_1_1_24="1.124";
        protected const string KEY_1_1_25="1.125";
        protected const string KEY_1_1_26="1.126";
        protected const string KEY_1_1_27="1.127";
        protected const string KEY_1_1_28="1.128";
        protected const string KEY_1_1_29="1.129";
        /// <summary>
        /// "1.130" pairs with DB_1_1_30 = 111 and is the starting version of
        /// UpgradeDB_1130_To_1131.
        /// </summary>
        protected const string KEY_1_1_30="1.130";
        /// <summary>
        /// Must equal LatestDbSchemaVersion.
        /// </summary>
        protected const string KEY_1_1_31="1.131";
    }
}
