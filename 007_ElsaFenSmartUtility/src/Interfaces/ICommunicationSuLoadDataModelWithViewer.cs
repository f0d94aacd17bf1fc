/*
 * Load-data model variant that also exposes string-keyed IMeasurementHelperBase entries for a
 * viewer, shaped like IAnalyseDataService.ViewerDatas.
 */
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface ICommunicationSuLoadDataModelWithViewer : ICommunicationSuLoadDataModel
    {
        Dictionary<string, IMeasurementHelperBase> ViewerDatas { get; }
    }
}
