// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : LabledControlContainer.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.Controls
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// One control with its label: the Header stands left of the Content.
    /// </summary>
    public class LabledControlContainer : HeaderedContentControl
    {
        /// <summary>
        /// Initializes static members of the <see cref="LabledControlContainer" /> class.
        /// </summary>
        static LabledControlContainer()
        {
            var panel = new FrameworkElementFactory(typeof(DockPanel));
            var header = new FrameworkElementFactory(typeof(ContentPresenter));
            header.SetValue(ContentPresenter.ContentSourceProperty, "Header");
            header.SetValue(DockPanel.DockProperty, Dock.Left);
            header.SetValue(MinWidthProperty, 150.0);
            header.SetValue(VerticalAlignmentProperty, VerticalAlignment.Center);
            panel.AppendChild(header);
            panel.AppendChild(new FrameworkElementFactory(typeof(ContentPresenter)));
            TemplateProperty.OverrideMetadata(
                typeof(LabledControlContainer),
                new FrameworkPropertyMetadata(new ControlTemplate(typeof(LabledControlContainer)) { VisualTree = panel }));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LabledControlContainer" /> class.
        /// </summary>
        public LabledControlContainer()
        {
            this.Margin = new Thickness(0, 2, 0, 2);
        }
    }
}
