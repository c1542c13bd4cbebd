using System.Collections.Generic;
using System.IO;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Services
{
    /// <summary>
    /// The requirements collector DefinitionsService reports its product type schemas and warnings to. In this
    /// namespace its name comes before the Models.Shared enum of the same name. The entries are kept in memory.
    /// </summary>
    public class Requirements
    {
        private readonly List<requirement1_0> _Requirements = new List<requirement1_0>();

        public requirement1_0 AddinfoRequirement(string x_Code, string x_Category, string x_Message, DirectoryInfo x_Folder, bool x_Flag = false)
        {
            return new requirement1_0();
        }

        public void AddRequirement(requirement1_0 x_Requirement)
        {
            _Requirements.Add(x_Requirement);
        }
    }

    /// <summary>
    /// One entry of the requirements collector (it has no fields).
    /// </summary>
    public class requirement1_0
    {
    }
}
