// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : SelectString.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.Controls
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
    using ElsaFen.LibInternal.Tools.Aggregators;
    using ElsaFen.LibInternal.Tools.Settings;

    /// <summary>
    /// Selects a directory: an editable list of the last directories of its
    /// <see cref="SelectStringSettings" /> and a button that opens the folder browser of the
    /// program. A directory chosen there goes to the top of the list and is selected.
    /// </summary>
    public class SelectString : DockPanel
    {
        /// <summary>
        /// The settings the control edits.
        /// </summary>
        public static readonly DependencyProperty SettingsProperty = DependencyProperty.Register(
            nameof(Settings), typeof(SelectStringSettings), typeof(SelectString), new PropertyMetadata(null, OnSettingsChanged));

        private readonly ComboBox comboBox = new ComboBox { IsEditable = true, MinWidth = 250 };
        private readonly Button browseButton = new Button { Content = "...", MinWidth = 25, Margin = new Thickness(3, 0, 0, 0) };

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectString" /> class.
        /// </summary>
        public SelectString()
        {
            SetDock(this.browseButton, Dock.Right);
            this.Children.Add(this.browseButton);
            this.Children.Add(this.comboBox);
            this.browseButton.Click += (sender, e) => this.Browse();
        }

        /// <summary>
        /// Gets or sets the settings the control edits.
        /// </summary>
        public SelectStringSettings Settings
        {
            get => (SelectStringSettings)this.GetValue(SettingsProperty);
            set => this.SetValue(SettingsProperty, value);
        }

        private static void OnSettingsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (SelectString)d;
            var settings = (SelectStringSettings)e.NewValue;
            control.comboBox.ItemsSource = settings?.Strings;
            BindingOperations.ClearAllBindings(control.comboBox);
            if (settings == null)
            {
                return;
            }

            control.comboBox.SetBinding(ComboBox.TextProperty, new Binding(nameof(SelectStringSettings.SelectedItem)) { Source = settings, Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            control.comboBox.SetBinding(ToolTipProperty, new Binding("Error.ToolTipErrorText") { Source = settings });
        }

        private void Browse()
        {
            var settings = this.Settings;
            if (settings == null)
            {
                return;
            }

            var dialog = ServiceAggregator.Get<IFolderBrowserDialog>();
            dialog.InitialDirectory = settings.SelectedItem;
            dialog.SelectedDirectory = settings.SelectedItem;
            dialog.WindowTitle = settings.HintText;
            if (dialog.ShowDialog() != ModalResult.Ok)
            {
                return;
            }

            settings.Strings.Insert(0, dialog.SelectedDirectory, settings.MaxStringsCount, settings.NotRemovableItem);
            settings.SelectedItem = dialog.SelectedDirectory;
        }
    }
}
