/*
 * Describes the update check options page model: proxy settings, a choice of check interval,
 * validation, saving and on-demand update checks.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibVisual.Wpf.BusinessEntities;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    public interface IOptionPageUpdateCheckSettingsModel
    {
        ErrorObject ProxyAddressError { get; set; }
        string ProxyAddress { get; set; }
        List<OptionUpdateIntervalCombo> Intervals { get; set; }
        OptionUpdateIntervalCombo SelectedInterval { get; set; }
        bool UseProxyServer { get; set; }
        SiamIntegerUpDownValueObject ProxyPort { get; set; }
        bool ShowMessageNoUpdateInfo { get; set; }
        /// <summary>
        /// Starts an update check; the call action runs when its dialog has closed.
        /// </summary>
        void CheckForUpdate(Action callAction = null);
        /// <summary>
        /// IsValid and Save each return a bool, so a caller can check validity before saving.
        /// </summary>
        bool IsValid();
        bool Save();
        void LoadIntervals();
    }
}
