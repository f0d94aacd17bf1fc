/*
 * Contract for update-check options: an interval picked from a loaded list, and an optional proxy
 * address and port with an address error. It also sets whether a message shows when no update
 * exists. CheckForUpdate takes an optional action that defaults to null, so calls without an
 * argument pass none.
 */
using System;
using System.Collections.ObjectModel;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibVisual.Wpf.BusinessEntities;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    public interface IOptionPageUpdateCheckSettingsModel
    {
        ErrorObject ProxyAddressError { get; set; }

        string ProxyAddress { get; set; }

        ObservableCollection<OptionUpdateIntervalCombo> Intervals { get; set; }

        OptionUpdateIntervalCombo SelectedInterval { get; set; }

        bool UseProxyServer { get; set; }

        SiamIntegerUpDownValueObject ProxyPort { get; set; }

        bool ShowMessageNoUpdateInfo { get; set; }

        void CheckForUpdate(Action callAction = null);

        bool IsValid();

        bool Save();

        void LoadIntervals();
    }
}
