/*
 * Contract for a model that opens a web browser for a sensor. It is disposable, raises
 * property-change notifications and keeps a settable BrowseToSensorResult.
 */
using System;
using System.ComponentModel;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Interfaces.UseCases.Common;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface ICommunicationSuBrowseToSensorModel : INotifyPropertyChanged, IBaseModel, IDisposable
    {
        BrowseToSensorResult Result { get; set; }
        void OpenWebBrowser();
    }
}
