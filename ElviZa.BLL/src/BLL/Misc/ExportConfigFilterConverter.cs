/*
 * Turns a tree of LLBLGenFilter entries into an LLBLGen predicate expression and appends it to a
 * caller's filter. It also builds an equality filter that matches a commodity group together with
 * every group below it. AddToFilter hands the list to GetFilterAsPredicateExpression, which walks
 * the list recursively. Nested groups become sub-expressions, and each usable leaf becomes an
 * equality comparison between a field made by CreateField and the filter's converted value. These
 * are joined with the list's And or Or operator through AddToPredicateExpression.
 * GetRecursiveEqualFilterForCommodityGroup queries the database once per group to find that
 * group's children.
 */
using System;
using System.Windows.Forms;
using Utils;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using ElviZa.DAL;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;

namespace ElviZa.BLL.Misc
{
    public class ExportConfigFilterConverter
    {
        /// <summary>
        /// Uses the enum member's name as the entity name for the fields the filter creates.
        /// </summary>
        public static bool AddToFilter(PredicateExpression x_Filter, IRelationCollection x_FilterRelations, LLBLGenFilterList x_FilterList, EntityType x_EntityType)
        {
            return (AddToFilter(x_Filter, x_FilterRelations, x_FilterList, x_EntityType.ToString()));
        }

        public static bool AddToFilter(PredicateExpression x_Filter, IRelationCollection x_FilterRelations, LLBLGenFilterList x_FilterList, string x_EntityName)
        {
            // An empty list leaves x_Filter unchanged, and the method returns true on every path
            // that does not throw.
            if (x_FilterList.Count > 0)
            {
                PredicateExpression x_ConvertedFilter = ExportConfigFilterConverter.GetFilterAsPredicateExpression(x_FilterList.GroupOperator, x_FilterList, x_FilterRelations, x_EntityName);
                // A conversion that yields no predicates, for example because every leaf was
                // skipped, is not added, so no empty sub-expression is appended.
                if (x_ConvertedFilter.Count > 0)
                {
                    x_Filter.Add(x_ConvertedFilter);
                }
            }
            return (true);
        }


        //------------------------------------------------------------------
        // convert a LLBLGenFilterList to a LLBLGen PredicateExpression
        //------------------------------------------------------------------
        public static PredicateExpression GetFilterAsPredicateExpression(LLBLGenFilterGroupOperator x_GroupOperator, LLBLGenFilterList x_FilterList, IRelationCollection x_Relations, string x_EntityName)
        {
            PredicateExpression x_Expression = new PredicateExpression();

            // Only And and Or are accepted, and the check runs before the loop, so any other
            // operator throws even for an empty list.
            switch (x_GroupOperator)
            {
                case LLBLGenFilterGroupOperator.And:
                    break;

                case LLBLGenFilterGroupOperator.Or:
                    break;

                default:
                    throw new Exception("Unkown/unsupported LLBLGenFilterGroupOperator " + x_GroupOperator.ToString());
            }

            foreach (LLBLGenFilter x_CurrentFilter in x_FilterList)
            {
                // A filter with a GroupFilterList is a nested group: it is converted with its own
                // operator and then joined to this level with this level's operator, so an Or
                // group inside an And list gives A AND (B OR C).
                if (x_CurrentFilter.GroupFilterList != null)
                {
                    PredicateExpression x_SubExpression = GetFilterAsPredicateExpression(x_CurrentFilter.GroupOperator, x_CurrentFilter.GroupFilterList, x_Relations, x_EntityName);
                    if (x_SubExpression.Count > 0)
                        AddToPredicateExpression(x_Expression, x_SubExpression, x_GroupOperator);
                }
                else
                {
                    // test for valid filter
                    if (x_CurrentFilter.FilterIncludeInResult != LLBLGenIncludeInFilter.Always)
                        continue;
                    // Leaves flagged for a sub-export (a flag such as "Yes", "TRUE" or "1") are
                    // skipped without error, as are leaves with no value set.
                    if (ExportConfigFilterConverter.ConvertToBool(x_CurrentFilter.FilterSubExport))
                        continue;
                    if (x_CurrentFilter.IsFilterSet() == false)
                        continue;


                    // Felder auslesen
                    IEntityField2 x_FilterField = ExportConfigFilterConverter.CreateField(x_CurrentFilter, x_EntityName, null);

                    // The field is compared with the filter's value, converted to the field's type.
                    AddToPredicateExpression(x_Expression, new FieldCompareValuePredicate(x_FilterField, null, ComparisonOperator.Equal, x_CurrentFilter.GetConvertedValue(-1, x_FilterField.DataType)), x_GroupOperator);
                }
            }

            return (x_Expression);
        }

