/*
 * Defines the string keys used for drag-and-drop data and a static helper with the signature for
 * starting a drag from an UltraGrid mouse move, given an ID column, drag type and source folder.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Windows.Forms;

namespace ElviZa.BLL.Wrapper.DragDropWrapper {
    public class DragDropCommonKeys {
    public const String DragType = "DragType";
    public const String DragSource = "DragSource";
    public const String DragSourceFolderID = "DragSourceFolderID";
    public const String DragSourceEbayMemberMessages = "EbayMemberMessages";
  }
    public class DragDropUtils {
    public static void DoDragDropFromMouseMove(UltraGrid ugLeft, MouseEventArgs e, String x_IdColumnKey, String x_DragType, String x_DragSourceFolderID) { }
  }
}
