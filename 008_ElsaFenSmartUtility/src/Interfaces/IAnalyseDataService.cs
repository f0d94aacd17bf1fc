/*
 * Contract for a data analysis service that exposes its results as a string-keyed dictionary of
 * measurement helpers.
 */
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using System.Collections.Generic;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IAnalyseDataService
    {
        Dictionary<string, IMeasurementHelperBase> ViewerDatas { get; }

        void AnalyseData();
    }
}
