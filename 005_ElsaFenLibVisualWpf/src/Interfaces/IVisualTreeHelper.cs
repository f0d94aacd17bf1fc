namespace ElsaFen.LibVisual.Wpf.Interfaces
{
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// Describes a helper for "VisualTreeHelper" class methods.
    /// </summary>
    public interface IVisualTreeHelper
    {
        /// <summary>
        /// The GetParent method.
        /// </summary>
        /// <param name="reference">The <see cref="DependencyObject"/> to use
        /// as reference in the search.</param>
        /// <returns>Returns a <see cref="DependencyObject"/> containing
        /// the parent.</returns>
        DependencyObject GetParent(DependencyObject reference);

        
        /// <summary>
        /// Its a method that searches upwards in the visual tree
        /// to find a parent of the type informed.
        /// </summary>
        /// <typeparam name="T">A type constrained for <see cref="Visual" />.</typeparam>
        /// <param name="source">The <see cref="DependencyObject" /> to use
        /// as reference in the search.</param>
        /// <returns>Returns a <see cref="Visual" /> containing the specified parent found.</returns>
        T VisualUpwardSearch<T>(DependencyObject source) where T : Visual;

        /// <summary>
        /// The "GetDescendantByType" method.
        /// </summary>
        /// <typeparam name="T">A type to use as reference to be searched.</typeparam>
        /// <param name="element">The <see cref="Visual"/> to use
        /// as reference in the search.</param>
        /// <returns>Returns the specified element found in the Visual childs.</returns>
        T GetDescendantByType<T>(Visual element) where T : Visual;
    }
}
