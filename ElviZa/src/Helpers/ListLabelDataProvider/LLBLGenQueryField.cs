/*
 * Pairs an LLBLGen entity field with the column name the report sees; that name carries a prefix
 * for fields of an inline-joined entity. The executer defines resultset fields and reads their
 * values in list order.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Helpers.ListLabelDataProvider
{
    public class LLBLGenQueryField
    {
        IEntityField2 _EntityField;
        string _ColumnName;

        public IEntityField2 EntityField
        { 
            get
            {
                return _EntityField;
            }
            set
            { 
                _EntityField = value;
            }
        }

        public string ColumnName
        {
            get
            {
                return _ColumnName;
            }
            set
            {
                _ColumnName = value;
            }
        }

        public override string ToString()
        {
            return ColumnName + "( " + EntityField.ToString() + " )";
        }
    }
}
