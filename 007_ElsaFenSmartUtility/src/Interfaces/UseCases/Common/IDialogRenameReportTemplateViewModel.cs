using ElsaFen.LibInternal.Basics.MVVM.ViewModel;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Common
{
    /// <summary>
    /// Interface for rename report template folders
    /// </summary>
    public interface IDialogRenameReportTemplateViewModel : IModalViewModel
    {
        /// <summary>
        /// Holds the path to report template folder
        /// </summary>
        string TemplateFolder { get; set; }

        /// <summary>
        /// Holds the template name partial for rename procedure
        /// </summary>
        string TemplateNamePartial { get; set; }
    }
}
