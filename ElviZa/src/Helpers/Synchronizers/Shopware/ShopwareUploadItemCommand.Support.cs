using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Helpers.Synchronizers.Shopware
{
    /// <summary>
    /// The older mapping result set the item command reads: the command's query run with its values bound to the
    /// query's parameters in the order they first appear. The given query is SQL Server SQL on the older mapping
    /// table (WITH (UPDLOCK), ShopConnectorsStockItemMappings), which this database refuses when it runs.
    /// </summary>
    public class StockItemMappingsResultSet
    {
        public StockItemMappingsResultSet(string x_Query, object[] x_Values)
        {
            using (var adapter = new DataAccessAdapter())
            {
                DbCommand command = adapter.CreateCommand(x_Query);
                string[] names = Regex.Matches(x_Query, @"@(\w+)").Cast<Match>().Select(m => m.Groups[1].Value).Distinct().ToArray();
                for (int i = 0; i < names.Length && i < x_Values.Length; i++)
                {
                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = names[i];
                    parameter.Value = x_Values[i];
                    command.Parameters.Add(parameter);
                }
                DataTable rows = adapter.GetDataTable(command);
                foreach (DataRow row in rows.Rows)
                {
                    var mapping = new ShopConnectorStockItemMappingsEntity { ID = System.Convert.ToInt64(row["ID"]) };
                    if (adapter.FetchEntity(mapping))
                        Mappings.Add(mapping);
                }
            }
        }

        public List<ShopConnectorStockItemMappingsEntity> Mappings { get; } = new List<ShopConnectorStockItemMappingsEntity>();

        public List<StockItemEntity> StockItems
        {
            get { return Mappings.Where(m => m.StockItem != null).Select(m => m.StockItem).ToList(); }
        }
    }

    public partial class ShopwareUploadItemCommand
    {
        /// <summary>The result set's mappings by kind: the old mappings the query found are the ones to delete.</summary>
        private static Dictionary<string, List<ShopConnectorStockItemMappingsEntity>> SeparateResultSets(StockItemMappingsResultSet x_ResultSet)
        {
            return new Dictionary<string, List<ShopConnectorStockItemMappingsEntity>> { { "deletedMappings", x_ResultSet.Mappings } };
        }
    }
}
