/*
 * Extension methods that find the non-public RemoveVisualChild or RemoveLogicalChild instance
 * method by name through reflection. They call it to detach a child from outside the owning
 * element.
 */
using System.Reflection;
using System.Windows;
using System.Windows.Media;

namespace VeldeVo.CloudComponent.Toolkit
{
    public static class VisualHelper
    {
        public static void RemoveVisualChild(this Visual source, Visual child)
        {
            MethodInfo RemoveVisualRef =
                source.GetType().GetMethod("RemoveVisualChild", BindingFlags.Instance | BindingFlags.NonPublic);
            // If the runtime type has no such method, the null-conditional call does nothing
            // instead of throwing.
            RemoveVisualRef?.Invoke(source, new object[] { child });
        }

        public static void RemoveLogicalChild(this FrameworkElement element, object child)
        {
            MethodInfo RemoveLogicalChildRef =
                element.GetType().GetMethod("RemoveLogicalChild", BindingFlags.Instance | BindingFlags.NonPublic);
            RemoveLogicalChildRef?.Invoke(element, new object[] { child });
        }
    }
}
