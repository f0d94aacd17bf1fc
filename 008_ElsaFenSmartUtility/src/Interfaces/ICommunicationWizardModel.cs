/*
 * Contract for the communication wizard. It holds one model per use-case step (configure, load
 * configuration, load data, browse, firmware, send configuration, rescan, analysis) beside the
 * full and selected device lists. CommunicationUseCases records the chosen use case, and AddSensor
 * and AddSelectedDevices add devices. Results come through the IResultContainerModel members.
 */
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.MVVM.Common;
using ElsaFen.LibVisual.Wpf.Interfaces;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.SmartUtility.Interfaces.UseCases.Communication;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface ICommunicationWizardModel : IResultContainerModel
    {
        /// <summary>
        /// A List&lt;DeviceInformation&gt; here, which fits the IList&lt;DeviceInformation&gt; the
        /// step models take, while AllDevices is a sortable observable collection.
        /// </summary>
        List<DeviceInformation> SelectedDevices { get; }

        SortableObservableCollection<DeviceInformation> AllDevices { get; }

        CommunicationUseCases CommunicationUseCases { get; set; }

        ISelectSensorModel SelectSensorModel { get; }

        ICommunicationConfigureSensorModel CommunicationSuConfigureSensorModel { get; set; }

        ICommunicationSuLoadConfigurationModel CommunicationSuLoadConfigurationModel { get; set; }

        ICommunicationSuLoadDataModel CommunicationSuLoadDataModel { get; set; }

        ICommunicationSuBrowseToSensorModel CommunicationSuBrowseToSensorModel { get; set; }

        ICommunicationSuSendFirmwareModel CommunicationSuSendFirmwareModel { get; set; }

        IAnalyseDataService AnalyseDataService { get; set; }

        IRescanFolderModel RescanFolderModel { get; set; }

        ICommunicationSuSendConfigurationModel CommunicationSuSendConfigurationModel { get; set; }

        DeviceInformation AddSensor();

        void AddSelectedDevices();
    }
}
