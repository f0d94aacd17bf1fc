// ***********************************************************************
// Project          : LibInternal
// File             : SelectStringSettings.cs
// ***********************************************************************
namespace ElsaFen.LibInternal.Tools.Settings
{
    using System.Windows;

    /// <summary>
    /// What a SelectString control edits: the last used directories, the one selected, its title,
    /// hint and error. The name tells the settings apart (e.g. "DataPath", "ConfigPath").
    /// </summary>
    public class SelectStringSettings : DependencyObject
    {
        /// <summary>
        /// The selected directory.
        /// </summary>
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(
            nameof(SelectedItem), typeof(string), typeof(SelectStringSettings), new PropertyMetadata(string.Empty));

        /// <summary>
        /// The error shown at the control, or null.
        /// </summary>
        public static readonly DependencyProperty ErrorProperty = DependencyProperty.Register(
            nameof(Error), typeof(ErrorObject), typeof(SelectStringSettings), new PropertyMetadata(null));

        /// <summary>
        /// The title shown with the control.
        /// </summary>
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(
            nameof(Title), typeof(string), typeof(SelectStringSettings), new PropertyMetadata(string.Empty));

        /// <summary>
        /// The hint shown with the control and as title of the folder browser.
        /// </summary>
        public static readonly DependencyProperty HintTextProperty = DependencyProperty.Register(
            nameof(HintText), typeof(string), typeof(SelectStringSettings), new PropertyMetadata(string.Empty));

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectStringSettings" /> class.
        /// </summary>
        /// <param name="name">The name of the settings.</param>
        public SelectStringSettings(string name)
        {
            this.Name = name;
            this.Strings = new DirectoryList();
            this.MaxStringsCount = DirectoryList.DefaultMaxItem;
            this.NotRemovableItem = string.Empty;
        }

        /// <summary>
        /// Gets the name of the settings.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Gets the directories offered.
        /// </summary>
        public DirectoryList Strings { get; }

        /// <summary>
        /// Gets or sets how many directories are kept.
        /// </summary>
        public int MaxStringsCount { get; set; }

        /// <summary>
        /// Gets or sets the directory that is never dropped from the list.
        /// </summary>
        public string NotRemovableItem { get; set; }

        /// <summary>
        /// Gets or sets the selected directory.
        /// </summary>
        public string SelectedItem
        {
            get => (string)this.GetValue(SelectedItemProperty);
            set => this.SetValue(SelectedItemProperty, value);
        }

        /// <summary>
        /// Gets or sets the error shown at the control, or null.
        /// </summary>
        public ErrorObject Error
        {
            get => (ErrorObject)this.GetValue(ErrorProperty);
            set => this.SetValue(ErrorProperty, value);
        }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        public string Title
        {
            get => (string)this.GetValue(TitleProperty);
            set => this.SetValue(TitleProperty, value);
        }

        /// <summary>
        /// Gets or sets the hint.
        /// </summary>
        public string HintText
        {
            get => (string)this.GetValue(HintTextProperty);
            set => this.SetValue(HintTextProperty, value);
        }
    }
}
