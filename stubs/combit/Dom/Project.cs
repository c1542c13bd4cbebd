// Stand-in for the List & Label reporting library: only the members this project calls.
namespace combit.Reporting.Dom
{
    /// <summary>A report project of one kind, bound to a ListLabel instance.</summary>
    public abstract class ProjectBase
    {
        protected ProjectBase(ListLabel x_ListLabel, LlProject x_Type)
        {
            ListLabel = x_ListLabel;
            ProjectType = x_Type;
        }

        public ListLabel ListLabel { get; }

        public LlProject ProjectType { get; }
    }

    public class ProjectList : ProjectBase
    {
        public ProjectList(ListLabel x_ListLabel) : base(x_ListLabel, LlProject.List) { }
    }

    public class ProjectLabel : ProjectBase
    {
        public ProjectLabel(ListLabel x_ListLabel) : base(x_ListLabel, LlProject.Label) { }
    }

    public class ProjectCard : ProjectBase
    {
        public ProjectCard(ListLabel x_ListLabel) : base(x_ListLabel, LlProject.Card) { }
    }
}
