/*
 * Always builds a Firebird-backed database upgrader from the given connection string.
 */
namespace ElviZa.SDKHelpers
{
    public class DbUpgradeFactory
    {
        public static DbUpgradeBase Create(string x_ConnectionString)
        {
            return new DbUpgradeFirebird(x_ConnectionString);
        }
    }
}
