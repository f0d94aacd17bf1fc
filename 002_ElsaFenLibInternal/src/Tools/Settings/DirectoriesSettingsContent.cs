/*
 * Holds, as WPF dependency properties, the state a directory settings view binds to: three
 * DirectoryList collections of configuration, data and export folders, the path selected for each,
 * one ErrorObject per folder kind for validation text, and several caption and hint strings. The
 * class has no logic beyond its constructor. Other code fills the lists and sets the Valid objects
 * through the CLR wrappers or SetValue, and the dependency property system raises the change
 * notifications. Each instance gets its own three lists in the constructor, so the shared metadata
 * defaults only appear again after ClearValue.
 */
using System.Windows;

namespace ElsaFen.LibInternal.Tools.Settings
{
    /// <summary>
    /// Being a DependencyObject ties every instance to the thread that created it. GetValue and
    /// SetValue called from another thread throw InvalidOperationException, so background code has
    /// to go through the UI dispatcher before touching these properties.
    /// </summary>
    public class DirectoriesSettingsContent : DependencyObject
    {
        #region Constants

        public static readonly DependencyProperty ButtonToolTipTextProperty =
            DependencyProperty.Register("ButtonToolTipText", typeof(string), typeof(DirectoriesSettingsContent),
                                        new PropertyMetadata(string.Empty));

        /// <summary>
        /// No metadata is passed, so this string defaults to null rather than string.Empty. The
        /// same holds for HintApplicationFirstStart and HintOptionsGeneral, so a binding or reader
        /// sees null until a text is assigned.
        /// </summary>
        public static readonly DependencyProperty CaptionDefaultDirectoriesProperty =
            DependencyProperty.Register("CaptionDefaultDirectories", typeof (string),
                                        typeof (DirectoriesSettingsContent));

        /// <summary>
        /// A single DirectoryList created here is the registered default; each instance is given its
        /// own lists in the constructor (also for the data and export folders), so adding to them
        /// through one instance leaves the others alone.
        /// </summary>
        public static readonly DependencyProperty ConfigurationDirectoriesProperty =
            DependencyProperty.Register("ConfigurationDirectories", typeof (DirectoryList),
                                        typeof (DirectoriesSettingsContent), new PropertyMetadata(new DirectoryList()));

        /// <summary>
        /// The registered name matches the CLR property name, so bindings by path find the
        /// dependency property.
        /// </summary>
        public static readonly DependencyProperty ConfigurationDirectoryEnabledProperty =
            DependencyProperty.Register("ConfigurationDirectoryEnabled", typeof (bool),
                                        typeof (DirectoriesSettingsContent), new PropertyMetadata(true));

        public static readonly DependencyProperty DataDirectoriesProperty =
            DependencyProperty.Register("DataDirectories", typeof (DirectoryList), typeof (DirectoriesSettingsContent),
                                        new PropertyMetadata(new DirectoryList()));

        public static readonly DependencyProperty ExportDirectoriesProperty =
            DependencyProperty.Register("ExportDirectories", typeof (DirectoryList), typeof (DirectoriesSettingsContent),
                                        new PropertyMetadata(new DirectoryList()));

        public static readonly DependencyProperty HintApplicationFirstStartProperty =
            DependencyProperty.Register("HintApplicationFirstStart", typeof (string),
                                        typeof (DirectoriesSettingsContent));

        public static readonly DependencyProperty HintOptionsGeneralProperty =
            DependencyProperty.Register("HintOptionsGeneral", typeof (string), typeof (DirectoriesSettingsContent));

        /// <summary>
        /// The default of 10 equals DirectoryList.DefaultMaxItem, but this class only stores the
        /// number and nothing here trims the three lists. A limit applies only when the code adding
        /// entries passes this value to DirectoryList.Add itself.
        /// </summary>
        public static readonly DependencyProperty MaxStringsCountProperty =
            DependencyProperty.Register("MaxStringsCount", typeof (int), typeof (DirectoriesSettingsContent),
                                        new PropertyMetadata(10));

        /// <summary>
        /// Only stored here. It takes effect when passed as the notRemovableItem argument of
        /// DirectoryList.Add, AddRange or Insert, where trimming spares that entry, matched
        /// case-insensitively, and drops the one before it instead.
        /// </summary>
        public static readonly DependencyProperty NotRemovableItemProperty =
            DependencyProperty.Register("NotRemovableItem", typeof (string), typeof (DirectoriesSettingsContent),
                                        new PropertyMetadata(string.Empty));

