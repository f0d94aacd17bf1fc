/*
 * Keeps the language list for the language options page in a bindable property that
 * LanguageListHelper rebuilds at construction, on Cancel and after saving. Cancel first restores
 * the current culture through Initializer and then rebuilds the list, so the list reflects the
 * restored culture.
 */
#region Usings

using System.Windows;

using ElsaFen.LibInternal.Tools.Application;
using ElsaFen.LibVisual.Wpf.BusinessEntities;
using ElsaFen.LibVisual.Wpf.Helper;
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;
using ElsaFen.SmartUtility.UseCases.Common.Models;

#endregion

namespace ElsaFen.SmartUtility.UseCases.Options.Models
{
    public class OptionPageLanguageSettingsModel : BaseModel, IOptionPageLanguageSettingsModel
    {
        #region Fields

        public static readonly DependencyProperty SettingsContentProperty =
            DependencyProperty.Register(nameof(SettingsContent), typeof(LanguageSettingsContent),
                typeof(ViewModels.OptionPageLanguageSettingsViewModel));

        #endregion

        #region Constructors

        public OptionPageLanguageSettingsModel()
        {
            SettingsContent = LanguageListHelper.CreateLanguageContent();
        }

        #endregion

        #region Properties

        public LanguageSettingsContent SettingsContent
        {
            get => (LanguageSettingsContent)GetValue(SettingsContentProperty);
            set => SetValue(SettingsContentProperty, value);
        }

        #endregion

        #region Public Methods

        public void Cancel()
        {
            Initializer.SetupCurrentCulture();
            // Built with true here and in AfterSave, unlike the constructor's call without
            // arguments.
            SettingsContent = LanguageListHelper.CreateLanguageContent(true);
        }

        public void AfterSave()
        {
            // Replaces the bound content so the page shows the list produced after the save.
            SettingsContent = LanguageListHelper.CreateLanguageContent(true);
        }

        #endregion
    }
}
