using System.Collections.Generic;
using System.Web;

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    // What Shopware6Client.GetPropertyGroups calls: one property group with its options, the
    // groups' lookups filled from it, and the names of the groups it reads.
    public partial class PropertyGroups
    {
        /// <summary>
        /// The group's ID under its name and each option's ID under its option key (group and
        /// option joined by a comma, lower-cased, URL-encoded as Latin-1, as SyncApiTaskFactory
        /// keys options).
        /// </summary>
        public void Add(PropertyGroup x_PropertyGroup)
        {
            GroupsIDsByName ??= new Dictionary<string, string>();
            OptionIDsByKey ??= new Dictionary<string, string>();
            GroupsIDsByName[x_PropertyGroup.Name] = x_PropertyGroup.ID;
            foreach (var option in x_PropertyGroup.OptionIDsByName)
                OptionIDsByKey[HttpUtility.UrlEncode((x_PropertyGroup.Name + "," + option.Key).ToLower(), System.Text.Encoding.GetEncoding("ISO-8859-1")).Replace("+", "%20")] = option.Value;
        }
    }

    /// <summary>
    /// A property group of the shop: its name, ID and the IDs of its options by name.
    /// </summary>
    public class PropertyGroup
    {
        public PropertyGroup(string x_Name, string x_ID)
        {
            Name = x_Name;
            ID = x_ID;
        }

        public string Name { get; }
        public string ID { get; }
        public Dictionary<string, string> OptionIDsByName { get; } = new Dictionary<string, string>();

        public void AddPropertyOptions(Dictionary<string, string> x_OptionIDsByName)
        {
            foreach (var option in x_OptionIDsByName)
                OptionIDsByName[option.Key] = option.Value;
        }
    }

    /// <summary>
    /// The property groups the connector reads from the shop. None of
    /// their names is given, so none is read.
    /// </summary>
    public static class NovaFields
    {
        public static string[] GetNovaPropertyGroupNames()
        {
            return new string[0];
        }
    }
}
