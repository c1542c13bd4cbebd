/*
 * Public static string keys for settings named after the last successful Amazon sync of FBA,
 * returns and FBM.
 */
namespace ElviZa.Connectors.SellingPlatforms.Amazon.Helper
{
    public class SettingKeys
    {
        public static string LastSuccessfullSync_FBA = "LastSuccessfullAmazonSync_FBA";
        public static string LastSuccessfullSync_Returns = "LastSuccessfullAmazonSync_Returns";
        public static string LastSuccessfullSync_FBM = "LastSuccessfullAmazonSync_FBM";
    }
}
