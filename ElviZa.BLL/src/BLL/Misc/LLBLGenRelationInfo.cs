/*
 * Pairs an LLBLGen relation with the join hint and optional object alias to use when that relation
 * is joined into a query. The constructors fill the fields and plain read-write properties expose
 * them.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.BLL.Misc
{
    public class LLBLGenRelationInfo
    {
        private JoinHint _JoinHint;
        private IEntityRelation _Relation;
        private string _ObjectAlias;
        
        /// <summary>
        /// With this constructor the alias stays null, so the relation is joined without an alias.
        /// </summary>
        public LLBLGenRelationInfo(IEntityRelation x_Relation, JoinHint x_JoinHoint)
        {
            _Relation = x_Relation;
            _JoinHint = x_JoinHoint;
        }

        public LLBLGenRelationInfo(IEntityRelation x_Relation, JoinHint x_JoinHoint, string x_ObjectAlias)
        {
            _Relation = x_Relation;
            _JoinHint = x_JoinHoint;
            _ObjectAlias = x_ObjectAlias;
        }

        public IEntityRelation Relation
        {
            get { return _Relation; }
            set { _Relation = value; }
        }

        public JoinHint JoinHint
        {
            get { return _JoinHint; }
            set { _JoinHint = value; }
        }

        public string ObjectAlias
        {
            get { return _ObjectAlias; }
            set { _ObjectAlias = value; }
        }
    }
}
