// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : SiamComboBox.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.Controls
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>
    /// The combo box of the option pages. Before a change of the selection is taken, the
    /// <see cref="PreviewSelectionChangedCommand"/> gets its event arguments: marking them handled
    /// puts the previous item back; a change that is taken runs <see cref="SelectionChangedCommand"/>.
    /// </summary>
    public class SiamComboBox : ComboBox
    {
        /// <summary>
        /// Identifies the <see cref="PreviewSelectionChangedCommand"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty PreviewSelectionChangedCommandProperty = DependencyProperty.Register(
            nameof(PreviewSelectionChangedCommand), typeof(ICommand), typeof(SiamComboBox), new PropertyMetadata(null));

        /// <summary>
        /// Identifies the <see cref="SelectionChangedCommand"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectionChangedCommandProperty = DependencyProperty.Register(
            nameof(SelectionChangedCommand), typeof(ICommand), typeof(SiamComboBox), new PropertyMetadata(null));

        private bool restoring;

        /// <summary>
        /// Initializes a new instance of the <see cref="SiamComboBox" /> class.
        /// </summary>
        public SiamComboBox()
        {
            this.MinWidth = 150;
        }

        /// <summary>
        /// Gets or sets the command asked before a change of the selection is taken.
        /// </summary>
        public ICommand PreviewSelectionChangedCommand
        {
            get => (ICommand)this.GetValue(PreviewSelectionChangedCommandProperty);
            set => this.SetValue(PreviewSelectionChangedCommandProperty, value);
        }

        /// <summary>
        /// Gets or sets the command run after the selection has changed.
        /// </summary>
        public ICommand SelectionChangedCommand
        {
            get => (ICommand)this.GetValue(SelectionChangedCommandProperty);
            set => this.SetValue(SelectionChangedCommandProperty, value);
        }

        /// <inheritdoc />
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            if (this.restoring)
            {
                return;
            }

            this.PreviewSelectionChangedCommand?.Execute(e);
            if (e.Handled && e.RemovedItems.Count > 0)
            {
                this.restoring = true;
                this.SelectedItem = e.RemovedItems[0];
                this.restoring = false;
                return;
            }

            base.OnSelectionChanged(e);
            this.SelectionChangedCommand?.Execute(e);
        }
    }
}
