using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
    /// <summary>
    /// The older generation's link of an article list to a newsletter project, as SummaryPane's article list dropdown reads
    /// it (the project's links of type Include). No table of this DAL holds such links.
    /// </summary>
    public class ArticleProjectEntity : EntityBase2
    {
        public enum includeType
        {
            Include
        }
    }
}

namespace ElviZa.DAL.HelperClasses
{
    /// <summary>The fields of ArticleProjectEntity that SummaryPane filters on.</summary>
    public class ArticleProjectFields
    {
        public static EntityField2 NewsletterProjectId
        {
            get { return new EntityField2("NewsletterProjectId", typeof(System.Int64)); }
        }

        public static EntityField2 IncludeType
        {
            get { return new EntityField2("IncludeType", typeof(ArticleProjectEntity.includeType)); }
        }
    }
}

namespace ElviZa.Modules.NewsletterSystem
{
    /// <summary>
    /// The older generation's self-servicing read of a project's article links, as SummaryPane calls it.
    /// </summary>
    public static class ArticleProjectExtensions
    {
        /// <summary>The project's article links that match the filter: this DAL stores none, so the list is empty.</summary>
        public static EntityCollection<ArticleProjectEntity> GetMultiArticleProjectCollection(this NewsletterProjectEntity x_Project, bool x_ForceFetch, IPredicate x_Filter)
        {
            return new EntityCollection<ArticleProjectEntity>();
        }
    }
}
