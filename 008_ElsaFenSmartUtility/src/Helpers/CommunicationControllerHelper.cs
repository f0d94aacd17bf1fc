/*
 * Builds the page sequence of the communication wizard for four operations: loading a
 * configuration, browsing to a sensor, configuring a sensor and updating firmware. Each method
 * names the window and appends its pages to the wizard view model's Pages in display order, always
 * starting with sensor selection. It then returns a caption string for the caller. Pages are
 * appended, not swapped in, so calling a method twice on the same view model would add its pages
 * twice.
 */
using ElsaFen.LibInternal.Globalization;
using ElsaFen.SmartUtility.UseCases.Common.ViewModels;
using ElsaFen.SmartUtility.UseCases.Communication.Models;
using ElsaFen.SmartUtility.UseCases.Communication.ViewModels;

namespace ElsaFen.SmartUtility.Helpers
{
    public static class CommunicationControllerHelper
    {
        public static string AddSuLoadConfigPages(CommunicationWizardViewModel communicationWizardViewModel)
        {
            // WindowName is a fixed literal identifier, whereas the returned Strings value is the
            // localized caption.
            communicationWizardViewModel.WindowName = "LoadConfiguration";
            communicationWizardViewModel.Pages.Add(new SelectSensorsWizardPageViewModel(communicationWizardViewModel, Strings.HintWizardSelectSensorsLoadConfigDescription, Strings.HintWizardResultPageLoadConfigurationTitle));
            communicationWizardViewModel.Pages.Add(new LoadConfigurationWizardPageViewModel(communicationWizardViewModel));
            communicationWizardViewModel.Pages.Add(new ResultWizardPageViewModel(communicationWizardViewModel, Strings.HintWizardResultPageLoadConfigurationTitle, Strings.HintWizardResultPageLoadSomethingDescription, "ResultLoadConfigurationWizardPage"));
            // Only the load-configuration and browse methods set this. The configure and firmware
            // methods leave FinishAllImplemented at its current value.
            communicationWizardViewModel.FinishAllImplemented = true;

            // Returns the result page title, which was also the title argument of the selection
            // page.
            return Strings.HintWizardResultPageLoadConfigurationTitle;
        }

        public static string AddSuBrowseToSensorPages(CommunicationWizardViewModel communicationWizardViewModel)
        {
            communicationWizardViewModel.WindowName = "BrowseToSensor";
            communicationWizardViewModel.Pages.Add(new SelectSensorsWizardPageViewModel(communicationWizardViewModel, Strings.HintWizardSelectSensorsBrowseToSensorDescription, Strings.BrowseToSensor));
            // Browsing has no result page, so the sequence ends on the browse page itself.
            communicationWizardViewModel.Pages.Add(new BrowseToSensorWizardPageViewModel(communicationWizardViewModel));
            communicationWizardViewModel.FinishAllImplemented = true;

            return Strings.BrowseToSensor;
        }

        public static string AddSuConfigureSensorPages(CommunicationWizardViewModel communicationWizardViewModel)
        {
            communicationWizardViewModel.WindowName = "ConfigureSensor";
            // This is the only selection page built with the extra true argument.
            communicationWizardViewModel.Pages.Add(new SelectSensorsWizardPageViewModel(communicationWizardViewModel, Strings.HintWizardSelectSensorsConfigureSensorDescription, Strings.ConfigureSensor, true));
            communicationWizardViewModel.Pages.Add(new ConfigureSensorWizardPageViewModel(communicationWizardViewModel));

            // The result page gets its own identifier string, following the same pattern as the
            // other result pages.
            communicationWizardViewModel.Pages.Add(new ResultWizardPageViewModel(communicationWizardViewModel, Strings.HintWizardResultPageConfigureSensorTitle, Strings.HintWizardResultPageConfigureSensorDescription, "ResultConfigureSensorWizardPage"));

            return Strings.ConfigureSensor;
        }

        public static string AddSuSendFirmwarePages(CommunicationWizardViewModel communicationWizardViewModel, CommunicationWizardModel wizardModel)
        {
            communicationWizardViewModel.WindowName = "UpdateFirmware";
            // Four pages in order: sensor selection, firmware file selection, an update summary
            // and the result page.
            communicationWizardViewModel.Pages.Add(new SelectSensorsWizardPageViewModel(communicationWizardViewModel, Strings.HintWizardSelectSensorsSemdFirmwareDescription, Strings.CaptionCommunicationUpdateFirmware));
            communicationWizardViewModel.Pages.Add(new SelectFirmwareFileViewModel(communicationWizardViewModel));
            communicationWizardViewModel.Pages.Add(new FirmwareUpdateSummaryWizardPageViewModel(communicationWizardViewModel, Strings.HintSummaryPageTitleForFirmwareUpdate, Strings.HintSummaryPageDescritionForFirmwareUpdate));

            communicationWizardViewModel.Pages.Add(new ResultWizardPageViewModel(communicationWizardViewModel, Strings.HintWizardResultPageSendFirmwareTitle, Strings.HintWizardResultPageSendSomethingDescription, "ResultSendFirmwareWizardPage"));

            // Returns the same caption that was passed as the selection page title.
            return Strings.CaptionCommunicationUpdateFirmware;
        }
    }
}
