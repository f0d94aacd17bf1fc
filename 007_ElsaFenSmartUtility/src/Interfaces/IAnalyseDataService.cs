/*
 * Contract for a service with a parameterless AnalyseData operation and a read-only map of
 * string-keyed IMeasurementHelperBase entries.
 */
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IAnalyseDataService
    {
        Dictionary<string, IMeasurementHelperBase> ViewerDatas { get; } 
        void AnalyseData();
    }
}
