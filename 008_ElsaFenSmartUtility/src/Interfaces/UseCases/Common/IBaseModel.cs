/*
 * Base step-model contract: disposable, with a settable list of selected devices.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Communication;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Common
{
    public interface IBaseModel : IDisposable
    {
        IList<DeviceInformation> SelectedDevices { get; set; }
    }
}
