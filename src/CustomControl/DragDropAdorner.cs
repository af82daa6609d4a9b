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
            this.IsHitTestVisible = false;
            mDraggedElement = parent as FrameworkElement;
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
            if (mDraggedElement != null)
            {
                Win32.POINT mouseDownPos = default(Win32.POINT);
                if (Win32.GetCursorPos(ref mouseDownPos))
                {
                    Point point = this.PointFromScreen(new Point(mouseDownPos.X + 25, mouseDownPos.Y));
                    var w = mDraggedElement.ActualWidth;
                    var h = mDraggedElement.ActualHeight;

                    Rect rect = new Rect(point.X, point.Y, w, h);
                    drawingContext.PushOpacity(1.0);
                    Brush brush = mDraggedElement.TryFindResource(SystemColors.HighlightBrushKey) as Brush;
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
