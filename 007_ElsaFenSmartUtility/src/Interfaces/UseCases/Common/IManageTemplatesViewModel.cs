/*
 * Describes the template management view model. It exposes a settable IManageTemplatesModel, so
 * the caller can supply the template model, and commands to delete or create a template.
 */
using ElsaFen.LibInternal.Basics.MVVM.ViewModel;
using ElsaFen.LibVisual.Wpf.BusinessEntities;
using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.Interfaces.UseCases.Report;
using ElsaFen.SmartUtility.Properties;
using System.Windows.Input;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Common
{
    public interface IManageTemplatesViewModel
    {
        IManageTemplatesModel Model { get; set; }

        ICommand DeleteTemplateCommand { get; }
        ICommand CreateTemplateCommand { get; }
    }
}
