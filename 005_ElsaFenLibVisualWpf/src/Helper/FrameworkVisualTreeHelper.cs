// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : FrameworkVisualTreeHelper.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.Helper
{
    using System.Windows;
    using System.Windows.Media;
    using ElsaFen.LibVisual.Wpf.Interfaces;

    /// <summary>
    /// Searches the visual tree of WPF.
    /// </summary>
    public class FrameworkVisualTreeHelper : IVisualTreeHelper
    {
        /// <summary>
        /// Gets the first child of type T below an element, depth first.
        /// </summary>
        /// <typeparam name="T">The type searched.</typeparam>
        /// <param name="element">The element to search below.</param>
        /// <returns>The child, or null.</returns>
        public static T GetChildOfType<T>(DependencyObject element)
            where T : DependencyObject
        {
            if (element == null)
            {
                return null;
            }

            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                var child = VisualTreeHelper.GetChild(element, i);
                var result = child as T ?? GetChildOfType<T>(child);
                if (result != null)
                {
                    return result;
                }
            }

            return null;
        }

        /// <inheritdoc />
        public DependencyObject GetParent(DependencyObject reference)
        {
            return VisualTreeHelper.GetParent(reference);
        }

        /// <inheritdoc />
        public T VisualUpwardSearch<T>(DependencyObject source)
            where T : Visual
        {
            while (source != null && !(source is T))
            {
                source = source is Visual ? VisualTreeHelper.GetParent(source) : LogicalTreeHelper.GetParent(source);
            }

            return source as T;
        }

        /// <inheritdoc />
        public T GetDescendantByType<T>(Visual element)
            where T : Visual
        {
            if (element is FrameworkElement frameworkElement)
            {
                frameworkElement.ApplyTemplate();
            }

            return element as T ?? GetChildOfType<T>(element);
        }
    }
}
