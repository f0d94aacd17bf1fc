using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.MVVM.ViewModel;
using ElsaFen.LibVisual.Wpf.Wizard;

namespace ElsaFen.SmartUtility.UseCases.Report.ViewModels
{
    /// <summary>
    /// The report wizard: select sensors, template, output folder and time range, results.
    /// </summary>
    public class ReportMainViewModel : WizardViewModelBase, IModalViewModel
    {
        /// <inheritdoc />
        public event EventHandler CloseViewModel
        {
            add => RequestClose += value;
            remove => RequestClose -= value;
        }

        /// <inheritdoc />
        public string WindowName { get; set; }

        /// <summary>
        /// Shows the first page.
        /// </summary>
        public void First()
        {
            CurrentPage = Pages.FirstOrDefault();
        }

        /// <inheritdoc />
        public override void OnModalWindowClosed(object sender, EventArgs e)
        {
            Dispose();
            (WizardModel as IDisposable)?.Dispose();
            WizardModel = null;
        }
    }
}
