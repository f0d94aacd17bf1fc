/*
 * Backs an options page for report templates. It lists factory template files from a templates
 * folder, keeps a short most-recently-used list of user template names, and creates a user
 * template by copying the chosen factory template into the selected template folder.
 * InitializeData fills the dependency properties from the report options. The change callbacks
 * turn a picked factory template into a suggested .rtf file name and drop the cached validation
 * result. IsValid checks both names and may ask before overwriting, CreateTemplate copies the file
 * and updates the list, and Save writes everything back to the options and the global settings.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;
using IReportHelper = ElsaFen.LibInternal.Basics.Interfaces.Report.IReportHelper;

namespace ElsaFen.SmartUtility.UseCases.Options.Models
{
  #region Using

  #endregion

  public class OptionPageFactoryTemplatesSettingsModel : ElsaFen.SmartUtility.UseCases.Common.Models.BaseModel, IOptionPageFactoryTemplatesSettingsModel
  {
    #region Fields

    public static readonly DependencyProperty FactoryTemplateErrorProperty =

        DependencyProperty.Register("FactoryTemplateError", typeof(ErrorObject),

        typeof(OptionPageFactoryTemplatesSettingsModel), new PropertyMetadata(null));

    /// <summary>
    /// Read-only to callers; it is assigned in the static constructor from
    /// FactoryTemplatesPropertyKey, and only the private setter of FactoryTemplateNames can change
    /// its value.
    /// </summary>
    public static readonly DependencyProperty FactoryTemplatesProperty;

    public static readonly DependencyProperty LastSelectedUserTemplateProperty =

        DependencyProperty.Register("LastSelectedUserTemplate", typeof(string),

        typeof(OptionPageFactoryTemplatesSettingsModel), new PropertyMetadata(null));

    public static readonly DependencyProperty LastSelectedFactoryTemplateProperty =

        DependencyProperty.Register("LastSelectedFactoryTemplate", typeof(string),

        typeof(OptionPageFactoryTemplatesSettingsModel), new PropertyMetadata(null, OnSelectedFactoryTemplateChanged));

    public static readonly DependencyProperty UserTemplateErrorProperty =

        DependencyProperty.Register("UserTemplateError", typeof(ErrorObject),

        typeof(OptionPageFactoryTemplatesSettingsModel), new PropertyMetadata(null));

    public static readonly DependencyProperty UserTemplatesProperty =

        DependencyProperty.Register("UserTemplates", typeof(ObservableCollection<string>),

         typeof(OptionPageFactoryTemplatesSettingsModel), new PropertyMetadata(new ObservableCollection<string>()));

    public static readonly DependencyProperty NewUserTemplateProperty =

      DependencyProperty.Register("NewUserTemplate", typeof(string),

     typeof(OptionPageFactoryTemplatesSettingsModel), new PropertyMetadata(null, OnNewTemplateNameChanged));

    private static readonly DependencyPropertyKey FactoryTemplatesPropertyKey;

    private string templateFolder;

    private IReportOptions reportOptions;
    /// <summary>
    /// Set while OnNewTemplateNameChanged writes its own cleaned name back into NewUserTemplate, so
    /// the nested callback returns at once instead of recursing.
    /// </summary>
    private bool internalChangeOfNewUserTemplate;

    private IFilesAndFolders fileSystemAccess;

    private IWpfMessageService messageService;

    /// <summary>
    /// Caches a successful IsValid result so the overwrite prompt is not shown again. Both change
    /// callbacks reset it to false.
    /// </summary>
    private bool validated;

    private IReportHelper reportHelper;
    #endregion

    #region Constructors

    static OptionPageFactoryTemplatesSettingsModel()
    {
      // The key must exist before FactoryTemplatesProperty can be read from it, which is why both
      // are set here and not in field initializers.
      FactoryTemplatesPropertyKey = DependencyProperty.RegisterReadOnly("FactoryTemplates", typeof(List<string>),
        typeof(OptionPageFactoryTemplatesSettingsModel), new PropertyMetadata(new List<string>()));
      FactoryTemplatesProperty = FactoryTemplatesPropertyKey.DependencyProperty;
    }

    public OptionPageFactoryTemplatesSettingsModel()
    {
      reportOptions = Settings.Instance.Proto.ReportOptions;
    }

    #endregion

    #region internal Properties

    internal IFilesAndFolders FileSystemAccess
    {
      get
      {
        // Created lazily on first use, so a test can assign a substitute through the internal
        // setter beforehand.
        return fileSystemAccess ?? (fileSystemAccess = new FilesAndFolders());
      }

      set
      {
        fileSystemAccess = value;
      }
    }

    internal IReportHelper ReportHelper
    {
      get
      {
        return reportHelper ?? (reportHelper = new ReportHelper());
      }

      set
      {
        reportHelper = value;
      }
    }

    #endregion

    #region Properties

    public IOptionPageChanged OptionPageChanged { get; set; }

    public string FactoryTemplatesFolder
    {
      get
      {
        // Defaults to a "Templates" subfolder of FilesAndFolders.AssemblyDirectoryS. The value is
        // cached after the first read, and a set replaces it.
        return templateFolder ?? (templateFolder = Path.Combine(FilesAndFolders.AssemblyDirectoryS, "Templates"));
      }

      set
      {
        templateFolder = value;
      }
    }

    public ErrorObject FactoryTemplateError
    {
      get
      {
        return (ErrorObject)GetValue(FactoryTemplateErrorProperty);
      }

      set
      {
        SetValue(FactoryTemplateErrorProperty, value);
      }
    }

    public List<string> FactoryTemplateNames
    {
      get
      {
        return (List<string>)GetValue(FactoryTemplatesProperty);
      }

      private set
      {
        SetValue(FactoryTemplatesPropertyKey, value);
      }
    }

    public IWpfMessageService MessageService
    {
      get
      {
        // The service is set only for test purposes!
        return messageService
          ?? (messageService = ServiceAggregator.Get<IWpfMessageService>());
      }

      internal set
      {
        messageService = value;
      }
    }

    public string NewUserTemplate
    {
      get
      {
        return (string)GetValue(NewUserTemplateProperty);
      }

      set
      {
        SetValue(NewUserTemplateProperty, value);
      }
    }

    public string LastSelectedFactoryTemplate
    {
      get
      {
        return (string)GetValue(LastSelectedFactoryTemplateProperty);
      }

      set
      {

        SetValue(LastSelectedFactoryTemplateProperty, value);
      }
    }

    public string LastSelectedUserTemplate
    {
      get
      {
        return (string)GetValue(LastSelectedUserTemplateProperty);
      }

      set
      {
        SetValue(LastSelectedUserTemplateProperty, value);
      }
    }

    public ErrorObject UserTemplateError
    {
      get
      {
        return (ErrorObject)GetValue(UserTemplateErrorProperty);
      }

      set
      {
        SetValue(UserTemplateErrorProperty, value);
      }
    }

    public ObservableCollection<string> UserTemplates
    {
      get
      {
        return (ObservableCollection<string>)GetValue(UserTemplatesProperty);
      }

      set
      {
        SetValue(UserTemplatesProperty, value);
      }
    }

    public IReportOptions Options
    {
      get
      {
        return reportOptions ?? (reportOptions = Settings.Instance.Proto.ReportOptions);
      }

      set
      {
        reportOptions = value;
      }
    }

    #endregion

    #region Initialization

    public void InitializeData()
    {
      // After load, sets the last factory template 
      // as selected factory template.
      FactoryTemplateNames = new List<string>(GetFactoryTemplateFilenames());

      // Refills the existing collection instead of replacing it, so controls bound to
      // UserTemplates keep the same instance.
      UserTemplates.Clear();

      foreach (var template in Options.UserTemplates)
        UserTemplates.Add(template);

      string lang = StringResourceHelper.GetSmartCheckLanguageShortString();
      // Apart from the one special value, underscores become hyphens and the text is upper-cased;
      // for example "de_ch" becomes "DE-CH". The result picks the Report_SUTemplate_<lang>
      // resource used below.
      lang = lang == "de-HA_OBSOLETE" ? "de_CH" : lang.Replace('_', '-').ToUpper();

      string result = string.Empty;
      try
      {
        // List.Find returns null when no name ends with the localized resource string. Any
        // exception from the resource lookup is swallowed and leaves result empty.
        result = FactoryTemplateNames.Find(delegate (string s) { return s.EndsWith(StringResourceHelper.GetResourceString(string.Format("Report_SUTemplate_{0}", lang))); });
      }
      catch
      {
        // Do nothing!
      }

      // A stored factory template choice wins; the language default is used only when none was
      // saved. Setting this fires OnSelectedFactoryTemplateChanged, which sets NewUserTemplate to
      // the factory name.
      LastSelectedFactoryTemplate = string.IsNullOrEmpty(Options.LastSelectedFactoryTemplate) ? result : Options.LastSelectedFactoryTemplate;
      LastSelectedUserTemplate = Options.LastSelectedUserTemplate;

      // Must come after the factory template assignment, because that assignment's callback
      // overwrites NewUserTemplate; this line restores the last user template name.
      NewUserTemplate = Options.LastSelectedUserTemplate;
      FactoryTemplateError = null;
      UserTemplateError = null;
    }

    #endregion

    #region Validation

    public bool IsValid()
    {
      if (validated)
      {
        return true;
      }

      // Gives an empty-field error for a blank name, a not-found error when the file is missing
      // under FactoryTemplatesFolder, and null otherwise.
      FactoryTemplateError = string.IsNullOrWhiteSpace(LastSelectedFactoryTemplate) ?
        new ErrorObject(Strings.ValidateFieldValueMustBeNotEmpty) :
        !FileSystemAccess.FileExists(Path.Combine(FactoryTemplatesFolder, LastSelectedFactoryTemplate)) ?
        new ErrorObject(string.Format(Strings.ErrorFileNotFound, LastSelectedFactoryTemplate)) : null;

      UserTemplateError = CheckFullName(Options.LastSelectedTemplateFolder, NewUserTemplate);

      // The overwrite prompt appears only when the name passed CheckFullName and the target
      // already exists. Choosing OK keeps the error null, so validation succeeds and the file is
      // later overwritten.
      if (UserTemplateError == null &&
          FileSystemAccess.FileExists(Path.Combine(Options.LastSelectedTemplateFolder, NewUserTemplate)))
      {
        if (MessageService.ShowWarning(
              Strings.DoYouWantToOverrideTheExistingFile,
              string.Format(Strings.ViewerOverwriteFile, NewUserTemplate),
              OkCancelButtons.OkCancel,
              null,
              Visibility.Collapsed) == ModalResult.Cancel)
        {
          UserTemplateError = new ErrorObject(Strings.FileAlreadyExists);
          return validated = false;
        }
      }

      // True only when both errors are null, and that result is cached until one of the names
      // changes.
      return validated = UserTemplateError == null && FactoryTemplateError == null;
    }

    #endregion

    #region Save

    public override bool Save()
    {
      Options.UserTemplates.Clear();

      foreach (var template in UserTemplates)
        Options.UserTemplates.Add(template);

      Options.LastSelectedFactoryTemplate = LastSelectedFactoryTemplate;
      Options.LastSelectedUserTemplate = LastSelectedUserTemplate;


      // Writes the same values to the global settings object and persists it, beyond updating
      // Options, which may have been replaced through its setter.
      ReportOptions reportOptions = Settings.Instance.Proto.ReportOptions;

      if (reportOptions != null)
      {
        reportOptions.LastSelectedFactoryTemplate = LastSelectedFactoryTemplate;
        reportOptions.LastSelectedUserTemplate = LastSelectedUserTemplate;

        reportOptions.UserTemplates.Clear();

        foreach (var template in UserTemplates)
          reportOptions.UserTemplates.Add(template);

        Settings.Instance.Save();
      }

      return base.Save();
    }

    public void AfterSave()
    {
    }

    public bool CreateTemplate()
    {
      if (!IsValid())
      {
        return false;
      }

      // CopyReportTemplate reports failure as a non-empty message, which is shown on the factory
      // template field. An empty or whitespace answer counts as success.
      string answer = ReportHelper.CopyReportTemplate(
      Path.Combine(FactoryTemplatesFolder, LastSelectedFactoryTemplate),
      Path.Combine(Options.LastSelectedTemplateFolder, NewUserTemplate), true);
      if (!string.IsNullOrWhiteSpace(answer))
      {
        FactoryTemplateError = new ErrorObject(answer);
        return false;
      }

      LastSelectedUserTemplate = NewUserTemplate;

      // Keeps at most ten names, newest first. With ten entries the last is dropped and the new
      // name goes in at index 0, leaving ten. A name already in the list keeps its position.
      if (!UserTemplates.Contains(NewUserTemplate))
      {
        while (UserTemplates.Count >= 10)
        {
          UserTemplates.RemoveAt(UserTemplates.Count - 1);
        }

        UserTemplates.Insert(0, NewUserTemplate);
      }

      if (OptionPageChanged != null)
      {
        OptionPageChanged.Refresh();
      }

      return true;
    }

    #endregion

    #region Helpers

    public IEnumerable<string> GetFactoryTemplateFilenames()
    {

      // TrimEnd plus the appended backslash ensures exactly one trailing separator, whether or not
      // the folder ends in one. Only file names are yielded, so callers combine them with
      // FactoryTemplatesFolder again.
      foreach (FileInfo file in FileSystemAccess.GetFiles(new DirectoryInfo(FactoryTemplatesFolder.TrimEnd('\\') + @"\"),

          @"SU-(UL|CE)-.*-\w\w\w\w"))
      {
        yield return file.Name;
      }
    }

    #endregion

    #region Private

    /// <summary>
    /// Returns only the file name part, with any extension replaced by .rtf. For example
    /// "report.doc" becomes "report.rtf", and "report" (empty extension, so nothing is removed)
    /// also becomes "report.rtf".
    /// </summary>
    private static string ForceRtfExtension(string filename)
    {
      FileInfo file = new FileInfo(filename);

      if (!file.Extension.Equals(".rtf", StringComparison.InvariantCultureIgnoreCase))
      {
        file = new FileInfo(file.Name.Remove(file.Name.Length - file.Extension.Length, file.Extension.Length) + ".rtf");
      }

      return file.Name;
    }

    private static void OnNewTemplateNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      var model = (OptionPageFactoryTemplatesSettingsModel)d;
      if (model.internalChangeOfNewUserTemplate)
      {
        return;
      }

      // Any edit to the name invalidates the cached check, so the next IsValid re-checks and may
      // prompt again.
      model.validated = false;

      if (e.NewValue != null)
      {
        // A null value or a name that is blank after cleaning is left unchanged; otherwise the
        // cleaned name with an .rtf extension is written back.
        string cleanedName = FilesAndFolders.ReplaceInvalidFileChars(e.NewValue.ToString());

        if (!string.IsNullOrWhiteSpace(cleanedName))
        {
          model.internalChangeOfNewUserTemplate = true;

          try
          {
            model.NewUserTemplate = ForceRtfExtension(cleanedName);
          }
          finally
          {
            // Reset in finally so a throwing write cannot leave later user edits ignored.
            model.internalChangeOfNewUserTemplate = false;
          }
        }
      }
    }

    private static void OnSelectedFactoryTemplateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      var model = (OptionPageFactoryTemplatesSettingsModel)d;

      model.validated = false;
      if (e.NewValue != null && !string.IsNullOrWhiteSpace(e.NewValue.ToString()))
      {
        // Suggests the factory file name as the new user template name. The NewUserTemplate
        // callback then cleans it and forces the .rtf extension.
        model.NewUserTemplate = e.NewValue.ToString();
      }
    }

    /// <summary>
    /// Returns null when the name is usable, an empty-field error when either part is blank, or a
    /// too-long error when the combined path fails FilesAndFolders.IsFileNameLengthOk.
    /// </summary>
    private ErrorObject CheckFullName(string path, string filename)
    {
      ErrorObject errorObject = null;

      if (string.IsNullOrWhiteSpace(filename) || string.IsNullOrWhiteSpace(path))
      {
        errorObject = new ErrorObject(Strings.ValidateFieldValueMustBeNotEmpty);
      }
      else if (!FilesAndFolders.IsFileNameLengthOk(Path.Combine(path, filename), true))
      {
        errorObject = new ErrorObject(Strings.DirectoryWithFilenameToLong);
      }

      return errorObject;
    }
    #endregion
  }
}
