/*
 * Contract for the step that opens a web browser for the selected devices, with change
 * notification and disposal; Result holds the outcome.
 */
using System;
using System.ComponentModel;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.SmartUtility.Interfaces.UseCases.Common;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface ICommunicationSuBrowseToSensorModel : INotifyPropertyChanged, IBaseModel, IDisposable
    {
        BrowseToSensorResult Result { get; set; }

        void OpenWebBrowser();
    }
}
