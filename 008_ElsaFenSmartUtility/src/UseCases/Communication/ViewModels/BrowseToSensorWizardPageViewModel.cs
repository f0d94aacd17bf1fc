/*
 * Runs the wizard step that passes the devices the user picked to a browse model and opens a web
 * browser for them. The constructor takes the page's model from the shared communication wizard
 * model. The browser opens only when the wizard later invokes the page action. IsValid always
 * returns true, so this page never blocks navigation.
 */
using System.Windows;
using ElsaFen.LibVisual.Wpf.Wizard;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.LibInternal.Globalization;

namespace ElsaFen.SmartUtility.UseCases.Communication.ViewModels
{
    public class BrowseToSensorWizardPageViewModel : WizardPageViewModelBase
    {
        public static readonly DependencyProperty ModelProperty = DependencyProperty.Register(nameof(Model),
          typeof(ICommunicationSuBrowseToSensorModel), typeof(BrowseToSensorWizardPageViewModel));

        private readonly ICommunicationWizardModel communicationWizardModel;

        public BrowseToSensorWizardPageViewModel(WizardViewModelBase wizardViewModel)
            : base(wizardViewModel, null, Strings.BrowseToSensor, Strings.HintWizardBrowseToSensorsDescription, "BrowseToSensorWizardPage")
        {
            // The `as` cast yields null when the wizard model is not a communication model. In
            // that case Model stays unset and Target only reports success.
            var wizModel = wizardViewModel?.WizardModel as ICommunicationWizardModel;
            if (wizModel != null)
            {
                communicationWizardModel = wizModel;
            }

            if (communicationWizardModel != null)
            {
                Model = communicationWizardModel.CommunicationSuBrowseToSensorModel;
            }

            // The device selection is copied inside Target rather than here, so it reflects
            // whatever was chosen on earlier pages at the moment the action runs.
            this.Action = Target;
        }

        public ICommunicationSuBrowseToSensorModel Model
        {
            get { return (ICommunicationSuBrowseToSensorModel)GetValue(ModelProperty); }
            set { SetValue(ModelProperty, value); }
        }

        public override bool IsValid()
        {
            return true;
        }

        private void Target()
        {
            if (Model != null && communicationWizardModel != null)
            {
                Model.SelectedDevices = communicationWizardModel.SelectedDevices;
                Model.OpenWebBrowser();
            }

            // Success is reported even when Model or the wizard model is missing, so the wizard
            // moves on in every case.
            ActionResult?.Invoke(this, true);
        }
    }
}
