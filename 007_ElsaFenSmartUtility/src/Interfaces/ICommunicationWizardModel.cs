/*
 * Contract for the communication wizard model. It joins the result-container and wizard-base
 * contracts with one settable sub-model per communication use case, chosen through
 * CommunicationUseCases. All known devices sit in a sortable observable collection, and the
 * selected ones sit in a list.
 */
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.MVVM.Common;
using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.SmartUtility.Interfaces.UseCases.Communication;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface ICommunicationWizardModel : IResultContainerModel, IWizardModelBase
    {
        /// <summary>
        /// SelectedDevices has only a getter, so callers cannot replace the list itself.
        /// </summary>
        List<DeviceInformation> SelectedDevices { get; }
        SortableObservableCollection<DeviceInformation> AllDevices { get; }
        CommunicationUseCases CommunicationUseCases { get; set; }
        ISelectSensorModel SelectSensorModel { get; }

        /// <summary>
        /// Each use-case sub-model is settable, so the owner can supply or swap implementations.
        /// </summary>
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
