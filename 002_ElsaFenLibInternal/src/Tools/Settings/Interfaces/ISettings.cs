using System;

using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;

namespace ElsaFen.LibInternal.Tools.Settings.Interfaces
{
    /// <summary>
    /// Application settings: the proto-serialized options plus version tracking across starts.
    /// </summary>
    public interface ISettings
    {
        IProtoSettings Proto { get; set; }

        /// <summary>
        ///     Checks if this is the first ALVATO start after a update.
        /// </summary>
        bool IsFirstStartAfterUpdate { get; }


        /// <summary>
        /// True when the update since LastVersion is a major version step.
        /// </summary>
        bool IsMajorUpdate { get; }

        /// <summary>
        ///     Returns the version of the prevuios StartUp (before the actual one) of AlvaTo
        /// </summary>
        Version LastVersion { get; }

        /// <summary>
        /// Scheduled email import state, read-only here.
        /// </summary>
        IScheduledEmailImportSettings ScheduledEmailImportSettings { get; }

        /// <summary>
        ///     Clears all saved settings
        /// </summary>
        void ClearAllSettings();

        /// <summary>
        /// Refresh reloads stored values; Save writes current ones.
        /// </summary>
        void Refresh();
        void Save();
    }
}
