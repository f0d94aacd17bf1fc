/*
 * Contract for a disposable folder sensor model that runs data analysis and exposes measurement
 * helpers keyed by string to viewers.
 */
namespace ElsaFen.SmartUtility.Interfaces
{
    using System;
    using System.Collections.Generic;
    using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
    using ElsaFen.SmartUtility.Interfaces.UseCases.Common;

    public interface IAnalyseDataModel : IFolderSensorModel, IDisposable
    {
        void AnalyseData();

        Dictionary<string, IMeasurementHelperBase> ViewerDatas { get; }
    }
}
