using System.Collections.Generic;

namespace ElviZa.Helpers.Synchronizers.SynchronizerUtils
{
    // The members the Gambio REST client and mapping read of a category; kept in memory.
    public partial class CategoryMappingUtil
    {
        public partial class CategoryData
        {
            /// <summary>The shop's numeric ID, read from ID (0 for a new category).</summary>
            public int Id { get { int id; return int.TryParse(ID, out id) ? id : 0; } set { ID = value.ToString(); } }

            public CategoryData ParentCategory;

            public bool Enabled;

            public int SortOrder;

            /// <summary>The path of names the category stands under.</summary>
            public string CategoryPath;

            /// <summary>The category's name by language code.</summary>
            public CategoryAliases Aliases = new CategoryAliases();

            public bool IsLeaf
            {
                get { return !HasChildren; }
                set { HasChildren = !value; }
            }
        }

        public class CategoryAliases
        {
            private readonly Dictionary<object, CategoryData> _ByLanguage = new Dictionary<object, CategoryData>();

            /// <summary>The alias of the language, null when it has none.</summary>
            public CategoryData this[object x_Language]
            {
                get
                {
                    CategoryData alias;
                    return x_Language != null && _ByLanguage.TryGetValue(x_Language, out alias) ? alias : null;
                }
                set { _ByLanguage[x_Language] = value; }
            }
        }
    }
}
