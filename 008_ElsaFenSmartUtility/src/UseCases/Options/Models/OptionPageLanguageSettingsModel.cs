/*
 * Backs the language options page with a LanguageSettingsContent built by LanguageListHelper. The
 * constructor builds it with false, while Cancel and AfterSave rebuild it with true. Cancel first
 * sets up the current culture again through Initializer.
 */
using System.Windows;

using ElsaFen.LibInternal.Tools.Application;
using ElsaFen.LibVisual.Wpf.BusinessEntities;
using ElsaFen.LibVisual.Wpf.Helper;
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;
using ElsaFen.SmartUtility.UseCases.Common.Models;

namespace ElsaFen.SmartUtility.UseCases.Options.Models
{
    public class OptionPageLanguageSettingsModel : BaseModel, IOptionPageLanguageSettingsModel
    {
        public static readonly DependencyProperty SettingsContentProperty =
            DependencyProperty.Register(nameof(SettingsContent), typeof(LanguageSettingsContent),
                typeof(ViewModels.OptionPageLanguageSettingsViewModel));
        public OptionPageLanguageSettingsModel()
        {
            SettingsContent = LanguageListHelper.CreateLanguageContent(false);
        }
        public LanguageSettingsContent SettingsContent
        {
            get => (LanguageSettingsContent)GetValue(SettingsContentProperty);
            set => SetValue(SettingsContentProperty, value);
        }

        public void Cancel()
        {
            // Runs before the list is rebuilt, so the new content is created after the current
            // culture has been set up again.
            Initializer.SetupCurrentCulture();
            SettingsContent = LanguageListHelper.CreateLanguageContent(true);
        }
        public void AfterSave()
        {
            SettingsContent = LanguageListHelper.CreateLanguageContent(true);
        }
    }
}
