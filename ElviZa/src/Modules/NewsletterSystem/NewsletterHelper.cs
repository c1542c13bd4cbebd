using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using Utils;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.DB;
using System.Windows.Forms;

namespace ElviZa.Modules.NewsletterSystem
{
    /// <summary>
    /// Helper calls of the newsletter panes.
    /// </summary>
    class NewsletterHelper
    {
        /// <summary>
        /// The project's recipient group as SummaryPane shows it: the name of its group (read from the database when the
        /// project holds only the group's ID); empty without a group.
        /// </summary>
        public static string GetNewsletterGroups(NewsletterProjectEntity x_Project)
        {
            NewsletterGroupEntity group = x_Project.NewsletterGroup;
            if (group == null && x_Project.NewsletterGroupID != 0)
            {
                group = new NewsletterGroupEntity(x_Project.NewsletterGroupID);
                using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                    if (!adapter.FetchEntity(group))
                        group = null;
                }
            }
            return group != null ? group.Name : string.Empty;
        }
    }
}
