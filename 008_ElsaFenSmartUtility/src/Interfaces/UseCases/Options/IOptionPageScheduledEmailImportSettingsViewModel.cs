/*
 * Disposable view model for the scheduled email import page, exposing its model.
 */
using System;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    public interface IOptionPageScheduledEmailImportSettingsViewModel : IDisposable
    {
        IOptionPageScheduledEmailImportSettingsModel Model { get; set; }
    }
}
