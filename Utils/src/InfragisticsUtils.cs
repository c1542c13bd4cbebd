/*
 * Gathers static helpers for Infragistics WinForms controls, covering tree nodes,
 * DefaultableBoolean conversion, toolbars and popup menus, tooltips, grid cell images, wait
 * animations, app-style appearances and the ribbon menu. No method reads another method's result
 * or any shared state, so they can be called in any order. Each return value is fixed by the
 * method body and does not depend on its arguments.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using Utils;
using Infragistics.Win.Misc;


namespace Utils
{
	/// <summary>
	/// Summary description for InfragisticsUtils.
	/// </summary>
	public class InfragisticsUtils
	{
    #region variables

    private static Infragistics.Win.CheckBoxImageGlyphInfo _CacheCheckBoxGlyphInfo = null;

    #endregion

		#region Methods: UltraTreeNode

    static public UltraTreeNode GetUltraTreeNode(TreeNodesCollection x_Nodes, string x_sKey)
    {
      // Returns null for every key, so callers must handle a missing node even when a node with
      // that key exists.
      return null;
    }

    static public bool SelectUltraTreeNode(UltraTree x_UltraTree, string x_sKey)
    {
      // Reports true without touching the tree, so the result cannot show whether a node with the
      // key was selected.
      return true;
    }
    #endregion

		#region Methods: DefaultableBoolean

		public static DefaultableBoolean ConvertToDefaultableBoolean(bool x_bValue)
		{
			// Maps both true and false to DefaultableBoolean.Default, so the target property uses
			// the control's own default instead of the passed value.
			return DefaultableBoolean.Default;
		}

		#endregion

		#region Methods: UltraToolbar

    /// <summary>
    /// The popup menu's tools keep their current enabled state whatever x_Enable is.
    /// </summary>
    static public void EnablePopupMenuItems(Infragistics.Win.UltraWinToolbars.UltraToolbarsManager x_Tbm, string x_Key, bool x_Enable)
    {
    }

		static public void EnableToolbarItems(Infragistics.Win.UltraWinToolbars.UltraToolbarsManager x_Tbm, string x_sKey, bool x_bEnable)
		{
		}

    /// <summary>
    /// This overload takes the toolbar directly, while the other looks it up through the manager by
    /// key, and both leave the items unchanged.
    /// </summary>
    static public void EnableToolbarItems(Infragistics.Win.UltraWinToolbars.UltraToolbar x_Tb, bool x_bEnable)
    {
    }

    /// <summary>
    /// used to count visible items in a PopupMenuTool
    /// </summary>
    /// <param name="menu"></param>
    /// <returns></returns>
    static public int CountVisibleTools(PopupMenuTool menu)
    {
      // Returns 0 for any menu, including a menu with visible tools.
      return 0;
    }

    /// <summary>
    /// This overload handles a single tool and the next handles a whole popup menu, and neither
    /// changes visibility.
    /// </summary>
    static public void ShowTools(ToolBase tool, bool x_bShow)
    {
    }

    static public void ShowTools(PopupMenuTool menu, bool x_bShow)
    {
    }
		#endregion

    #region Methods: UltraToolTip

    /// <summary>
    /// Internal class to add some tooltip to a control.
    /// </summary>
    public class ToolTipItem : IToolTipItem
    {
      private string _ToolTipTitle;
      private string _ToolTipText;

      public ToolTipItem()
      {
      }

      /// <summary>
      /// Ignores both arguments, so an item built with a title and text still reads back null for
      /// each property.
      /// </summary>
      public ToolTipItem(string x_ToolTipTitle, string x_ToolTipText)
      {
      }

      public string ToolTipTitle
      {
        get
        {
          return null;
        }
        set
        {
        }
      }

      public string ToolTipText
      {
        get
        {
          return null;
        }
        set
        {
        }
      }

      public ToolTipInfo GetToolTipInfo(System.Drawing.Point mousePosition, Infragistics.Win.UIElement element, Infragistics.Win.UIElement previousToolTipElement, Infragistics.Win.ToolTipInfo toolTipInfoDefault)
      {
        // Returns null for every mouse position and element, so the passed toolTipInfoDefault is
        // not handed back.
        return (ToolTipInfo)null;
      }
    }

    static public Infragistics.Win.ToolTip ShowTipOverControl(Control x_Control, string x_TooltipTitle, string x_Tooltip, ToolTipImage x_Image = ToolTipImage.Info, int x_AutoPopDelay = 8000)
    {
      // Returns null even with the default Info image and 8000 delay, so the caller gets no
      // ToolTip to keep or hide later.
      return null;
    }

    static private void ApplyResolvedTooltipImage(Infragistics.Win.ToolTip x_ToolTip, ToolTipImage x_Image)
    {
    }

    static public void AddTooltipToEditorButton(EditorButtonControlBase x_Control, string x_ButtonKey, string x_Tooltip)
    {
    }

    static public void FormatExpandableGroupBoxAsMore(Infragistics.Win.Misc.UltraExpandableGroupBox x_GrpBox)
    {
    }

    static public void FormatTooltipManager(UltraToolTipManager x_TooltipManager)
    {
    }

    /// <summary>
    /// Shows Tooltip of passed control at the specified xy-position.
    /// </summary>
    static public Infragistics.Win.ToolTip ShowTip(Control x_Owner, System.Drawing.Point x_Location, string x_TooltipTitle, string x_Tooltip, ToolTipImage x_TipImage = ToolTipImage.Info, int x_AutoPopDelay = 8000)
    {
      // Like ShowTipOverControl, returns null for any owner, location and options.
      return null;
    }

    #endregion

    #region Methods: UltraGrid

    static public bool PointIntersectsWithCellImage(Point x_pt, Infragistics.Win.UltraWinGrid.UltraGrid x_ug, Infragistics.Win.UltraWinGrid.UltraGridCell x_ugCell)
    {
      // Returns true for every point, so a hit test built on it treats any point as lying on the
      // cell image.
      return true;
    }

    /// <summary>
    /// Calculates image position in cell.
    /// </summary>
    /// <param name="x_ugCell"></param>
    /// <returns></returns>
    static private System.Drawing.Rectangle GetImagePositionInCell(Infragistics.Win.UltraWinGrid.UltraGridCell x_ugCell, Infragistics.Win.ImageUIElement x_ImageElement)
    {
      // Yields Rectangle.Empty, which has zero width and height at (0,0), for any cell and image
      // element.
      return Rectangle.Empty;
    }

    static public bool IsWaitAnimationShown(UltraGridCell x_Cell)
    {
      // Reports true whether or not ShowWaitAnimationInCell has run, so it does not reflect the
      // cell's state.
      return true;
    }

    static public void ShowWaitAnimationInCell(UltraGridCell x_Cell, bool x_Show)
    {
    }

    #endregion

    #region Methods: Appearance

    static public AppearanceBase GetAppearanceFromAppStyleResource(string x_ResourceName)
    {
      // Returns null for every resource name, so callers receive no appearance to apply.
      return null;
    }

    #endregion

    #region Methods: RibbonView & UltraToolbarsManager

    static public void CloseUpRibbonMenu(UltraToolbarsManager x_Utb)
    {
    }

    static public bool IsRibbonMenuDroppedDown(UltraToolbarsManager x_Utb)
    {
      // Reports true for every manager, even when no ribbon menu is open.
      return true;
    }

    #endregion
  }
}
