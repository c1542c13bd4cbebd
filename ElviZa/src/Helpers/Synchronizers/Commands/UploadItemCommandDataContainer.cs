using System.Collections.Generic;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL;

namespace ElviZa.Helpers.Synchronizers.Commands
{
    /// <summary>
    /// Contains UploadItemCommandData objects passed to a synchronizer to be uploaded to a site
    /// <para>provides helper methods to identify variations and according parent objects and parent DBIDs</para>
    /// </summary>
    public class UploadItemCommandDataContainer
    {
        #region fields
        /// <summary>
        /// Dictionary containing UploadItemCommandData items passed in
        /// </summary>
        private Dictionary<int, UploadItemCommandData> _UploadDataByStockItemDBIDs;


        /// <summary>
        /// In contains UploadItemCommandData for stock item varaitions, we store it for
        /// CreateVariationsAndParentsCrossRefereces function
        /// </summary>
        private List<UploadItemCommandData> _AlternateUploadData;

        #endregion

        #region ctor
        /// <summary>
        /// Initializes a new instance of the <see cref="UploadItemCommandDataContainer"/> class.
        /// </summary>
        /// <param name="x_UploadDatas">The upload datas.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UploadItemCommandDataContainer(List<UploadItemCommandData> x_UploadDatas) { }

        #endregion

        #region Public methods
        /// <summary>
        /// Gets or sets the upload datas.
        /// </summary>
        /// <value>The upload datas.</value>
        public Dictionary<int, UploadItemCommandData> UploadDataByStockItemDBIDs
        {
            // Entries are keyed by stock item DBID, so the dictionary holds at most one
            // UploadItemCommandData per stock item. A second entry for the same DBID cannot sit
            // beside the first.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return default(Dictionary<int, UploadItemCommandData>);
            }
            // Replacing the dictionary also replaces whatever the cross-reference step built from
            // it. Run CreateVariationsAndParentsCrossRefereces again after swapping it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        /// <summary>
        /// Creates the variations and parents cross refereces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CreateVariationsAndParentsCrossRefereces() { }
        /// <summary>
        /// Gets the upload data list.
        /// </summary>
        /// <param name="x_ExcludeVariations">if set to <c>true</c> [x_ exclude variations].</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<UploadItemCommandData> GetUploadDataList(bool x_ExcludeVariations) { return default(List<UploadItemCommandData>); }
        /// <summary>
        /// Gets the upload data list for stock update.
        /// </summary>
        /// <param name="x_ExcludeVariations">if set to <c>true</c> [x_ exclude variations].</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<IUploadItemStockCommandData> GetUploadDataListForStockUpdate(bool x_ExcludeVariations) { return default(List<IUploadItemStockCommandData>); }

        #endregion
    }
}
