/*
 * Describes one filterable entity field: the field itself, a caption, a group caption, and the
 * relations that must be joined to reach it from the query's root entity. Each constructor creates
 * a fresh relation list and fills it from its arguments in the order given. Only the last two
 * constructors set an endpoint relation; with the others it stays null. The properties hand back
 * the stored objects, so the list from RequiredRelations is the live list and callers can change
 * it.
 */
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.BLL.Misc
{
    public partial class LLBLGenFilterField
    {
        /// <summary>
        /// Holds the joins in the order the constructor received them; after any constructor it is
        /// non-null and holds one or more entries.
        /// </summary>
        private List<LLBLGenRelationInfo> _RequiredRelations;
        private string _GroupCaption;
        private string _Caption;
        private EntityField2 _Field;
        private LLBLGenRelationInfo _EndPointRelation;

        public LLBLGenFilterField(EntityField2 x_Field, string x_Caption, string x_GroupCaption, LLBLGenRelationInfo x_RequiredRelation)
        {
            _RequiredRelations = new List<LLBLGenRelationInfo>();
            _Field = x_Field;
            // Caption and GroupCaption go through their properties while Field is written
            // directly, but both setters only store the value, so the effect is the same.
            Caption = x_Caption;
            GroupCaption = x_GroupCaption;
            // The argument is added as given, so a null relation becomes a null entry and the list
            // still has a count of 1.
            _RequiredRelations.Add(x_RequiredRelation);
        }

        public LLBLGenFilterField(EntityField2 x_Field, string x_Caption, string x_GroupCaption, LLBLGenRelationInfo x_RequiredRelation, LLBLGenRelationInfo x_RequiredRelation2)
        {
            _RequiredRelations = new List<LLBLGenRelationInfo>();
            _Field = x_Field;
            Caption = x_Caption;
            GroupCaption = x_GroupCaption;
            _RequiredRelations.Add(x_RequiredRelation);
            _RequiredRelations.Add(x_RequiredRelation2);
        }

        public LLBLGenFilterField(EntityField2 x_Field, string x_Caption, string x_GroupCaption, LLBLGenRelationInfo x_RequiredRelations, LLBLGenRelationInfo x_RequiredRelations2, LLBLGenRelationInfo x_EndPointRelation)
        {
            _RequiredRelations = new List<LLBLGenRelationInfo>();
            _Field = x_Field;
            Caption = x_Caption;
            GroupCaption = x_GroupCaption;
            _RequiredRelations.Add(x_RequiredRelations);
            _RequiredRelations.Add(x_RequiredRelations2);
            _EndPointRelation = x_EndPointRelation;
        }

        /// <summary>
        /// AddRange copies the array's elements in order; a null array makes List.AddRange throw
        /// ArgumentNullException.
        /// </summary>
        public LLBLGenFilterField(EntityField2 x_Field, string x_Caption, string x_GroupCaption, LLBLGenRelationInfo[] x_RequiredRelations, LLBLGenRelationInfo x_EndPointRelation)
        {
            _RequiredRelations = new List<LLBLGenRelationInfo>();
            _Field = x_Field;
            Caption = x_Caption;
            GroupCaption = x_GroupCaption;
            _RequiredRelations.AddRange(x_RequiredRelations);
            _EndPointRelation = x_EndPointRelation;
        }

        public EntityField2 Field
        {
            get { return _Field; }
            set { _Field = value; }
        }

        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value; }
        }

        public string GroupCaption
        {
            get { return _GroupCaption; }
            set { _GroupCaption = value; }
        }

        /// <summary>
        /// Assigning here replaces the list that every constructor built, and assigning null leaves
        /// later readers with null.
        /// </summary>
        public List<LLBLGenRelationInfo> RequiredRelations
        {
            get { return _RequiredRelations; }
            set { _RequiredRelations = value; }
        }

        public LLBLGenRelationInfo EndPointRelation
        {
            get { return _EndPointRelation; }
            set { _EndPointRelation = value; }
        }
    }
}
