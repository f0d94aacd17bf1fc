/*
 * Maps help file paths to languages from the application's configuration file and opens the path
 * chosen for the current culture. The constructor registers a class-wide binding so the Help
 * command on any FrameworkElement runs ExecuteHelp. It also records the entry assembly name and
 * copies every language/path pair of each HelpFileSection into a dictionary. GetLanguageHelpFile
 * picks a path from that dictionary. ExecuteHelp resolves the path against the application base
 * folder and shows it, or reports a missing file through a registered message service. The
 * settings provider members return an empty collection and store nothing.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Configuration.Provider;
using System.IO;
using System.Reflection;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Help;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.UserConfiguration.BusinessEntities;

namespace ElsaFen.LibInternal.Tools.UserConfiguration.Helpers
{
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    public class HelpFileManager : SettingsProvider, IHelpFileManager
    {
        #region variables

        private static HelpFileManager instance;
        private readonly string defaultLanguage;
        private readonly Dictionary<string, string> files;
        private string appName = string.Empty;

        #endregion

        #region constructors

        public HelpFileManager()
        {
            // Bound on the FrameworkElement class, so Help invoked in any WPF element routes to
            // this instance, and CanExecute always allows it.
            CommandManager.RegisterClassCommandBinding(typeof(FrameworkElement), new CommandBinding(ApplicationCommands.Help, Executed, CanExecute));

            Assembly assembly = Assembly.GetEntryAssembly();
            // GetEntryAssembly can return null, and then the application name stays empty.
            if (assembly != null)
            {
                appName = assembly.GetName().Name;
            }

            files = new Dictionary<string, string>();

            ConfigurationSectionCollection sections =
                ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).Sections;
            // Only sections whose runtime type is exactly HelpFileSection are read. With several
            // such sections, the last one's default language wins, and a language repeated across
            // them makes Dictionary.Add throw.
            for (int index = 0; index < sections.Count; index++)
            {
                if (sections[index].GetType() == typeof(HelpFileSection))
                {
                    HelpFileSection section = ((HelpFileSection)sections[index]).Clone();

                    defaultLanguage = section.DefaultLanguage;
                    foreach (HelpFileElement item in section.Files)
                    {
                        files.Add(item.Language, item.Path);
                    }
                }
            }
        }

        #endregion

        #region properties

        public static HelpFileManager Instance
        {
            get { return instance ?? (instance = new HelpFileManager()); }
        }

        public override string ApplicationName
        {
            get { return appName; }
            set { appName = value; }
        }

        #endregion

        #region methods

        public void ExecuteHelp(object sender, EventArgs e)
        {
            string helpFile = this.GetLanguageHelpFile();
            // The existence check and the shown file both use the name resolved against the
            // application base folder.
            string helpPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, helpFile);
            // An empty help file name resolves to the base folder itself, which File.Exists
            // reports as missing, so the error branch runs.
            if (File.Exists(helpPath))
            {
                Help.ShowHelp(null, helpPath);
            }
            else
            {
                // Without a registered message service, a missing file produces no message.
                if (ServiceAggregator.Contains<IWpfMessageService>())
                {
                    ServiceAggregator.Get<IWpfMessageService>().ShowError(string.Empty,
                                     string.Format(Strings.ErrorFileNotFound, helpFile), 
                                     OkCancelButtons.OkOnly, Visibility.Collapsed);
                }
            }
        }

        public string GetLanguageHelpFile()
        {
            try
            {
                //get the language
                string language = ResourceHelperBase.Culture.Name;

                //search language help file
                foreach (var item in files)
                {
                    // The lower-cased culture name is searched case-sensitively inside each key.
                    // Culture "de-DE" gives "de-de", which matches a key "de-de" or "de-de-x" but
                    // not "de-DE". The first match in dictionary order wins.
                    if (item.Key.Contains(language.ToLower()))
                    {
                        return item.Value;
                    }
                }

                // No key matched, so the default language is used. A missing key or a null default
                // language throws, and the catch then returns an empty string.
                return files[defaultLanguage];
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context,
                                                                          SettingsPropertyCollection collection)
        {
            return new SettingsPropertyValueCollection();
        }

        public override void Initialize(string name, System.Collections.Specialized.NameValueCollection config)
        {
            // A null or empty provider name is replaced, because base.Initialize rejects such
            // names.
            if (string.IsNullOrEmpty(name))
            {
                name = "DefaultHelpFileManager";
            }

            base.Initialize(name, config);
        }

        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {

        }

        private void CanExecute(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = true;
        }

        private void Executed(object sender, ExecutedRoutedEventArgs args)
        {
            this.ExecuteHelp(sender, new EventArgs());
        }

        #endregion
    }
}
