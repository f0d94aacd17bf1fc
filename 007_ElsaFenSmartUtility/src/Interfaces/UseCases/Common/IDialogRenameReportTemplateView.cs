using ElsaFen.LibInternal.Basics.MVVM.View;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Common
{
    /// <summary>
    /// The view of the dialog that renames a report template.
    /// </summary>
    public interface IDialogRenameReportTemplateView : IModalView
    {
    }
}
