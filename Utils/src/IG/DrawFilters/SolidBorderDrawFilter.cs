/*
 * Draws one 1-pixel line in a chosen colour on a single side of an element, in place of its normal
 * border. In the BeforeDrawBorders phase it turns off the default borders, enables antialiasing
 * and draws the line on the side given to the constructor. It returns false so drawing goes on.
 * Elements whose type name contains EditorWithMaskUIElement are left alone.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;
using System.Drawing;

namespace Utils.IG.DrawFilters {
     public class SolidBorderDrawFilter : IUIElementDrawFilter {
          /// <summary>
          /// The colour and side are fixed at construction and used on every draw.
          /// </summary>
          private System.Drawing.Color _BorderColor;
          private BorderPosition _BorderPosition;

          #region Constructors
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          public SolidBorderDrawFilter(System.Drawing.Color x_BorderColor, BorderPosition x_BorderPosition) {
               this._BorderColor = x_BorderColor;
               this._BorderPosition = x_BorderPosition;
          }//SolidBorderDrawFilter
          #endregion Constructors

          #region DrawElement
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams) {
               // The method returns before DrawBorders is cleared, so masked editor elements keep
               // their default borders.
               if (drawParams.Element.GetType().Name.Contains("EditorWithMaskUIElement"))
                    return false;

               drawParams.DrawBorders = false;
               drawParams.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
               drawParams.DrawBorders = false;

               // A new pen is created on each call and disposed after the switch.
               Pen borderPen = new Pen(this._BorderColor, 1);
               switch (this._BorderPosition) {
                    case BorderPosition.Bottom:
                         // The bottom line runs along Bottom - 1, the last row inside the
                         // element.
                         drawParams.Graphics.DrawLine(borderPen, new System.Drawing.Point(drawParams.Element.Rect.Left, drawParams.Element.Rect.Bottom - 1),
                              new System.Drawing.Point(drawParams.Element.Rect.Right, drawParams.Element.Rect.Bottom - 1));
                         break;
                    case BorderPosition.Top:
                         // The top line ends at Right + 1, one pixel further than the bottom line,
                         // which ends at Right.
                         drawParams.Graphics.DrawLine(borderPen, new System.Drawing.Point(drawParams.Element.Rect.Left, drawParams.Element.Rect.Top),
                              new System.Drawing.Point(drawParams.Element.Rect.Right + 1, drawParams.Element.Rect.Top));
                         break;
                    case BorderPosition.Right:
                         // Rect.Right is X + Width. For an element with X=0 and width 50, the
                         // right line runs at X=50, from bottom to top.
                         drawParams.Graphics.DrawLine(borderPen, new System.Drawing.Point(drawParams.Element.Rect.Right, drawParams.Element.Rect.Bottom),
                              new System.Drawing.Point(drawParams.Element.Rect.Right, drawParams.Element.Rect.Top));
                         break;
                    case BorderPosition.Left:
                         drawParams.Graphics.DrawLine(borderPen, new System.Drawing.Point(drawParams.Element.Rect.Left, drawParams.Element.Rect.Bottom),
                              new System.Drawing.Point(drawParams.Element.Rect.Left, drawParams.Element.Rect.Top));
                         break;
                    // Any other BorderPosition value draws no line, but the default border has
                    // already been turned off.
                    default:
                         break;
               } //switch
               borderPen.Dispose();
               return false;
          }//DrawElement
          #endregion DrawElement

          #region GetPhasesToFilter
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams) {
               return DrawPhase.BeforeDrawBorders;
          }//GetPhasesToFilter
          #endregion GetPhasesToFilter

     } //SolidBorderDrawFilter
} //namespace
