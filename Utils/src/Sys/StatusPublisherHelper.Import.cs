using System.Xml;

namespace Utils.Sys
{
    /// <summary>
    /// The older helper's import members its shop importers still call: a helper made for an importer, its
    /// active state, its visible child levels, the import's result, its count and its per-node progress.
    /// </summary>
    public partial class StatusPublisherHelper
    {
        public enum State
        {
            Active,
            Inactive,
        }

        /// <summary>
        /// The importer that reports through this helper, and the visualisation it reports to.
        /// </summary>
        public StatusPublisherHelper(object x_Source, object x_AsyncVisualizationHelper)
            : this(x_Source == null ? null : x_Source.GetType())
        {
            AsyncVisualizationHelper = x_AsyncVisualizationHelper;
        }

        public object AsyncVisualizationHelper { get; set; }

        public State BeState { get; set; }

        public int VisibleChildLevels { get; set; }

        public ImportResult StatusResult { get; set; }

        /// <summary>
        /// The count reached so far (UpdateProgress sets it).
        /// </summary>
        public int ProcessedPieces
        {
            get { return _iCurrentCount; }
        }

        /// <summary>
        /// Counts the nodes as the work to come and names the step.
        /// </summary>
        public void EnteringProgressbarForEachXmlNode(XmlNodeList x_Nodes, string x_NodeName, string x_Description)
        {
            ProgressTotalCount += x_Nodes.Count;
            StatusMessage = x_Description;
        }

        public class ImportResult
        {
            public int TotalItemsImported { get; set; }
        }
    }
}
