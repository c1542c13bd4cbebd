/*
 * Supplies the Firebird side of a versioned schema upgrade by overriding DbUpgradeBase: one
 * protected method per step, named after the pair of schema numbers it spans from 1048 up to 1131,
 * plus helpers for settings, scripts, indices and column changes. Every step override and every
 * void helper here has an empty body, so calling them leaves the database as it was. The helpers
 * that return a value give a fixed result whatever their arguments: true for SaveSetting,
 * CreateIndex and CreateIndices, 0 for DeleteSettings and CopyColumn, and null for GetSetting. Two
 * small nested classes carry the per-column arguments that the index and type-change helpers take
 * as lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections.Specialized;

using Utils;

using FirebirdSql.Data.Client.Native;
using FirebirdSql.Data.Isql;
using FirebirdSql.Data.FirebirdClient;

namespace ElviZa.SDKHelpers
{
    /// <summary>
    /// Receives its connection string only through the base constructor, and adds no state of its
    /// own beyond the three type-change list fields further down.
    /// </summary>
    public class DbUpgradeFirebird : DbUpgradeBase
    {
        public DbUpgradeFirebird(string x_ConnectionString) : base(x_ConnectionString)
        {
        }

        /// <summary>
        /// Argument record for CreateIndices: one table, one column and the name to give the index,
        /// all public and writable after construction.
        /// </summary>
        protected class CreateIndexInfo
        {
            public String Table;
            public String Column;
            public String IndexName;

            /// <summary>
            /// Copies the three arguments straight into the fields with no null or empty check, so
            /// a null index name is stored as is.
            /// </summary>
            public CreateIndexInfo(String x_Table, String x_Column, String x_IndexName)
            {
                Table = x_Table;
                Column = x_Column;
                IndexName = x_IndexName;
            }
        }

        /// <summary>
        /// Argument record for the type-change helpers: it names the column, the type to move it
        /// to, and a NameValueCollection that can hold several values under one key.
        /// </summary>
        protected class ChangeTypeInfo
        {
            public String Table;
            public String Column;
            public String NewType;
            public NameValueCollection Mapping;

            /// <summary>
            /// Mapping is stored by reference, so later changes to the caller's collection also
            /// show through this object.
            /// </summary>
            public ChangeTypeInfo(String x_Table, String x_Column, String x_NewType, NameValueCollection x_Mapping)
            {
                Table = x_Table;
                Column = x_Column;
                NewType = x_NewType;
                Mapping = x_Mapping;
            }
        }

        /// <summary>
        /// Like every UpgradeDB_X_To_Y override in this class, this step has an empty body and
        /// returns at once without touching the schema. The two numbers in each name always differ
        /// by one.
        /// </summary>
        protected override void UpgradeDB_1048_To_1049()
        {
        }

        protected override void UpgradeDB_1049_To_1050()
        {
        }

        protected override void UpgradeDB_1050_To_1051()
        {
        }

        protected override void UpgradeDB_1051_To_1052()
        {
        }

        protected override void UpgradeDB_1052_To_1053()
        {
        }

        protected override void UpgradeDB_1053_To_1054()
        {
        }

        protected override void UpgradeDB_1054_To_1055()
        {
        }

        protected override void UpgradeDB_1055_To_1056()
        {
        }

        protected override void UpgradeDB_1056_To_1057()
        {
        }

        protected override void UpgradeDB_1057_To_1058()
        {
        }

        protected override void UpgradeDB_1058_To_1059()
        {
        }

        protected override void UpgradeDB_1059_To_1060()
        {
        }

        protected override void UpgradeDB_1060_To_1061()
        {
        }

        protected override void UpgradeDB_1061_To_1062()
        {
        }

        protected override void UpgradeDB_1062_To_1063()
        {
        }

        protected override void UpgradeDB_1063_To_1064()
        {
        }

        protected override void UpgradeDB_1064_To_1065()
        {
        }

        protected override void UpgradeDB_1065_To_1066()
        {
        }

        protected override void UpgradeDB_1066_To_1067()
        {
        }

        protected override void UpgradeDB_1067_To_1068()
        {
        }

        /// <summary>
        /// This field and the two like it below have no initializer and start null, and the Init
        /// method beside each one leaves it that way.
        /// </summary>
        private List<ChangeTypeInfo> listTypeChangeSchema1072;
        private void InitForUpgradeToSchema1072()
        {
        }

        private List<ChangeTypeInfo> listTypeChangeSchema1075;
        private void InitForUpgradeToSchema1075()
        {
        }

        private List<ChangeTypeInfo> listTypeChangeSchema1085;
        private void InitForUpgradeToSchema1085()
        {
        }

        /// <summary>
        /// The schema steps resume here at 1068, after the type-change list fields, and continue
        /// one version at a time up to 1131.
        /// </summary>
        protected override void UpgradeDB_1068_To_1069()
        {
        }

        protected override void UpgradeDB_1069_To_1070()
        {
        }

        protected override void UpgradeDB_1070_To_1071()
        {
        }

        protected override void UpgradeDB_1071_To_1072()
        {
        }

        protected override void UpgradeDB_1072_To_1073()
        {
        }

        protected override void UpgradeDB_1073_To_1074()
        {
        }

        protected override void UpgradeDB_1074_To_1075()
        {
        }

        protected override void UpgradeDB_1075_To_1076()
        {
        }

        protected override void UpgradeDB_1076_To_1077()
        {
        }

        protected override void UpgradeDB_1077_To_1078()
        {
        }

        protected override void UpgradeDB_1078_To_1079()
        {
        }

        protected override void UpgradeDB_1079_To_1080()
        {
        }

        protected override void UpgradeDB_1080_To_1081()
        {
        }

        protected override void UpgradeDB_1081_To_1082()
        {
        }

        protected override void UpgradeDB_1082_To_1083()
        {
        }

        protected override void UpgradeDB_1083_To_1084()
        {
        }

        protected override void UpgradeDB_1084_To_1085()
        {
        }

        protected override void UpgradeDB_1085_To_1086()
        {
        }

        protected override void UpgradeDB_1086_To_1087()
        {
        }

        protected override void UpgradeDB_1087_To_1088()
        {
        }

        protected override void UpgradeDB_1088_To_1089()
        {
        }

        protected override void UpgradeDB_1089_To_1090()
        {
        }

        protected override void UpgradeDB_1090_To_1091()
        {
        }

        protected override void UpgradeDB_1091_To_1092()
        {
        }

        protected override void UpgradeDB_1092_To_1093()
        {
        }

        protected override void UpgradeDB_1093_To_1094()
        {
        }

        protected override void UpgradeDB_1094_To_1095()
        {
        }

        protected override void UpgradeDB_1095_To_1096()
        {
        }

        protected override void UpgradeDB_1096_To_1097()
        {
        }

        protected override void UpgradeDB_1097_To_1098()
        {
        }

        protected override void UpgradeDB_1098_To_1099()
        {
        }

        protected override void UpgradeDB_1099_To_1100()
        {
        }

        protected override void UpgradeDB_1100_To_1101()
        {
        }

        protected override void UpgradeDB_1101_To_1102()
        {
        }

        protected override void UpgradeDB_1102_To_1103()
        {
        }

        protected override void UpgradeDB_1103_To_1104()
        {
        }

        protected override void UpgradeDB_1104_To_1105()
        {
        }

        protected override void UpgradeDB_1105_To_1106()
        {
        }

        protected override void UpgradeDB_1106_To_1107()
        {
        }

        protected override void UpgradeDB_1107_To_1108()
        {
        }

        protected override void UpgradeDB_1108_To_1109()
        {
        }

        protected override void UpgradeDB_1109_To_1110()
        {
        }

        protected override void UpgradeDB_1110_To_1111()
        {
        }

        protected override void UpgradeDB_1111_To_1112()
        {
        }

        protected override void UpgradeDB_1112_To_1113()
        {
        }

        protected override void UpgradeDB_1113_To_1114()
        {
        }

        protected override void UpgradeDB_1114_To_1115()
        {
        }

        protected override void UpgradeDB_1115_To_1116()
        {
        }

        protected override void UpgradeDB_1116_To_1117()
        {
        }

        protected override void UpgradeDB_1117_To_1118()
        {
        }

        protected override void UpgradeDB_1118_To_1119()
        {
        }

        protected override void UpgradeDB_1119_To_1120()
        {
        }

        protected override void UpgradeDB_1120_To_1121()
        {
        }

        protected override void UpgradeDB_1121_To_1122()
        {
        }

        protected override void UpgradeDB_1122_To_1123()
        {
        }

        protected override void UpgradeDB_1123_To_1124()
        {
        }

        protected override void UpgradeDB_1124_To_1125()
        {
        }

        protected override void UpgradeDB_1125_To_1126()
        {
        }

        protected override void UpgradeDB_1126_To_1127()
        {
        }

        protected override void UpgradeDB_1127_To_1128()
        {
        }

        protected override void UpgradeDB_1128_To_1129()
        {
        }

        protected override void UpgradeDB_1129_To_1130()
        {
        }

        protected override void UpgradeDB_1130_To_1131()
        {
        }

        /// <summary>
        /// Takes a SQL script text and a schema key, but the body is empty, so neither argument is
        /// read and nothing runs.
        /// </summary>
        protected void RunUpdateSchemaScript(String x_SqlScript, String x_SchemaKey)
        {
        }

        /// <summary>
        /// Same as the two-argument form plus a list of setting keys to delete; the list is
        /// ignored, even when null, because the body is empty.
        /// </summary>
        protected void RunUpdateSchemaScript(String x_SqlScript, String x_SchemaKey, List<String> x_SettingsToDelete)
        {
        }

        /// <summary>
        /// Returns normally without opening the connection or throwing.
        /// </summary>
        protected override void TestDBConnection()
        {
        }

        /// <summary>
        /// Reports true for any key and value, null included, without using con or t.
        /// </summary>
        protected override bool SaveSetting(System.Data.IDbConnection con, System.Data.IDbTransaction t, String x_Key, String x_Value)
        {
            return true;
        }

        /// <summary>
        /// Returns 0 whatever the key list holds, so a list of three keys and an empty list give
        /// the same result.
        /// </summary>
        protected int DeleteSettings(System.Data.IDbConnection con, System.Data.IDbTransaction t, List<String> x_Keys)
        {
            return 0;
        }

        /// <summary>
        /// The single-key override also yields 0 for any key, matching the list form.
        /// </summary>
        protected override int DeleteSettings(System.Data.IDbConnection con, System.Data.IDbTransaction t, String x_Key)
        {
            return 0;
        }

        /// <summary>
        /// Returns null for every key, so callers get null as the normal result here.
        /// </summary>
        protected override object GetSetting(System.Data.IDbConnection con, String x_Key)
        {
            return null;
        }

        /// <summary>
        /// Returns 0 for any table and column pair; the overload below adds x_MaxLen and gives the
        /// same result.
        /// </summary>
        protected int CopyColumn(IDbConnection con, IDbTransaction trans, String x_Table, String x_SourceColumn, String x_DestColumn)
        {
            return 0;
        }

        /// <summary>
        /// x_MaxLen is not read, so a value of 0 or a negative value leaves the result unchanged.
        /// </summary>
        protected int CopyColumn(IDbConnection con, IDbTransaction trans, string x_Table, string x_SourceColumn, string x_DestColumn, int x_MaxLen)
        {
            return 0;
        }

        /// <summary>
        /// Gives true even for a null or empty list, and whether x_DontStopIfExistsAndLog is true
        /// or false.
        /// </summary>
        protected bool CreateIndices(IDbConnection con, IDbTransaction trans, List<CreateIndexInfo> x_IndicesToCreate, bool x_DontStopIfExistsAndLog)
        {
            return true;
        }

        /// <summary>
        /// Single-index form taking the same three values as CreateIndexInfo; it also returns true
        /// without using them.
        /// </summary>
        protected bool CreateIndex(IDbConnection con, IDbTransaction trans, String x_Table, String x_Column, String x_IndexName)
        {
            return true;
        }

        /// <summary>
        /// This method and AddColumnToTable below take the caller's connection and transaction but
        /// have empty bodies, so no column is dropped or added.
        /// </summary>
        protected void DropColumnFromTable(IDbConnection con, IDbTransaction trans, String x_Table, String x_Column)
        {
        }

        protected void AddColumnToTable(IDbConnection con, IDbTransaction trans, String x_Table, String x_Column, String x_Type)
        {
        }

        /// <summary>
        /// Simple type change for one column, with the new type given as a string; the body is
        /// empty.
        /// </summary>
        protected void ChangeTypeSimpleFormFieldWithoutRelation(IDbConnection con, IDbTransaction trans, String x_Table, String x_Column, String x_NewType)
        {
        }

        /// <summary>
        /// The hard type change comes in three phases, Prepare, the change itself and CleanUp. Each
        /// phase has three overloads: a list plus a schema version string, a connection and
        /// transaction plus a list, and a connection and transaction plus one ChangeTypeInfo. All
        /// nine bodies are empty.
        /// </summary>
        protected void ChangeTypeHardFromFieldWithoutRelationPrepare(List<ChangeTypeInfo> x_FieldsToChangeInfo, String x_NewSchemaVersion)
        {
        }

        protected void ChangeTypeHardFromFieldWithoutRelationPrepare(IDbConnection con, IDbTransaction trans, List<ChangeTypeInfo> x_Infos)
        {
        }

        protected void ChangeTypeHardFromFieldWithoutRelationPrepare(IDbConnection con, IDbTransaction trans, ChangeTypeInfo x_Info)
        {
        }

        /// <summary>
        /// The middle phase; like the other two, it reads neither the infos nor the version.
        /// </summary>
        protected void ChangeTypeHardFromFieldWithoutRelation(List<ChangeTypeInfo> x_FieldsToChangeInfo, String x_NewSchemaVersion)
        {
        }

        protected void ChangeTypeHardFromFieldWithoutRelation(IDbConnection con, IDbTransaction trans, List<ChangeTypeInfo> x_Infos)
        {
        }

        protected void ChangeTypeHardFromFieldWithoutRelation(IDbConnection con, IDbTransaction trans, ChangeTypeInfo x_Info)
        {
        }

        /// <summary>
        /// Final phase; its overloads take exactly the same argument shapes as Prepare's.
        /// </summary>
        protected void ChangeTypeHardFromFieldWithoutRelationCleanUp(List<ChangeTypeInfo> x_FieldsToChangeInfo, String x_NewSchemaVersion)
        {
        }

        protected void ChangeTypeHardFromFieldWithoutRelationCleanUp(IDbConnection con, IDbTransaction trans, List<ChangeTypeInfo> x_Infos)
        {
        }

        /// <summary>
        /// Per-column form, the narrowest of the three CleanUp overloads.
        /// </summary>
        protected void ChangeTypeHardFromFieldWithoutRelationCleanUp(IDbConnection con, IDbTransaction trans, ChangeTypeInfo x_Info)
        {
        }
    }
}
