/*
 * Builds a ".json" schema filename from the marketplace id, product type and requirements value
 * joined by underscores, replacing each character the platform forbids in file names with '_'.
 */
using System;
using System.IO;
using System.Linq;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Helper
{
    public class FilenameHelper
    {
        public static string GetProductTypeSchemaFilename(string marketplaceid, string productType, Models.Shared.Requirements requirements)
        {
            var ret = marketplaceid + "_" + productType + "_" + requirements + ".json";

            var invalid = System.IO.Path.GetInvalidFileNameChars().ToArray();

            for (int i = 0; i < invalid.Length; i++)
            {
                ret = ret.Replace(invalid[i], '_');
            }

            return ret;
        }
    }
}
