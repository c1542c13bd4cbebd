/*
 * Turns a relation into a text prefix taken from the containing object name of its first foreign
 * key field. GetRealtionIdentifierInlineFieldPrefix calls GetRelationIdentifier, trims the result
 * and appends a dot, giving a prefix for inline field names.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.BLL.Misc
{
    public class ListLabelIdentifierHelper
    {
        public static string GetRelationIdentifier(IRelation x_Relation)
        {
            // The checks short-circuit in order, so null is returned for a null relation, a null
            // or empty foreign key list, a null first field or a null name.
            if (x_Relation != null
                && x_Relation.ForeignKeyFields != null
                && x_Relation.ForeignKeyFields.Count > 0
                && x_Relation.ForeignKeyFields[0] != null
                && x_Relation.ForeignKeyFields[0].ContainingObjectName != null)
            {
                return x_Relation.ForeignKeyFields[0].ContainingObjectName;
            }

            return null;
        }

        public static string GetRealtionIdentifierInlineFieldPrefix(IRelation x_Relation)
        {
            string relationIdentifier = GetRelationIdentifier(x_Relation);
            if (!string.IsNullOrEmpty(relationIdentifier))
                relationIdentifier = relationIdentifier.Trim();

            // Example: " Orders " becomes "Orders."; null, empty or whitespace-only names (trimmed
            // to empty) give an empty string, not null.
            if (string.IsNullOrEmpty(relationIdentifier)) 
                return string.Empty;
            else 
                return relationIdentifier + ".";
        }
    }
}
