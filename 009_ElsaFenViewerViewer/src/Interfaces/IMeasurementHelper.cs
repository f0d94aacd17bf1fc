/*
 * Extends IMeasurementHelperBase with access to one measurement's data. It exposes time signal
 * containers, comment and dataset comment containers, and the config file path. It also offers
 * lookups by GUID for trends, characteristic value configs, units and FFT window types. Init is
 * declared for setup.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Comments;
using System;
using System.Collections.Generic;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
  public interface IMeasurementHelper : IMeasurementHelperBase
  {
    /// <summary>
    /// Keyed by string, each key mapping to a list of trend-linked time signals.
    /// </summary>
    Dictionary<string, List<TimesignalsFromTrend>> TimesignalsFromTrend { get; }

    bool Erroneous { get; }

    SmartUtilityTimeSignalContainers Container { get; }

    /// <summary>
    /// CLSCompliant(false) marks this member as outside CLS rules, so some .NET languages may not
    /// consume it.
    /// </summary>
    [CLSCompliant(false)]
    CommentContainer CommentContainer { get; }

    [CLSCompliant(false)]
    DatasetCommentContainer DatasetCommentContainer { get; set; }

    string ConfigFilePath { get; }

    Tuple<DateTime, DateTime> GetFirstAndLastTimestamp();

    List<IVhfDeviceInfo> GetInfosByConfigFile(string configfile);

    NhConfigurationSaveType GetConfigByTimeStamp();

    void SetFrequencyBands(ISpectrum spectrum, Guid measurementConfigGuid);

    Guid GetCharacteristicValueConfig(Guid associatedTrend);

    Guid GetUnitOfCharacteristicValueConfig(Guid baseUuid);

    List<TimesignalsFromTrend> GetTimesignalLinks(ITrendDisplayContainer trendDisplayContainer);

    ITrendDisplayContainer GetTrendDisplayContainer(Guid guid);

    FftWindowType GetWindowTypeForSpectrum(Guid measurementConfigCurrentUuid);

    void Init();

    CommentList GetComments(IBaseData signal);

    string GetDataSetComment(Guid guid);

    /// <summary>
    /// The new modifier hides an inherited member of this name, so calls through this interface
    /// bind here.
    /// </summary>
    new void Dispose();
  }
}
