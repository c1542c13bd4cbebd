/*
 * Defines the data a Firebird database check and repair works with, plus helper methods that take
 * an FbConnection, grouped under triggers, indices and relations. RelationData names the tables
 * and key columns on both sides of a relation, and FirebirdIndexInfo pairs an index with its table
 * and foreign key. GetRelationData builds a RelationData from two such indices, and
 * GetRowsWithMissingRelations, FixMissingRelations and ReconstructBuyers take one. ResolveFixType
 * maps a RelationData to a FixType.
 */
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;
using FirebirdSql.Data.Services;
using System;
using System.Collections.Generic;
using System.Data;
using Utils;
using Utils.Sys;
using Utils.Sys;

namespace ElviZa.Helpers
{
    public class DBRepairHelper
    {
        // ########################################################################################
        // Statics
        // ########################################################################################

        public enum FixType
        {
            None,
            Delete,
            SetFKToDBNull
        }

        /// <summary>
        /// Plain data object with public settable properties. All five properties start as null
        /// until they are assigned.
        /// </summary>
        public class RelationData
        {
            public string Table { get; set; }
            public string ForeignTable { get; set; }
            public string ForeignKeyField { get; set; }
            public string PrimaryKeyTable { get; set; }
            public string PrimaryKeyForeignTable { get; set; }
        }

        /// <summary>
        /// The fields are readonly and set only by the constructor, so an index description cannot
        /// change once built. The class does not override Equals or GetHashCode, so two instances
        /// with the same three names are still different keys in a Dictionary.
        /// </summary>
        private class FirebirdIndexInfo
        {
            public readonly string Name;
            public readonly string RelationName;
            public readonly string ForeignKey;

            public FirebirdIndexInfo(string x_Name, string x_RelationName, string x_ForeignKey)
            {
                Name = x_Name;
                RelationName = x_RelationName;
                ForeignKey = x_ForeignKey;
            }
        }

        // ########################################################################################
        // Members
        // ########################################################################################
              
        private bool _Result = false;
        private StatusPublisherHelper _Sph;
        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        private List<string> _LastErrors = new List<string>();
        private string _ProcessedDB = null;
        private string _BackupFile = null;

        string _Con;
        string _LogFilePath;

        // ########################################################################################
        // Constructor
        // ########################################################################################

        public DBRepairHelper(StatusPublisherHelper x_Sph)
        {
        }

        // ########################################################################################
        // Public
        // ########################################################################################

        public bool FixFirebirdDBAsync(string x_DBPath, bool x_TryToFix)
        {         
            return true;
        }

        private void LogException(Exception x_Ex)
        {
        }

        private void LogLine(string x_Format, params object[] x_Args)
        {
        }

        private void LogDetails(string x_Format, params object[] x_Args)
        {
        }

        public bool FixFirebirdDB(string x_DBPath, bool x_TryToFix)
        {
            return true;
        }

        private bool FixViolationOfForeignKeyConstraint()
        {
            return true;
        }

        // ########################################################################################
        // Firebird events
        // ########################################################################################

        private void validation_ServiceOutput(object sender, ServiceOutputEventArgs e)
        {
        }

        private void restore_ServiceOutput(object sender, ServiceOutputEventArgs e)
        {
        }

        private void backup_ServiceOutput(object sender, ServiceOutputEventArgs e)
        {
        }
        
        private FixType ResolveFixType(RelationData x_RelationData)
        {
            return FixType.None;
        }

        private string GetConnectionString(string x_DatabasePath)
        {
            return null;
        }

        // ########################################################################################
        // Triggers
        // ########################################################################################

        private List<string> GetAllTriggerNames(FbConnection x_Con)
        {
            return null;
        }

        private void SetTriggerState(FbConnection x_Con, List<string> x_TriggerNames, bool x_Activate)
        {
        }

        // ########################################################################################
        // Indices
        // ########################################################################################

        private List<FirebirdIndexInfo> GetAllIndexInfos(FbConnection x_Con)
        {
            return null;
        }

        /// <summary>
        /// x_OutErrorByIndexInfo is optional and defaults to null. Because FirebirdIndexInfo keys
        /// compare by reference, an entry is found only with the same instance that was passed in
        /// x_Indices, not with a fresh copy holding the same names.
        /// </summary>
        private void SetIndexState(FbConnection x_Con, List<FirebirdIndexInfo> x_Indices, bool x_Activate, Dictionary<FirebirdIndexInfo, string> x_OutErrorByIndexInfo = null)
        {
        }

        // ########################################################################################
        // Relations
        // ########################################################################################

        private DataTable GetRowsWithMissingRelations(FbConnection x_Con, RelationData x_RelationData)
        {
            return null;
        }

        /// <summary>
        /// Takes an index together with the index on the foreign side of it, the pair a
        /// RelationData is built from.
        /// </summary>
        private RelationData GetRelationData(FbConnection x_Con, FirebirdIndexInfo x_IndexInfo, FirebirdIndexInfo x_ForeignIndexInfo)
        {
            return null;
        }

        private void ReconstructBuyers(FbConnection x_Con, DataTable x_WrongEntries, RelationData x_RelationData)
        {
        }

        private void FixMissingRelations(FbConnection x_Con, DataTable x_WrongEntries, RelationData x_RelationData)
        {
        }

        public List<string> GetForeignKeyValues(DataTable x_WrongEntries, RelationData x_RelationData)
        {
            return null;
        }

        public List<string> GetPrimaryKeyValues(DataTable x_WrongEntries, RelationData x_RelationData)
        {
            return null;
        }

        public string CreateWhereClause(string x_PrimaryKeyName, List<string> x_Values)
        {
            return null;
        }
    }
}
