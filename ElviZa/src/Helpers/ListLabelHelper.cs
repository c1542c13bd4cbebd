using System.Text;
using System.Windows.Forms;

using combit.Reporting;

using Utils;
using Utils.Forms;
using Utils.Sys;

using ElviZa.Config;
using ElviZa.Forms;
using ElviZa.Connectors;

namespace ElviZa.Helpers
{
    /// <summary>
    /// Stateless static helpers, so callers need no instance. Each method takes all of its input
    /// through parameters.
    /// </summary>
    public class ListLabelHelper
    {
        /// <summary>
        /// Gets the project type.
        /// </summary>
        /// <param name="x_TemplateFile">The template file.</param>
        /// <returns></returns>
        public static LlProject GetProjectType(string x_TemplateFile)
        {
            return default(LlProject);
        }

        public static string GetExporterName(string x_sFilename)
        {
            return null;
        }

        /// <summary>
        /// Translates the /S: syntax into a correct hyperlink.
        /// </summary>
        /// <param name="x_HtmlContent"></param>
        /// <returns></returns>
        public static string ResolveListLabelHyperlinks(string x_HtmlContent) { return null; }

        /// <summary>
        /// Decreases empty new lines 
        /// </summary>
        /// <param name="x_Text"></param>
        public static void DecreaseNewlines(ref StringBuilder x_Text) { }

        /// <summary>
        /// Initializes the default template information.
        /// </summary>
        public static void InitDefaultTemplateInfo() { }

        /// <summary>
        /// Upgrades the list projects inside the given folder to the currently installed list version.
        /// </summary>
        /// <param name="x_LL">The ll.</param>
        /// <param name="x_Folder">The folder.</param>
        /// <param name="x_IgnoreErrors">if set to <c>true</c> [x_ignore errors].</param>
        public static void UpgradeListProjects(ListLabel x_LL, string x_Folder, bool x_IgnoreErrors, bool x_Recursive) { }

        /// <summary>
        /// Upgrades the list project to the currently installed list version.
        /// </summary>
        /// <param name="x_LL">The ll.</param>
        /// <param name="sFile">The s file.</param>
        public static void UpgradeListProject(ListLabel x_LL, string sFile, bool x_IgnoreErrors) { }

        /// <summary>
        /// Takes the same arguments as SyncTemplatesFromServer, so both can be called the same way.
        /// The flag decides whether template info saved for this machine is overwritten.
        /// </summary>
        public static void SyncTemplatesFromServerAsync(bool x_SaveAndOverwriteTemplateInfoForThisMachine, StatusPublisherHelper x_Sph) { }

        public static void SyncTemplatesFromServer(bool x_SaveAndOverwriteTemplateInfoForThisMachine, StatusPublisherHelper x_Sph) { }

        /// <summary>
        /// Pairs with GetFullTemplatePath, which takes a path the same way and also returns a
        /// string.
        /// </summary>
        public static string GetRelTemplatePath(string x_Path)
        {
            return null;
        }

        public static string GetFullTemplatePath(string x_Path)
        {
            return null;
        }
    }
}