        //------------------------------------------------------------------
        // Adds the predicate to the predicate expression
        //------------------------------------------------------------------
        static void AddToPredicateExpression(IPredicateExpression x_ParentPredicate, IPredicate x_PredicateToAdd, LLBLGenFilterGroupOperator x_GroupOperator)
        {
            // A null predicate is ignored, and an operator other than And or Or also adds nothing
            // because the switch has no default.
            if (x_PredicateToAdd == null)
                return;

            switch (x_GroupOperator)
            {
                case LLBLGenFilterGroupOperator.And:
                    x_ParentPredicate.AddWithAnd(x_PredicateToAdd);
                    break;

                case LLBLGenFilterGroupOperator.Or:
                    x_ParentPredicate.AddWithOr(x_PredicateToAdd);
                    break;
            }
        }

        //------------------------------------------------------------------
        // konvertiert einen string in einen boolschen wert
        //------------------------------------------------------------------
        static bool ConvertToBool(string x_Value)
        {
            // Case-insensitive through ToLower: "1", "yes" and "true" give true, and every other
            // string gives false.
            return ((x_Value.ToLower() == "1") || (x_Value.ToLower() == "yes") || (x_Value.ToLower() == "true"));
        }

        /// <summary>
        /// The empty string is the default for string types and the literal "0" for every other
        /// type, so "00" or "0.0" for a number does not count as a default.
        /// </summary>
        static bool IsDefaultValue(string x_Value, Type x_Type)
        {
            if (x_Type == typeof(string))
            {
                return (x_Value == String.Empty);
            }
            else
            {
                return (x_Value == "0");
            }
        }


        //------------------------------------------------------------------
        // konvertiert einen string in einen DateTime wert
        //------------------------------------------------------------------
        static bool ConvertToDateTime(string x_Value, ref DateTime x_ConvertedValue)
        {
            // Expects day.month.year: "05.03.2021" splits into "05", "03" and "2021" and becomes 5
            // March 2021. Empty parts are dropped and at most three parts are made, so anything
            // after a third dot stays in the year part.
            string[] s = x_Value.Split(new char[] { '.' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (s.Length != 3)
                return (false);

            try
            {
                // Only the first two characters of the day part are read, so "05 10:30" still
                // gives day 5. A one-character day, a non-numeric part or an impossible date
                // throws, which is caught and reported as false, with x_ConvertedValue left as it
                // was.
                x_ConvertedValue = new DateTime(System.Convert.ToInt32(s[2]), System.Convert.ToInt32(s[1]), System.Convert.ToInt32(s[0].Substring(0, 2)));
                return (true);
            }
            catch (Exception)
            {
                return (false);
            }
        }
        
        //------------------------------------------------------------------
        // create a field
        //------------------------------------------------------------------
        static IEntityField2 CreateField(LLBLGenFilter x_Filter, string x_DefaultEntityName, string x_ObjectAlias)
        {
            IEntityField2 x_Field;
            // A filter with no entity name of its own uses the default entity.
            if (x_Filter.ContainingObjectName == null)
                x_Field = (IEntityField2)EntityFieldFactory.Create(x_DefaultEntityName, x_Filter.ColumnName);
            else
                x_Field = (IEntityField2)EntityFieldFactory.Create(x_Filter.ContainingObjectName, x_Filter.ColumnName);

            // GetFilterAsPredicateExpression passes null here, so the fields it compares carry no
            // alias.
            if (x_ObjectAlias != null)
                x_Field.ObjectAlias = x_ObjectAlias;
            return (x_Field);
        }

        /// <summary>
        /// Returns an expression that is true when x_Field equals the group ID or the ID of any
        /// group below it. For group 1 with children 2 and 3, where 3 has child 4, the result is
        /// (field = 1) OR (field = 2) OR ((field = 3) OR (field = 4)).
        /// </summary>
        public static Predicate GetRecursiveEqualFilterForCommodityGroup(EntityField2 x_Field, int x_CommodityGroupDBID)
        {
            PredicateExpression x_Filter = new PredicateExpression();
            x_Filter.Add(x_Field == x_CommodityGroupDBID);

            EntityCollection<CommodityGroupEntity> x_CommodityGroups = new EntityCollection<CommodityGroupEntity>();
            // The adapter is disposed right after the child fetch and before the recursion, so
            // only one adapter is open at a time, while each level of the tree issues its own
            // query.
            using (DataAccessAdapterBase x_Adapter = DataAccessAdapterFactory.CreateAdapter())
                x_Adapter.FetchEntityCollection(x_CommodityGroups, new RelationPredicateBucket(CommodityGroupFields.ParentID == x_CommodityGroupDBID));

            // iterate over all subgroups
            foreach (CommodityGroupEntity x_CommodityGroup in x_CommodityGroups)
            {
                x_Filter.AddWithOr(GetRecursiveEqualFilterForCommodityGroup(x_Field, x_CommodityGroup.ID));
            }

            return x_Filter;
        }
    }
}
