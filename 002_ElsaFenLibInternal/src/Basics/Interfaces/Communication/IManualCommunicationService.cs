using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.MultipleProgress;
using ElsaFen.LibInternal.Tools.FirmwareContainer;

namespace ElsaFen.LibInternal.Basics.Interfaces.Communication
{
    /// <summary>
    /// Service to communicate manually with a smartcheck.
    /// </summary>
    public interface IManualCommunicationService
    {
        /// <summary>
        /// Gets or sets a value indicating whether [allow close progress].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [allow close progress]; otherwise, <c>false</c>.
        /// </value>
        bool AllowCloseProgress { get; set; }

        /// <summary>
        /// Gets or sets the multi progress service.
        /// </summary>
        /// <value>
        /// The multi progress service.
        /// </value>
        IMultipleProgressService MultipleProgressService { get; set; }


        /// <summary>
        /// Downloads the configuration.
        /// </summary>
        /// <param name="serials">The serials.</param>
        /// <param name="communicationSettings">The communication settings.</param>
        void DownLoadConfiguration(List<string> serials, CommunicationSettings communicationSettings, ManualCommunicationResultCallback resultCallback);

        /// <summary>
        /// Downloads the jobdata.
        /// </summary>
        /// <param name="serials">The serial numbers.</param>
        /// <param name="communicationSettings">The communication settings.</param>
        void DownLoadJobData(List<string> serials, CommunicationSettings communicationSettings, ManualCommunicationResultCallback resultCallback);

        /// <summary>
        /// Downloads the job data of the given serials filtered by the given timeframe.
        /// </summary>
        /// <param name="serials">The serial numbers.</param>
        /// <param name="communicationSettings">The communication settings.</param>
        /// <param name="startInclusive">The start inclusive.</param>
        /// <param name="endInclusive">The end inclusive.</param>
        /// <param name="resultCallback">The callback to trigger.</param>
        void DownLoadJobData(List<string> serialNumbers, CommunicationSettings communicationSettings,
                             DateTime startInclusive, DateTime endInclusive,
                             ManualCommunicationResultCallback resultCallback);

        /// <summary>
        /// Downloads the time deviation.
        /// </summary>
        /// <param name="serialNumbers">The serial numbers.</param>
        /// <param name="communicationSettings">The communication settings.</param>
        void GetTimeDeviation(List<string> serialNumbers, CommunicationSettings communicationSettings, ManualCommunicationResultCallback resultCallback);

        /// <summary>
        /// Gets the version information of the given serialnumbers.
        /// </summary>
        /// <param name="serialNumbers">The serial numbers.</param>
        /// <param name="communicationSettings">The communication settings.</param>
        void GetVersionInfo(List<string> serialNumbers, CommunicationSettings communicationSettings, ManualCommunicationResultCallback resultCallback);

        /// <summary>
        /// Gets the device information.
        /// </summary>
        /// <param name="ipadress">The IP Address from the sensor.</param>
        /// <param name="port">The port from the sensor.</param>
        /// <param name="username">The soap username.</param>
        /// <param name="password">The soap password.</param>
        /// <param name="communicationSettings">The communication settings.</param>
        /// <param name="productId">The previous product identifier.</param>
        /// <param name="result">The callback to invoke when information is uploaded.</param>
        /// <param name="wrapper">An already constructed wrapper.</param>
        void GetDeviceInfo(string ipadress, string port, string username, string password,
            CommunicationSettings communicationSettings, SmartProductId productId,
            DeviceInfoResult result, IExchangeWrapper wrapper = null);

        /// <summary>
        /// Updates the firmware.
        /// </summary>
        /// <param name="serialNumbers">The serial numbers.</param>
        /// <param name="communicationSettings">The communication settings.</param>
        /// <param name="update">The update.</param>
        void UpdateFirmware(List<string> serialNumbers,
                            CommunicationSettings communicationSettings,
                            ManualCommunicationResultCallback resultCallback,
                            IUpdateContainer update);

        /// <summary>
        /// Sends the configuration.
        /// </summary>
        /// <param name="serials">The serial numbers.</param>
        /// <param name="communicationSettings">The communication settings.</param>
        /// <param name="config">The configuration.</param>
        /// <param name="resultCallback">The handle where to get the sended serials, failed serials</param>
        /// <param name="removeExternalOutputs">if set to <c>true</c> remove external outputs.</param>
        /// <param name="removeEmailOutputs">if set to <c>true</c> remove email outputs.</param>
        /// <param name="resetClassificationMatrices">if set to <c>true</c> [reset classification matrices].</param>
        /// <param name="decryptionPassword">The optional decryption Password for the sc4 setup file.</param>
        void SendConfiguration(List<string> serials, CommunicationSettings communicationSettings, object config,
                               ManualCommunicationResultCallback resultCallback,
                               bool removeExternalOutputs = false,
                               bool removeEmailOutputs = false,
                               bool resetClassificationMatrices = true, string decryptionPassword = null);
    }
}
