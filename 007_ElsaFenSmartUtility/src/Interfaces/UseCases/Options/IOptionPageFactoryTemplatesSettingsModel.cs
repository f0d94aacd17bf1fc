using System.Collections.Generic;
using System.Collections.ObjectModel;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    /// <summary>
    /// Interface for factory and user templates options dialog
    /// </summary>
    public interface IOptionPageFactoryTemplatesSettingsModel : IOptionPageSettingsModelCommon
    {
        /// <summary>
        /// Error object for factory template
        /// </summary>
        ErrorObject FactoryTemplateError { get; set; }

        /// <summary>
        /// Receiver of option change notifications
        /// </summary>
        IOptionPageChanged OptionPageChanged { get; set; }

        /// <summary>
        /// Holds the names of the factory report templates.
        /// </summary>
        List<string> FactoryTemplateNames { get; }

        /// <summary>
        /// The factory template that has been selected last by the user.
        /// </summary>
        string LastSelectedFactoryTemplate { get; set; }

        /// <summary>
        /// The user template that has been selected last by the user.
        /// </summary>
        string LastSelectedUserTemplate { get; set; }

        /// <summary>
        /// Temporary storage for the name of a new user template.
        /// </summary>
        string NewUserTemplate { get; set; }

        /// <summary>
        /// Error object for user template
        /// </summary>
        ErrorObject UserTemplateError { get; set; }

        /// <summary>
        /// List of names of available user templates.
        /// </summary>
        ObservableCollection<string> UserTemplates { get; set; }

        /// <summary>
        /// Report options
        /// </summary>
        IReportOptions Options { get; set; }

        /// <summary>
        /// Determines if a new user template could be created
        /// </summary>
        bool CreateTemplate();
    }
}
