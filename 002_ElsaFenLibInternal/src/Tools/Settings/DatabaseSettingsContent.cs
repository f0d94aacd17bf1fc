using System;
using System.Windows;
using System.Windows.Controls;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Globalization.ResourceHelper;

namespace ElsaFen.LibInternal.Tools.Settings
{
  /// <summary>
  /// Dependency properties let WPF bindings observe the database list and the selected database.
  /// </summary>
  public class DatabaseSettingsContent : DependencyObject
  {
     /// <summary>
    /// Databases DependencyProperty.
    /// </summary>
    public static readonly DependencyProperty DatabasesProperty = DependencyProperty.Register(
      "Databases", typeof(DirectoryList), typeof(DatabaseSettingsContent), new PropertyMetadata(new DirectoryList()));

    /// <summary>
    /// SelectedDatabase DependencyProperty.
    /// </summary>
    public static readonly DependencyProperty SelectedDatabaseProperty = DependencyProperty.Register(
      "SelectedDatabase", typeof(String), typeof(DatabaseSettingsContent), new PropertyMetadata(String.Empty));

    public DatabaseSettingsContent()
    {
      SetValue(DatabasesProperty, new DirectoryList());
    }

    #region Properties
    /// <summary>
    /// Gets or sets the databases.
    /// </summary>
    /// <value>The databases list.</value>
    public DirectoryList Databases
    {
      get { return (DirectoryList)GetValue(DatabasesProperty); }
      set { SetValue(DatabasesProperty, value); }
    }

    /// <summary>
    /// Gets or sets the selected database
    /// </summary>
    /// <value>The selected database.</value>
    public string SelectedDatabase
    {
      get { return (String)GetValue(SelectedDatabaseProperty); }
      set { SetValue(SelectedDatabaseProperty, value); }
    }
    #endregion Properties
  }
}
