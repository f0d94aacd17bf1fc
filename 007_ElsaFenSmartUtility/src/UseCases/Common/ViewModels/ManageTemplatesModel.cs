using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ElsaFen.LibVisual.Wpf.BusinessEntities;
using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.Interfaces.UseCases.Common;
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;
using ElsaFen.SmartUtility.Interfaces.UseCases.Report;
using System.Windows.Input;

namespace ElsaFen.SmartUtility.UseCases.Common.ViewModels
{
    /// <summary>
    /// Usage of the view  determines the mode in OptionsMode and in WizzardMode.
    /// This flag decides common patterns of the behaviour of the common ManageTemplates model and viewmodel.
    /// </summary>
    public enum TemplateViewMode
    {
        /// <summary>
        /// OptionsPageMode is set in case of "Options" button is used to select a template in xaml GUI.
        /// </summary>
        OptionsPageMode,

        /// <summary>
        /// WizzardMode is used if used iniside a wizzard.
        /// </summary>
        WizzardMode
    }
}

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Common
{
    /// <summary>
    /// Interface for manage templates
    /// </summary>
    public interface IManageTemplatesModel : ISelectTemplateModel, IOptionPageSettingsModelCommon
    {
        /// <summary>
        /// Report options the templates are managed with.
        /// </summary>
        IReportOptions ReportOptions { get; set; }

        /// <summary>
        /// ErrorObject for template
        /// </summary>
        ErrorObject SelectedTemplateError { get; set; }
        /// <summary>
        /// Command run when the selected template folder changes.
        /// </summary>
        ICommand OnFolderSelectionChanged { get; }

        /// <summary>
        /// Flag if context menu in combo box is enabled
        /// </summary>
        bool ReportTemplatesListContextMenuEnabled { get; set; }
        /// <summary>
        /// Creates a new template as a copy of the given source template.
        /// </summary>
        void NewFromTemplate(string sourceTemplate);
    }
}
