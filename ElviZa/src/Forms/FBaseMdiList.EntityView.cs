using Infragistics.Win.UltraWinGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Config;

namespace ElviZa.Forms
{
   /// <summary>
   /// The data view of the list in the older generation's terms (Common/FormMgr opens a sale, order or
   /// item through <c>EntityView</c>): in this generation the list form is its own view.
   /// </summary>
   public partial class FBaseMdiList
   {
      /// <summary>
      /// Which view of its data the list shows; the data-view forms FormMgr opens set it.
      /// </summary>
      public DataViewsViewType ViewType { get; protected set; }

      public FBaseMdiList EntityView
      {
         get { return this; }
      }

      public UltraGrid ResultsGrid
      {
         get { return ugLeft; }
      }

      /// <summary>
      /// The entity of the active row; null without one.
      /// </summary>
      public object Current
      {
         get { return ugLeft.ActiveRow == null ? null : ugLeft.ActiveRow.ListObject; }
      }

      /// <summary>
      /// The row's entity is edited in the list's details pane.
      /// </summary>
      public bool IsEditableViewAvailable
      {
         get { return IsDetailsPanelVisible; }
      }

      public void ShowEditableView(object x_Entity)
      {
         ShowDetails();
         RefreshDetails();
      }

      public void FilterGridData(RelationPredicateBucket x_Filter)
      {
         string l_Hint;
         SearchFilter = CreateSearchResultFilterDataFromEntityFilter(x_Filter, out l_Hint);
         RefreshContent(false);
      }

      /// <summary>
      /// Filters the list to the entity whose key is <paramref name="x_ID"/>.
      /// </summary>
      public void FilterGridDataByID(int x_ID)
      {
         FilterGridData(new RelationPredicateBucket(EntityIDField == x_ID));
      }

      /// <summary>
      /// The key field of the listed entity.
      /// </summary>
      protected virtual EntityField2 EntityIDField
      {
         get { throw new System.NotSupportedException(GetType().Name); }
      }

      public void SelectRow(UltraGridRow x_Row)
      {
         ugLeft.ActiveRow = x_Row;
         x_Row.Selected = true;
      }
   }
}
