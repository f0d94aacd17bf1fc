using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Communication;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Common
{
    /// <summary>
    /// Interface for base model that provides access to selected devices.
    /// </summary>
    public interface IBaseModel: IDisposable
    {
        /// <summary>
        /// List of selected devices that were marked in the UI (CheckBox)
        /// </summary>
        IList<DeviceInformation> SelectedDevices { get;set; }
    }
}
