namespace Utils.DB
{
    /// <summary>
    /// SqlQueryBuilder for the Firebird database ("Name").
    /// </summary>
    public class FirebirdSqlQueryBuilder : SqlQueryBuilder
    {
        public FirebirdSqlQueryBuilder()
        {
            WrapTableChar = '"';
            WrapColumnChar = '"';
        }
    }

    /// <summary>
    /// SqlQueryBuilder for a Microsoft SQL database ([Name]).
    /// </summary>
    public class MsSqlSqlQueryBuilder : SqlQueryBuilder
    {
        public MsSqlSqlQueryBuilder()
        {
            WrapTableChar = '[';
            WrapColumnChar = ']';
        }
    }

    /// <summary>
    /// A builder with the settings of x_Builder that logs each created command to x_LogFile.
    /// </summary>
    public class SqlLogProducer : SqlQueryBuilder
    {
        public SqlLogProducer(SqlQueryBuilder x_Builder, string x_LogFile)
        {
            WrapTableChar = x_Builder.WrapTableChar;
            WrapColumnChar = x_Builder.WrapColumnChar;
            MinDateTime = x_Builder.MinDateTime;
            LogFile = x_LogFile;
        }
    }
}
