using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using Infragistics.Win.UltraWinTree;

namespace ElviZa.Modules.NewsletterSystem
{
    public partial class FNewsletterSystem
    {
        /// <summary>The older base form's yes/no question, shown over this window.</summary>
        private DialogResult ShowQuestionDialog(string x_Question)
        {
            return MessageBox.Show(this, x_Question, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>The older base form's message, shown over this window.</summary>
        private void ShowMessageBox(string x_Message)
        {
            MessageBox.Show(this, x_Message);
        }
    }

    /// <summary>The images of the window's tree nodes (the program has no resource file for them: blank placeholders).</summary>
    internal static class Images
    {
        public static System.Drawing.Image Newsletter16
        {
            get { return null; }
        }

        public static System.Drawing.Image ReceiverGroup16
        {
            get { return null; }
        }

        public static System.Drawing.Image AutoExport16
        {
            get { return null; }
        }
    }

    /// <summary>
    /// The window's tree nodes of projects and recipient groups: the node holds its entity (Tag) and shows its name.
    /// </summary>
    internal static class NodeHelpers
    {
        public static UltraTreeNode AddNewsletterProject(UltraTreeNode x_Parent, NewsletterProjectEntity x_Project)
        {
            var node = x_Parent.Nodes.Add(NodeKeys.NewsletterNodeKeyPrefix + x_Project.ID, x_Project.Title);
            node.Tag = x_Project;
            return node;
        }

        public static UltraTreeNode AddReceiverGroup(UltraTreeNode x_Parent, NewsletterGroupEntity x_Group)
        {
            var node = x_Parent.Nodes.Add(NodeKeys.ReceiverNodeKeyPrefix + x_Group.ID, x_Group.Name);
            node.Tag = x_Group;
            return node;
        }
    }

    /// <summary>Files of the newsletter window.</summary>
    internal static class Paths
    {
        /// <summary>The article list the preview merges into the mail, in the user's application data folder.</summary>
        public static string ArticleListFile
        {
            get { return Path.Combine(Application.UserAppDataPath, nameof(ArticleListFile)); }
        }
    }

    /// <summary>
    /// The older generation's project calls on the summary pane and the group pane, on this generation's Init.
    /// </summary>
    public static class NewsletterPaneExtensions
    {
        private static readonly ConditionalWeakTable<SummaryPane, NewsletterProjectEntity> _Loaded = new ConditionalWeakTable<SummaryPane, NewsletterProjectEntity>();

        /// <summary>Shows the project (one of the window's projects).</summary>
        public static void LoadProject(this SummaryPane x_Pane, EntityCollection<NewsletterProjectEntity> x_Projects, NewsletterProjectEntity x_Project)
        {
            _Loaded.Remove(x_Pane);
            _Loaded.Add(x_Pane, x_Project);
            x_Pane.Init(x_Project, 0);
        }

        /// <summary>Saves the project the pane shows and hands it back; the window's project list holds it already.</summary>
        public static void SaveProject(this SummaryPane x_Pane, ref EntityCollection<NewsletterProjectEntity> x_Projects, out NewsletterProjectEntity x_Project)
        {
            _Loaded.TryGetValue(x_Pane, out x_Project);
            x_Project.Save();
        }

        /// <summary>
        /// Shows the loaded group with the project that names it (new groups join that project); the headline (x_Data)
        /// has no place on this pane.
        /// </summary>
        public static void Init(this GlobalRecipientsGroupPane x_Pane, EntityCollection<NewsletterProjectEntity> x_Projects, ref NewsletterGroupEntity x_Group, string x_Data = null)
        {
            long groupId = x_Group.ID;
            x_Pane.Init(new EntityCollection<NewsletterGroupEntity> { x_Group }, x_Projects.FirstOrDefault(p => p.NewsletterGroupID == groupId));
        }
    }
}
