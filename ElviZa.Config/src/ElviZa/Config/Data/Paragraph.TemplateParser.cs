namespace ElviZa.Config.Data
{
    /// <summary>
    /// The paragraph's alignment the template parser (ElviZa.BLL TemplateParser) reads for its content rows; no column or
    /// XML node holds it, so it is kept in memory and nothing sets it.
    /// </summary>
    public partial class Paragraph
    {
        public string HorizontalAlign { get; set; }

        public string VerticalAlign { get; set; }
    }
}
