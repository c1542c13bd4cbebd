using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Utils.LLBLGenUtils.FieldExpressions
{
    /// <summary>
    /// Database kinds the expression builders write SQL for, and the one this program uses.
    /// </summary>
    internal static class Mappings
    {
        public const string SqlServerType = "SqlServer";
        public const string MySqlServerType = "MySql";
        public const string FirebirdServerType = "Firebird";

        /// <summary>
        /// The program's database is Firebird.
        /// </summary>
        public static readonly string LLBLGenDbType = FirebirdServerType;
    }

    /// <summary>
    /// An expression with the name it is fetched under.
    /// </summary>
    public class FieldExpression
    {
        private readonly IExpression _Expression;
        private readonly string _FieldName;

        private FieldExpression(IExpression x_Expression, string x_FieldName)
        {
            _Expression = x_Expression;
            _FieldName = x_FieldName;
        }

        public static FieldExpression Create(IExpression x_Expression, string x_FieldName)
        {
            return new FieldExpression(x_Expression, x_FieldName);
        }

        public EntityField2 ToField2()
        {
            return new EntityField2(_FieldName, _Expression);
        }
    }
}