        /// <summary>
        /// A plain path string kept apart from ConfigurationDirectories. Nothing here keeps it
        /// inside the list or in step with the list's first entry, and it defaults to string.Empty.
        /// </summary>
        public static readonly DependencyProperty SelectedConfigurationDirectoryProperty =
            DependencyProperty.Register("SelectedConfigurationDirectory", typeof (string),
                                        typeof (DirectoriesSettingsContent), new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty SelectedDataDirectoryProperty =
            DependencyProperty.Register("SelectedDataDirectory", typeof (string), typeof (DirectoriesSettingsContent),
                                        new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty SelectedExportDirectoryProperty =
            DependencyProperty.Register("SelectedExportDirectory", typeof (string), typeof (DirectoriesSettingsContent),
                                        new PropertyMetadata(string.Empty));

        /// <summary>
        /// Passing null as metadata gives a null default, so this property and the data and export
        /// ones stay null until an ErrorObject is assigned. Readers must check for null before
        /// using ToolTipErrorText or IsHint.
        /// </summary>
        public static readonly DependencyProperty ValidConfigurationDirectoryProperty =
            DependencyProperty.Register("ValidConfigurationDirectory", typeof (ErrorObject),
                                        typeof (DirectoriesSettingsContent), null);

        public static readonly DependencyProperty ValidDataDirectoryProperty =
            DependencyProperty.Register("ValidDataDirectory", typeof (ErrorObject), typeof (DirectoriesSettingsContent),
                                        null);

        public static readonly DependencyProperty ValidExportDirectoryProperty =
            DependencyProperty.Register("ValidExportDirectory", typeof (ErrorObject),
                                        typeof (DirectoriesSettingsContent), null);

        #endregion Constants

        public DirectoriesSettingsContent()
        {
            // SetValue stores a local value, which wins over the metadata default on every
            // GetValue. Calling ClearValue on one of these properties would bring back the single
            // list shared through the metadata.
            SetValue(ConfigurationDirectoriesProperty, new DirectoryList());
            SetValue(DataDirectoriesProperty, new DirectoryList());
            SetValue(ExportDirectoriesProperty, new DirectoryList());
        }

        #region Public Methods

        public string CaptionDefaultDirectories
        {
            get { return (string) GetValue(CaptionDefaultDirectoriesProperty); }
            set { SetValue(CaptionDefaultDirectoriesProperty, value); }
        }

        public DirectoryList ConfigurationDirectories
        {
            // The cast cannot meet a wrong type, because SetValue checks values against the
            // registered DirectoryList type. The setter does accept null, and the getter then
            // returns null.
            get { return (DirectoryList) GetValue(ConfigurationDirectoriesProperty); }
            set { SetValue(ConfigurationDirectoriesProperty, value); }
        }

        public bool ConfigurationDirectoryEnabled
        {
            // Unboxing is safe here, because a bool property never holds null and its metadata
            // default is true.
            get { return (bool) GetValue(ConfigurationDirectoryEnabledProperty); }
            set { SetValue(ConfigurationDirectoryEnabledProperty, value); }
        }

        public DirectoryList DataDirectories
        {
            get { return (DirectoryList) GetValue(DataDirectoriesProperty); }
            set { SetValue(DataDirectoriesProperty, value); }
        }

        public DirectoryList ExportDirectories
        {
            get { return (DirectoryList) GetValue(ExportDirectoriesProperty); }
            set { SetValue(ExportDirectoriesProperty, value); }
        }

        public string HintApplicationFirstStart
        {
            get { return (string) GetValue(HintApplicationFirstStartProperty); }
            set { SetValue(HintApplicationFirstStartProperty, value); }
        }

        public string HintOptionsGeneral
        {
            get { return (string) GetValue(HintOptionsGeneralProperty); }
            set { SetValue(HintOptionsGeneralProperty, value); }
        }

        public int MaxStringsCount
        {
            // Any int is accepted, as no validation callback is registered. When passed to
            // DirectoryList.Add, a 0 empties the list after each insert, and a negative value
            // switches the limit off.
            get { return (int) GetValue(MaxStringsCountProperty); }
            set { SetValue(MaxStringsCountProperty, value); }
        }

        public string NotRemovableItem
        {
            get { return (string) GetValue(NotRemovableItemProperty); }
            set { SetValue(NotRemovableItemProperty, value); }
        }

        public string SelectedConfigurationDirectory
        {
            get { return (string) GetValue(SelectedConfigurationDirectoryProperty); }
            set { SetValue(SelectedConfigurationDirectoryProperty, value); }
        }

        public string SelectedDataDirectory
        {
            get { return (string) GetValue(SelectedDataDirectoryProperty); }
            set { SetValue(SelectedDataDirectoryProperty, value); }
        }

        public string SelectedExportDirectory
        {
            get { return (string) GetValue(SelectedExportDirectoryProperty); }
            set { SetValue(SelectedExportDirectoryProperty, value); }
        }

        public ErrorObject ValidConfigurationDirectory
        {
            get { return (ErrorObject) GetValue(ValidConfigurationDirectoryProperty); }
            set { SetValue(ValidConfigurationDirectoryProperty, value); }
        }

        public ErrorObject ValidDataDirectory
        {
            get { return (ErrorObject) GetValue(ValidDataDirectoryProperty); }
            set { SetValue(ValidDataDirectoryProperty, value); }
        }

        public ErrorObject ValidExportDirectory
        {
            get { return (ErrorObject) GetValue(ValidExportDirectoryProperty); }
            set { SetValue(ValidExportDirectoryProperty, value); }
        }

        #endregion Public Methods
    }
}
