/*
 * Builds the page sequence of a communication wizard view model for one of four sensor tasks:
 * loading configuration, browsing to a sensor, configuring a sensor, or sending firmware. Each
 * static method sets the window name, then appends its pages to the wizard's Pages collection in
 * the order shown. Every sequence starts with a sensor selection page. Each method returns the
 * same string it passed to that selection page as its third argument. None of the methods clears
 * Pages, so calling two of them on one wizard leaves both sets of pages in the collection.
 */
using ElsaFen.LibInternal.Globalization;
using ElsaFen.SmartUtility.UseCases.Common.ViewModels;
using ElsaFen.SmartUtility.UseCases.Communication.Models;
using ElsaFen.SmartUtility.UseCases.Communication.ViewModels;
using System.Runtime.CompilerServices;

namespace ElsaFen.SmartUtility.Helpers
{
    public static class CommunicationControllerHelper
    {
        /// <summary>
        /// NoInlining keeps the JIT from inlining this method, so it always runs as its own call
        /// frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string AddSuLoadConfigPages(CommunicationWizardViewModel communicationWizardViewModel)
        {
            // The window name is a separate resource string from the returned value and from the
            // page titles.
            communicationWizardViewModel.WindowName = Strings.SsResultPageLoadConfigurationTitle;

            // LoadConfigurationsPage
            communicationWizardViewModel.Pages.Add(new SelectSensorsWizardPageViewModel(communicationWizardViewModel, Strings.HintWizardSelectSensorsLoadConfigDescription, Strings.HintWizardResultPageLoadConfigurationTitle, false));

            // LoadConfigurationPage
            communicationWizardViewModel.Pages.Add(new LoadConfigurationWizardPageViewModel(communicationWizardViewModel));

            // ResultLoadConfigurationPage
            communicationWizardViewModel.Pages.Add(new ResultWizardPageViewModel(communicationWizardViewModel, Strings.HintWizardResultPageLoadConfigurationTitle, Strings.HintWizardResultPageLoadSomethingDescription, Strings.UcSmartUtilityResultSuccessLoadConfiguration));

            // Only this method and the browse method set this flag. The configure and firmware
            // methods leave it at whatever value the wizard already holds.
            communicationWizardViewModel.FinishAllImplemented = true;

            // This is the same resource passed as the selection page's third argument, and also
            // the result page's title.
            return Strings.HintWizardResultPageLoadConfigurationTitle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string AddSuBrowseToSensorPages(CommunicationWizardViewModel communicationWizardViewModel)
        {
            // The browse flow appends only two pages and has no result page, unlike the other
            // three methods.
            communicationWizardViewModel.WindowName = Strings.SsResultPageBrowseToSensorTitle;

            // BrowseToSensorsPage
            communicationWizardViewModel.Pages.Add(new SelectSensorsWizardPageViewModel(communicationWizardViewModel, Strings.HintWizardSelectSensorsBrowseToSensorDescription, Strings.BrowseToSensor, false));

            // BrowseToSensorPage
            communicationWizardViewModel.Pages.Add(new BrowseToSensorWizardPageViewModel(communicationWizardViewModel));

            // This is set after both pages are added, as in the load-configuration method.
            communicationWizardViewModel.FinishAllImplemented = true;

            return Strings.BrowseToSensor;
        }

        /// <summary>
        /// Of the four selection pages, this is the only one given true as its last argument. This
        /// flow also adds a result page but never sets FinishAllImplemented.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string AddSuConfigureSensorPages(CommunicationWizardViewModel communicationWizardViewModel)
        {
            communicationWizardViewModel.WindowName = Strings.SsResultPageConfigureSensorTitle;

            // SelectSensorsPage
            communicationWizardViewModel.Pages.Add(new SelectSensorsWizardPageViewModel(communicationWizardViewModel, Strings.HintWizardSelectSensorsConfigureSensorDescription, Strings.ConfigureSensor, true));

            // ConfigureSensorsPage
            communicationWizardViewModel.Pages.Add(new ConfigureSensorWizardPageViewModel(communicationWizardViewModel));

            // ResultWizardPageViewModel
            communicationWizardViewModel.Pages.Add(new ResultWizardPageViewModel(communicationWizardViewModel, Strings.HintWizardResultPageConfigureSensorTitle, Strings.HintWizardResultPageConfigureSensorDescription, Strings.UcSmartUtilityResultSuccessConfigureSensor));

            // The returned string matches the selection page's third argument.
            return Strings.ConfigureSensor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string AddSuSendFirmwarePages(CommunicationWizardViewModel communicationWizardViewModel, CommunicationWizardModel wizardModel)
        {
            // The firmware flow appends four pages: selection, firmware file, summary, then
            // result. It is the only flow with a summary step before its result page.
            communicationWizardViewModel.WindowName = Strings.SsResultPageSendFirmwareTitle;

            // SelectSensorsPage
            communicationWizardViewModel.Pages.Add(new SelectSensorsWizardPageViewModel(communicationWizardViewModel, Strings.HintWizardSelectSensorsSemdFirmwareDescription, Strings.CaptionCommunicationUpdateFirmware, false));

            // SelectFirmwarePage
            communicationWizardViewModel.Pages.Add(new SelectFirmwareFileViewModel(communicationWizardViewModel));

            // SummaryPage
            communicationWizardViewModel.Pages.Add(new FirmwareUpdateSummaryWizardPageViewModel(communicationWizardViewModel,
                Strings.HintSummaryPageTitleForFirmwareUpdate,
                Strings.HintSummaryPageDescritionForFirmwareUpdate));

            // ResultFirmwarePage
            communicationWizardViewModel.Pages.Add(new ResultWizardPageViewModel(communicationWizardViewModel, Strings.HintWizardResultPageSendFirmwareTitle, Strings.HintWizardResultPageSendSomethingDescription, Strings.UcSmartUtilityResultSuccessFirmwareSending));

            // The returned value is the caption passed to the selection page, not the result page
            // title.
            return Strings.CaptionCommunicationUpdateFirmware;
        }
    }
}
