/*
 * Walks the WPF visual tree in both directions. It goes upward to find an ancestor of a given
 * type, and downward to find a named descendant or to list the direct children of a given type.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace VeldeVo.CloudComponent.Toolkit
{
    public static class VisualElementTreeHelper
    {

        public static T GetVisualParent<T>(DependencyObject item) where T: DependencyObject, new()
        {
            return GetVisualParent(item, typeof(T)) as T;
        }

        /// <summary>
        /// The search starts at the item's parent, not the item itself. It matches only the exact
        /// runtime type, so subclasses of parentType are passed over. It returns null at the root
        /// or at the first parent that is not a UIElement.
        /// </summary>
        public static  DependencyObject GetVisualParent(DependencyObject item, System.Type parentType)
        {
            while (true)
            {
                UIElement parent = VisualTreeHelper.GetParent(item) as UIElement;
                if (parent == null)
                {
                    return null;
                }
                if (parent.GetType() == parentType)
                {
                    return parent;
                }
                item = parent;
            }
        }

        /// <summary>
        /// The search is depth-first and checks each child before its subtree. A match deep under
        /// child 0 therefore wins over a direct child 1 with the same name.
        /// </summary>
        public static T GetVisualChildren<T>(DependencyObject current, string childName) where T: FrameworkElement, new()
        {
            int childCount = VisualTreeHelper.GetChildrenCount(current);
            for (var i = 0; i < childCount; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(current, i);
                T chd = child as T;
                if (chd != null && chd.Name == childName)
                    return chd;

                if (child != null && VisualTreeHelper.GetChildrenCount(child) > 0)
                {
                    var grandChd = GetVisualChildren<T>(child, childName);
                    if (grandChd != null)
                    {
                        return grandChd;
                    }
                }
            }
            return default(T);
        }

        /// <summary>
        /// Only direct children are read, and only when the result is enumerated. FrameworkElements
        /// that are not T are skipped, while other non-T children yield null.
        /// </summary>
        public static IEnumerable<T> GetVisualChildren<T>(DependencyObject current) where T : FrameworkElement, new()
        {
            int count = VisualTreeHelper.GetChildrenCount(current);
            for (int i = 0; i < count; i++)
            {
                DependencyObject originalItem = VisualTreeHelper.GetChild(current, i);
                T item = originalItem as T;
                if (item == null && originalItem is FrameworkElement)
                {
                }
                else
                {
                    yield return item;
                }
            }
        }
        /// <summary>
        /// Unlike GetVisualParent, this checks current itself first and uses "is", so derived types
        /// also match.
        /// </summary>
        public static T FindAnchestor<T>(DependencyObject current)
             where T : DependencyObject

        {
            do
            {
                if (current is T)
                {
                    return (T)current;
                }
                current = VisualTreeHelper.GetParent(current);
            } while (current != null);
            return null;
        }
    }
}
