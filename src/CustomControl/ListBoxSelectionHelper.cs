/*
 * Attached properties that let a ListBox select items by dragging a rectangle with the left
 * button. Setting MultiSelect to true hooks the mouse handlers. Mouse-down captures the pointer
 * and records the start point. Each move hit-tests the old and new rectangles to update a shared
 * list of items. Mouse-up commits that list, releases capture and restores Extended mode. With
 * PreviewDrag, the rectangle is painted into the list's background during the drag, and the colour
 * saved at attach time is put back afterwards. The item list and both points are static, so every
 * ListBox using the helper shares them.
 */
using System;
using VeldeVo.CloudClient.Model;
using VeldeVo.CloudCommon.Model;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace VeldeVo.CloudComponent.CustomControl
{
    internal class ListBoxSelectionHelper : FrameworkElement
    {          
        /// <summary>
        /// Attaching this to any element other than a ListBox throws an ArgumentException from the
        /// change callback.
        /// </summary>
        public static readonly DependencyProperty MultiSelectProperty =
            DependencyProperty.RegisterAttached("MultiSelect", typeof(bool), typeof(ListBoxSelectionHelper),
                new PropertyMetadata(OnMultiSelectInvalidated));

        /// <summary>
        /// When true, the rectangle is drawn into the background during the drag and the selection
        /// is applied again at mouse-up. When false, SelectedItems is rebuilt on every move. It is
        /// forced to false at attach time if the background is not a SolidColorBrush.
        /// </summary>
        public static readonly DependencyProperty PreviewDragProperty =
            DependencyProperty.RegisterAttached("PreviewDrag", typeof(bool), typeof(ListBoxSelectionHelper));

        /// <summary>
        /// Marks a drag begun by a single left click; it is set in mouse-down and cleared in
        /// mouse-up.
        /// </summary>
        protected static readonly DependencyProperty IsDraggingProperty =
            DependencyProperty.RegisterAttached("isDragging", typeof(bool), typeof(ListBoxSelectionHelper));

        /// <summary>
        /// Colour of the list's solid background, saved when MultiSelect turns on; it serves as the
        /// base of each drawn frame and is restored at mouse-up.
        /// </summary>
        protected static readonly DependencyProperty BackgroundProperty =
            DependencyProperty.RegisterAttached("Background", typeof(Color), typeof(ListBoxSelectionHelper));

        /// <summary>
        /// Items currently inside the drag rectangle, added and removed by the hit-test filters
        /// during each move.
        /// </summary>
        private static List<ListBoxItem> _selectedItem = new List<ListBoxItem>();
        /// <summary>
        /// Corner where the drag began, in the list's coordinates.
        /// </summary>
        private static Point _startPos = new Point(-1, -1);
        /// <summary>
        /// (-1,-1) means no drag is running: MouseMove ignores input while _lastPos holds it, and
        /// every left release resets it.
        /// </summary>
        private static Point _lastPos = new Point(-1, -1);

        public static bool GetMultiSelect(DependencyObject sender) => (bool)sender.GetValue(MultiSelectProperty);

        public static void SetMultiSelect(DependencyObject sender, bool value) => sender.SetValue(MultiSelectProperty, value);

        public static bool GetPreviewDrag(DependencyObject sender) => (bool)sender.GetValue(PreviewDragProperty);

        public static void SetPreviewDrag(DependencyObject sender, bool value) => sender.SetValue(PreviewDragProperty, value);

        protected static bool GetIsDragging(DependencyObject sender) => (bool)sender.GetValue(IsDraggingProperty);

        protected static void SetIsDragging(DependencyObject sender, bool value) => sender.SetValue(IsDraggingProperty, value);

        protected static Color GetBackground(DependencyObject sender) => (Color)sender.GetValue(BackgroundProperty);

        protected static void SetBackground(DependencyObject sender, Color value) => sender.SetValue(BackgroundProperty, value);

        /// <summary>
        /// A dependency property callback runs only when the value actually changes, so handlers
        /// are added once per false-to-true change and removed on true-to-false.
        /// </summary>
        private static void OnMultiSelectInvalidated(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            FrameworkElement sender = (FrameworkElement)dependencyObject;

            if (!(sender is System.Windows.Controls.ListBox))
                throw new System.ArgumentException("Element not ListView");

            System.Windows.Controls.ListBox lv = (System.Windows.Controls.ListBox)sender;

            if ((bool)e.NewValue)
            {
                SetMultiSelect(sender, true);    

                if (lv.Background is SolidColorBrush)
                    SetBackground(lv, (lv.Background as SolidColorBrush).Color);
                else
                    SetPreviewDrag(lv, false);
                
                // Extended is the mode between drags; mouse-down switches to Multiple for the drag
                // and mouse-up switches back.
                lv.SelectionMode = System.Windows.Controls.SelectionMode.Extended;

                lv.PreviewMouseDown += lvElement_PreviewMouseDown;
                lv.MouseDown += lvElement_MouseDown;
                lv.MouseMove += lvElement_MouseMove;
                lv.MouseUp += lvElement_MouseUp;
            }
            else
            {
                SetMultiSelect(sender, false);
                
                lv.PreviewMouseDown -= lvElement_PreviewMouseDown;
                lv.MouseDown -= lvElement_MouseDown;
                lv.MouseMove -= lvElement_MouseMove;
                lv.MouseUp -= lvElement_MouseUp;
            }
        }

        private static void lvElement_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            System.Windows.Controls.ListBox lv = sender as System.Windows.Controls.ListBox;
            // With nothing under the pointer, the selection is left alone.
            if (e.MouseDevice.DirectlyOver == null)
                return;
            // The class name of the element hit chooses the case; TextBoxView is the text view WPF
            // places inside a TextBox.
            string name = e.MouseDevice.DirectlyOver.GetType().Name;
            switch (name)
            {
                case "TextBoxView":
                    // With no Ctrl or Shift held, a press on text clears the selection. The
                    // exception is a right press over a selected item, which returns early so that
                    // selection stays as it is.
                    if (!Keyboard.IsKeyDown(Key.LeftCtrl) && !Keyboard.IsKeyDown(Key.RightCtrl) && !Keyboard.IsKeyDown(Key.LeftShift) && !Keyboard.IsKeyDown(Key.RightShift))
                    {
                        if (Mouse.RightButton == MouseButtonState.Pressed)
                        {
                            foreach (var item in lv.SelectedItems)
                            {
                                var container = lv.ItemContainerGenerator.ContainerFromItem(item) as System.Windows.Controls.ListBoxItem;
                                if (null == container)
                                    continue;
                                var position = Mouse.GetPosition(container);
                                // Position is relative to the container, so "inside" means 0 <= X
                                // < width and 0 <= Y < height.
                                if (position.X >= 0 && position.X < container.ActualWidth && position.Y >= 0 && position.Y < container.ActualHeight)
                                {
                                    return;
                                }
                            }
                        }
                        lv.SelectedItems.Clear();
                    }
                    break;

                // For a press on any other element, every selected item whose data is an
                // MNodeResultExt gets IsRenameStatus set to false.
                default:
                    {
                        foreach (object obj in lv.SelectedItems)
                        {
                            // Selected items with no generated container are skipped.
                            if (!(lv.ItemContainerGenerator.ContainerFromItem(obj) is System.Windows.Controls.ListBoxItem container))
                                continue;
                            if (container.DataContext is MNodeResultExt mNode)
                            {
                                mNode.IsRenameStatus = false;
                            }
                        }
                        break;
                    }
            }
        }

        private static void lvElement_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Only a single left click starts a drag; double clicks and other buttons fall through
            // to the ListBox.
            if (e.ChangedButton != MouseButton.Left || e.ClickCount != 1)
                return;
            System.Windows.Controls.ListBox lv = sender as System.Windows.Controls.ListBox;
            SetIsDragging(lv, true);
            // Capture keeps MouseMove and MouseUp coming to the list even when the pointer leaves
            // it.
            lv.CaptureMouse();
            lv.SelectionMode = System.Windows.Controls.SelectionMode.Multiple;
            // The drag starts from an empty selection and an empty item list, with both points at
            // the press position.
            lv.SelectedItems.Clear();
            _startPos = e.MouseDevice.GetPosition(lv);
            _lastPos = _startPos;
            _selectedItem.Clear();
        }
        private static void lvElement_MouseMove(object sender, MouseEventArgs e)
        {
            System.Windows.Controls.ListBox lv = sender as System.Windows.Controls.ListBox;
            // Each left-button move during a drag redoes the selection in two hit tests. Items
            // under the previous rectangle are deselected and dropped from the list, then items
            // under the new rectangle are selected and added.
            if (GetIsDragging(lv) && Mouse.LeftButton == MouseButtonState.Pressed && _lastPos != new Point(-1, -1))
            {
                Point nowPos = e.MouseDevice.GetPosition(lv);
                // A Rect built from two points normalizes direction: start (100,80) and pointer
                // (60,120) give X=60, Y=80, width 40, height 40.
                Rect actRect = new Rect(_startPos, nowPos);
                Rect oldRect = new Rect(_startPos, _lastPos);
                _lastPos = nowPos;
                //反选，取消一开始被选中的项  
                VisualTreeHelper.HitTest(lv, UnselectHitTestFilterFunc, SelectResultCallback, new GeometryHitTestParameters(new RectangleGeometry(oldRect)));
                //选中  
                VisualTreeHelper.HitTest(lv, SelectHitTestFilterFunc, SelectResultCallback, new GeometryHitTestParameters(new RectangleGeometry(actRect)));
                // Clearing first drops anything selected outside the rectangle; the gathered items
                // are then selected again.
                if (!GetPreviewDrag(lv))
                {
                    //框选
                    lv.SelectedItems.Clear();
                    foreach (System.Windows.Controls.ListBoxItem listBoxItem in _selectedItem)
                        listBoxItem.IsSelected = true;
                    lv.Focus();
                }
                else
                {
                    //重绘框    
                    if (_startPos != _lastPos && _lastPos != new Point(-1, -1))
                    {
                        // A frame is drawn only once the pointer has left the start point; the
                        // drawing brush stays as the background until mouse-up.
                        lv.Background = new DrawingBrush(DrawRectangle(actRect, lv.ActualWidth, lv.ActualHeight,
                            GetBackground(lv)));
                    }
                }
            }
        }
        private static void lvElement_RightMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton != MouseButton.Right || e.ClickCount != 1)
                return;
            System.Windows.Controls.ListBox lv = sender as System.Windows.Controls.ListBox;
            if (GetIsDragging(lv) && Mouse.LeftButton == MouseButtonState.Pressed && _lastPos != new Point(-1, -1))
            {
                Point nowPos = e.MouseDevice.GetPosition(lv);
                Rect actRect = new Rect(_startPos, nowPos);
                Rect oldRect = new Rect(_startPos, _lastPos);
                _lastPos = nowPos;
                //反选，取消一开始被选中的项  
                VisualTreeHelper.HitTest(lv, UnselectHitTestFilterFunc, SelectResultCallback, new GeometryHitTestParameters(new RectangleGeometry(oldRect)));
                //选中  
                VisualTreeHelper.HitTest(lv, SelectHitTestFilterFunc, SelectResultCallback, new GeometryHitTestParameters(new RectangleGeometry(actRect)));
                if (!GetPreviewDrag(lv))
                {
                    //框选
                    lv.SelectedItems.Clear();
                    foreach (System.Windows.Controls.ListBoxItem listBoxItem in _selectedItem)
                        listBoxItem.IsSelected = true;
                    lv.Focus();
                }
                else
                {
                    //重绘框    
                    if (_startPos != _lastPos && _lastPos != new Point(-1, -1))
                    {
                        lv.Background = new DrawingBrush(DrawRectangle(actRect, lv.ActualWidth, lv.ActualHeight,
                            GetBackground(lv)));
                    }
                }
            }
        }

        private static void lvElement_MouseUp(object sender, MouseButtonEventArgs e)
        {
            System.Windows.Controls.ListBox lv = sender as System.Windows.Controls.ListBox;
            if (e.ChangedButton != MouseButton.Left)
                return;
            // In preview mode the saved colour goes back on every left release, even when no drag
            // was running.
            if (GetPreviewDrag(lv))
                lv.Background = new SolidColorBrush(GetBackground(lv));
            if (GetIsDragging(lv))
            {
                SetIsDragging(lv, false);
                lv.ReleaseMouseCapture();
                // Preview mode applies the gathered items once more, replacing whatever else was
                // selected.
                if (GetPreviewDrag(lv))
                {
                    lv.SelectedItems.Clear();
                    foreach (System.Windows.Controls.ListBoxItem listBoxItem in _selectedItem)
                        listBoxItem.IsSelected = true;
                }
                _selectedItem.Clear();
                lv.Focus();
            }
            // This runs on every left release, so Extended mode and the no-drag marker come back
            // even without a drag.
            lv.SelectionMode = System.Windows.Controls.SelectionMode.Extended;
            _lastPos = new Point(-1, -1);
        }

        /// <summary>
        /// Returning Continue makes the hit test visit every hit; the selection work is done in the
        /// filters, not here.
        /// </summary>
        public static HitTestResultBehavior SelectResultCallback(HitTestResult result) => HitTestResultBehavior.Continue;

        /// <summary>
        /// Selects each ListBoxItem the geometry reaches and adds it to the list.
        /// ContinueSkipChildren stops the test from descending into the item's own visuals.
        /// </summary>
        public static HitTestFilterBehavior SelectHitTestFilterFunc(DependencyObject potentialHitTestTarget)
        {
            if (potentialHitTestTarget is System.Windows.Controls.ListBoxItem)
            {
                System.Windows.Controls.ListBoxItem item = potentialHitTestTarget as System.Windows.Controls.ListBoxItem;
                
                item.IsSelected = true;
                _selectedItem.Add(item);
                return HitTestFilterBehavior.ContinueSkipChildren;
            }
            return HitTestFilterBehavior.Continue;
        }

        /// <summary>
        /// Counterpart applied to the previous rectangle: it deselects the item and removes one
        /// occurrence of it from the list.
        /// </summary>
        public static HitTestFilterBehavior UnselectHitTestFilterFunc(
            DependencyObject potentialHitTestTarget)
        {
            if (potentialHitTestTarget is System.Windows.Controls.ListBoxItem)
            {                
                var item = potentialHitTestTarget as System.Windows.Controls.ListBoxItem;
                item.IsSelected = false;
                _selectedItem.Remove(item);
                return HitTestFilterBehavior.ContinueSkipChildren;
            }
            return HitTestFilterBehavior.Continue;
        }
        
        /// <summary>
        /// Builds one frame of the preview background: a full-size base in the saved colour plus a
        /// half-transparent highlight rectangle with a 1-pixel border. The base makes the drawing
        /// start at the origin and span the list's size, so the stretched brush keeps the rectangle
        /// near the pointer's place.
        /// </summary>
        protected static Drawing DrawRectangle(Rect rect, double actualWidth, double actualHeight, Color background)
        {
            DrawingGroup dGroup = new DrawingGroup();

            using (DrawingContext dc = dGroup.Open())
            {
                //底色，遮盖多余的部分
                dc.DrawRectangle(new SolidColorBrush(background), null, new Rect(0, 0, actualWidth, actualHeight));

                Brush brush = new SolidColorBrush(SystemColors.HighlightColor);
                brush.Opacity = 0.5;

                // Clips only the left and top edges at 0: X=-10 with width 50 gives x=0 and mw=40;
                // the right and bottom edges are not clipped.
                double x = Math.Max(0, rect.X);
                double y = Math.Max(0, rect.Y);
                double mw = rect.X > 0 ? rect.Width : rect.Width + rect.X;
                double mh = rect.Y > 0 ? rect.Height : rect.Height + rect.Y;

                dc.DrawRectangle(brush, new Pen(SystemColors.ActiveBorderBrush, 1), new Rect(x, y, mw, mh));
            }

            return dGroup;
        }
    }
}
