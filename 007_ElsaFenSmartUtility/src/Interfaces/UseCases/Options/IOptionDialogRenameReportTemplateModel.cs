using System.Windows;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Interfaces.UseCases.Report;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    /// <summary>
    /// Interface for renaming report templates
    /// </summary>
    public interface IOptionDialogRenameReportTemplateModel : ISelectTemplateModel
    {
        /// <summary>
        /// Template folder for organising templates in subfolders
        /// </summary>
        string TemplatesFolder { get; set; }

        /// <summary>
        /// Source template name to modify name of a existing template
        /// </summary>
        string SourceTemplateNamePartial { get; set; }

        /// <summary>
        /// New template name (if changed)
        /// </summary>
        string CurrentTemplateNamePartial { get; set; }
        /// <summary>
        /// Error shown when the new template name is not accepted.
        /// </summary>
        ErrorObject WrongTemplateName { get; set; }

        /// <summary>
        /// Rename report template
        /// </summary>
        void RenameTemplate();

        /// <summary>
        /// Cancel on rename conflict for wrong new filename
        /// </summary>
        void DoCancel();
    }
}
