/*
 * Draws a full-opacity copy of the adorned element beside the mouse cursor, so the element appears
 * to follow the pointer. The copy is painted only when WPF renders the adorner, so it moves only
 * as often as a re-render is requested.
 */
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace VeldeVo.CloudComponent.CustomControl
{
    public class DragDropAdorner : Adorner
    {
        private FrameworkElement mDraggedElement = null;
        public DragDropAdorner(UIElement parent) : base(parent)
        {
            // Hit testing is turned off so the floating copy never becomes the mouse target under
            // the cursor.
            this.IsHitTestVisible = false;
            mDraggedElement = parent as FrameworkElement;
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
            if (mDraggedElement != null)
            {
                Win32.POINT cursorPos = default(Win32.POINT);
                if (Win32.GetCursorPos(ref cursorPos))
                {
                    // The cursor is read in screen pixels and shifted 25 to the right before
                    // conversion to adorner coordinates. For example, a cursor at (100, 200)
                    // becomes screen point (125, 200).
                    Point point = this.PointFromScreen(new Point(cursorPos.X + 25, cursorPos.Y));
                    var w = mDraggedElement.ActualWidth;
                    var h = mDraggedElement.ActualHeight;

                    Rect rect = new Rect(point.X, point.Y, w, h);
                    drawingContext.PushOpacity(1.0);
                    // The VisualBrush paints the element's current look at its actual size, and
                    // the transparent zero-width pen leaves no border.
                    drawingContext.DrawRectangle(
                        new VisualBrush(mDraggedElement),
                        new Pen(Brushes.Transparent, 0.0),
                        rect
                        );
                    drawingContext.Pop();
                }
            }
        }
    }
}
