using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.MultipleProgress;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.FirmwareContainer;

namespace ElsaFen.LibInternal.Basics.Interfaces.Communication
{
    public interface IExchangeWrapper
    {
        /// <summary>
        /// Gets the UTC access DeviceTime.
        /// </summary>
        /// <value>
        /// The access DeviceTime.
        /// </value>
        DateTime DeviceAccessTimeUtc { get; }

        /// <summary>
        /// Gets the smart device client wrapper.
        /// </summary>
        /// <value>
        /// The smart device client wrapper.
        /// </value>
        ISmartDeviceClientWrapper SmartDeviceClientWrapper { get; }

        /// <summary>
        /// Gets the serial number.
        /// </summary>
        /// <value>
        /// The serial number.
        /// </value>
        string SerialNumber { get; }
        
        /// <summary>
        /// Gets the time deviation.
        /// </summary>
        /// <value>
        /// The time deviation.
        /// </value>
        TimeSpan TimeDeviation { get; }

        /// <summary>
        /// This contains a List of all downloaded config data.
        /// </summary>
        /// <value>
        /// The download list.
        /// </value>
        Dictionary<System.Type, object> Downloads { get; }

        /// <summary>
        /// Gets or sets a value indicating whether to ignore known defective versions.
        /// </summary>
        /// <value>
        ///   <c>true</c> if yes; otherwise, <c>false</c>.
        /// </value>
        bool IgnoreDefectiveVersions { get; set; }

        /// <summary>
        /// Gets or sets the multi progress service.
        /// </summary>
        /// <value>
        /// The multi progress service.
        /// </value>
        IMultipleProgressService MultipleProgressService { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        string Name { get; set; }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        Guid Identifier { get; set; }

        /// <summary>
        /// Gets or sets the progress header text.
        /// </summary>
        /// <value>
        /// The progress header text.
        /// </value>
        string ProgressHeaderText { get; set; }

        /// <summary>
        /// Gets the progress text.
        /// </summary>
        /// <param name="resourceString">The resource string.</param>
        /// <returns>Returns the resource string with smartcheckname</returns>
        string GetProgressText(string resourceString);

        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <typeparam name="T">Type of the data.</typeparam>
        /// <returns>Typed Object if found; otherwise null</returns>
        T GetData<T>() where T : class;

        /// <summary>
        /// Down loads the device configuration.
        /// </summary>
        CommunicationFinishedEventArgs DownLoadActiveConfiguration();

        /// <summary>
        /// Downloads the backup.
        /// </summary>
        CommunicationFinishedEventArgs DownLoadBackup();

        /// <summary>
        /// Downloads the system information.
        /// </summary>
        CommunicationFinishedEventArgs DownLoadSystemInfos();

        /// <summary>
        /// Downloads the device information.
        /// </summary>
        CommunicationFinishedEventArgs DownLoadDeviceInfos();


        /// <summary>
        /// Downloads the job data.
        /// </summary>
        CommunicationFinishedEventArgs DownLoadJobDataFiltered(Guid lastFetchedJobDataUuid, bool ignoreWebDownload = false);

        /// <summary>
        /// Download the job data over period.
        /// </summary>
        /// <param name="periodCriterion">The period criterion.</param>
        /// <param name="ignoreWebDownload"></param>
        /// <returns></returns>
        CommunicationFinishedEventArgs DownLoadJobDataOverPeriod(NhTimeStampSearchCriteria periodCriterion, bool ignoreWebDownload = false);

        /// <summary>
        /// Downloads the version informations.
        /// </summary>
        CommunicationFinishedEventArgs DownLoadVersionInfos();

        /// <summary>
        /// Download the version informations without notification.
        /// </summary>
        CommunicationFinishedEventArgs DownloadVersionInfoWithoutNotification();

        /// <summary>
        /// Updates the device firmware.
        /// </summary>
        /// <param name="binariesFileName">Name of the binaries file.</param>
        /// <param name="md5Hash">The md5 hash.</param>
        /// <param name="updateType">Type of the update.</param>
        /// <param name="fmwVersion">The fmw version.</param>
        /// <param name="maxWaitMinutes">The maximum wait minutes.</param>
        /// <param name="needsMaintenanceSystem">if set to <c>true</c> [needs maintenance system].</param>
        /// <returns></returns>
        CommunicationFinishedEventArgs UpdateFirmware(string binariesFileName, string md5Hash,
                                                      ContainerType updateType, Version fmwVersion, int maxWaitMinutes, bool needsMaintenanceSystem);

        /// <summary>
        /// Uploads the bearings to device.
        /// </summary>
        /// <param name="bearings">The bearings.</param>
        /// <returns></returns>
        CommunicationFinishedEventArgs UploadBearingsToDevice(NhBearingReadWriteType bearings);

        /// <summary>
        /// Uploads the configuration.
        /// </summary>
        /// <param name="configurationToSend">The configuration to send.</param>
        /// <param name="removeExternalOutputs">if set to <c>true</c> remove external outputs.</param>
        /// <param name="removeEmailConfigs">if set to <c>true</c> [remove email configs].</param>
        /// <param name="resetClassificationMatrices">if set to <c>true</c> [reset classification matrices].</param>
        /// <returns></returns>
        CommunicationFinishedEventArgs UpLoadConfiguration(NhConfigurationSaveType configurationToSend, bool removeExternalOutputs, bool removeEmailConfigs, bool resetClassificationMatrices);

        /// <summary>
        /// Gets the version informations.
        /// </summary>
        /// <returns>Returns null if nothing was found; otherwise NhVersionInfo</returns>
        NhVersionInfo GetVersionInfoElement(string key);

        /// <summary>
        /// Request the cancel of the download / upload.
        /// </summary>
        void RequestCancel();

        /// <summary>
        /// Sets the DeviceTime.
        /// </summary>
        /// <param name="newTime">The new DeviceTime.</param>
        /// <returns></returns>
        CommunicationFinishedEventArgs SetDeviceTime(DateTime? newTime);

        /// <summary>
        /// Uploads the configuration sc4.
        /// </summary>
        /// <param name="cryptedDataContainer">The crypted data container.</param>
        /// <param name="uploadFile">The upload file.</param>
        /// <param name="removeExternalOutputs">if set to <c>true</c> [remove external outputs].</param>
        /// <param name="decryptionPassword">The optional attribute for decrypting the setup.</param>
        /// <returns></returns>
        CommunicationFinishedEventArgs UpLoadConfigurationSc4(CryptedDataContainer cryptedDataContainer, string uploadFile, bool removeExternalOutputs, string decryptionPassword = null);
    }
}
