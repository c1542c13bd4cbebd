/*
 * Replaces the normal drawing of an element with a fixed image. In the BeforeDrawElement phase it
 * turns off borders, solid and image backgrounds, and text. It then draws the stored image into a
 * rectangle from GetDrawingRect and returns true, so the control skips its own drawing. The shape
 * of that rectangle depends on the parent element's embeddable type ID.
 */
using Infragistics.Win;
using System.Drawing;

namespace Utils.IG.DrawFilters {
     public class DrawFilterCustomDropDownButtonImage : IUIElementDrawFilter {
          /// <summary>
          /// This image is drawn for every element the filter handles. The constructor sets it, and
          /// it is not changed afterwards.
          /// </summary>
          private Image _Image;
          #region Constructors
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          public DrawFilterCustomDropDownButtonImage(Image x_Image) {
               this._Image = x_Image;
          }//DrawFilterCustomDropDownButtonImage
          #endregion Constructors

          #region DrawElement
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams) {
               drawParams.DrawBorders = false;
               drawParams.DrawSolidBackground = false;
               drawParams.DrawImageBackground = false;
               drawParams.DrawText = false;

               // The source rectangle is the whole image in pixels, so the image is scaled to fit
               // whatever destination GetDrawingRect returns.
               drawParams.Graphics.DrawImage(this._Image,
                    this.GetDrawingRect(drawParams, 4),
                    new Rectangle(0, 0, this._Image.Width, _Image.Height),
                    GraphicsUnit.Pixel);
               return true;
          }//DrawElement

          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          private Rectangle GetDrawingRect(UIElementDrawParams x_DrawParams, int x_Margin) {
               Rectangle rect = new Rectangle();
               // The switch keys on the parent's EmbeddableElementTypeID, not the element's own
               // ID.
               switch (x_DrawParams.Element.Parent.EmbeddableElementTypeID) {
                    case Infragistics.Win.InfragisticsElementReservedIDs.ChildElementAutoIDBase + (int)Infragistics.Win.EditorButton.DropDownButton: // DropDownButton drawn in SummaryRow
                         // A drop-down button uses its full element rectangle, so the image is
                         // stretched or shrunk to the button.
                         rect = x_DrawParams.Element.Rect;
                         break;
                    case Infragistics.Win.InfragisticsElementReservedIDs.PopupItem:
                         // A popup item draws the image at its natural size. It is anchored at the
                         // element's left edge and 2 pixels below its top.
                         rect = new Rectangle(new Point(x_DrawParams.Element.Rect.Left, x_DrawParams.Element.Rect.Top + 2), new System.Drawing.Size(this._Image.Width, this._Image.Height));
                         break;
                    default:
                         // Any other element is inset by the margin on every side. With margin 4,
                         // an element at (0,0) of size 20x20 gets the image at (4,4) with size
                         // 12x12.
                         rect.X = x_DrawParams.Element.Rect.X + x_Margin;
                         rect.Y = x_DrawParams.Element.Rect.Y + x_Margin;
                         rect.Width = x_DrawParams.Element.Rect.Width - (x_Margin * 2);
                         rect.Height = x_DrawParams.Element.Rect.Height - (x_Margin * 2);
                         break;
               } //switch

               return rect;
          }//GetDrawingRect
          #endregion DrawElement

          #region GetPhasesToFilter
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams) {
               return DrawPhase.BeforeDrawElement;
          }//GetPhasesToFilter
          #endregion GetPhasesToFilter

     } //DrawFilterCustomDropDownButtonImage
} //namespace
