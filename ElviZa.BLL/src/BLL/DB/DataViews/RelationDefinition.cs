using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.BLL.DB.DataViews
{
    /// <summary>
    /// Represents the information needed by a ViewDefinition to determine a relation between tables
    /// </summary>
    public class RelationDefinition
    {
        #region Declarations

        private IRelation _RelationTemplate;
        /// <summary>
        /// This list stays null unless an overload that takes equivalent relations is used, or the
        /// property is set.
        /// </summary>
        private List<IRelation> _EquivalentRelations;
        private JoinHint _JoinHint;
        private string _ObjectAlias;
        private string _ListLabelIdentifier;

        #endregion

        #region Constructors
        /// <summary>
        /// Create an instance
        /// </summary>
        public RelationDefinition()
        {
        }

        /// <summary>
        /// Create an instance
        /// </summary>
        /// <param name="x_Relation">Relation to use</param>
        public RelationDefinition(IRelation x_Relation)
        {
            _RelationTemplate = x_Relation;

            // By default the alias is the PK-side entity name of the relation. Only the
            // four-argument constructor overrides it.
            _ObjectAlias = x_Relation.PkEntityName;
        }

        /// <summary>
        /// Create an instance
        /// </summary>
        /// <param name="x_Relation">Relation to use</param>
        /// <param name="x_JoinHint">JoinHint to use</param>
        public RelationDefinition(IRelation x_Relation, JoinHint x_JoinHint)
            : this(x_Relation)
        {
            // When this overload is not used, the join hint stays at the enum's default value.
            _JoinHint = x_JoinHint;
        }

        /// <summary>
        /// Create an instance
        /// </summary>
        /// <param name="x_Relation">Relation to use</param>
        /// <param name="x_EquivalentRelations">Equivalent relations array to use</param>
        public RelationDefinition(IRelation x_Relation, IRelation[] x_EquivalentRelations)
            : this(x_Relation)
        {
            // The array is copied into a new list, so changing the caller's array later does not
            // affect this definition. A null array throws here.
            _EquivalentRelations = new List<IRelation>(x_EquivalentRelations);
        }        

        /// <summary>
        /// Create an instance
        /// </summary>
        /// <param name="x_Relation">Relation to use</param>
        /// <param name="x_EquivalentRelations">Equivalent relations array to use</param>
        /// <param name="x_JoinHint">JoinHint to use</param>
        /// <param name="x_ObjectAlias">ObjectAlias to use</param>
        public RelationDefinition(IRelation x_Relation, IRelation[] x_EquivalentRelations, JoinHint x_JoinHint, string x_ObjectAlias)
            : this(x_Relation, x_EquivalentRelations)
        {
            _JoinHint = x_JoinHint;
            _ObjectAlias = x_ObjectAlias;
        }

        #endregion

        #region Properties

        /// <summary>
        /// RelationTemplate Property
        /// </summary>
        public IRelation Relation
        {
            get { return _RelationTemplate; }
            set { _RelationTemplate = value; }
        }

        /// <summary>
        /// EquivalentRelations Property
        /// </summary>
        public List<IRelation> EquivalentRelations
        {
            get { return _EquivalentRelations; }
            set { _EquivalentRelations = value; }
        }

        /// <summary>
        /// JoinHint Property
        /// </summary>
        public JoinHint JoinHint
        {
            get { return _JoinHint; }
            set { _JoinHint = value; }
        }

        /// <summary>
        /// ObjectAlias Property
        /// </summary>
        public string ObjectAlias
        {
            get { return _ObjectAlias; }
            set { _ObjectAlias = value; }
        }

        /// <summary>
        /// ListLabelIdentifier Property
        /// </summary>
        public string ListLabelIdentifier
        {
            get { return _ListLabelIdentifier; }
            set { _ListLabelIdentifier = value; }
        }
        
        #endregion
    }
}
