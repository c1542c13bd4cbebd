/*
 * Carries one option, RefreshGrid, which a caller fixes through the constructor or sets later
 * through the property.
 */
namespace ElviZa.Config.Data
{
    public class ScheduledTaskOptionsBase
    {
        #region ctors
        public ScheduledTaskOptionsBase() { }

        public ScheduledTaskOptionsBase(bool refreshGrid)
        {
            _bRefreshGrid = refreshGrid;
        }

        #endregion ctors

        #region RefreshGrid
        public bool RefreshGrid
        {
            get { return _bRefreshGrid; }
            set { _bRefreshGrid = value; }
        }
        #endregion

        /// <summary>
        /// Stays false when the parameterless constructor is used, as a bool field defaults to
        /// false.
        /// </summary>
        private bool _bRefreshGrid;
    }
}
