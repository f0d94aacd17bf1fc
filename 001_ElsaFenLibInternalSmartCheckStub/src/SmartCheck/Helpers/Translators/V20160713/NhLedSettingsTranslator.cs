/*
 * Converts a device's LED settings in both directions. The status LED flag is copied as is, and
 * the optional DisableUntil time is carried as a value plus a Specified flag.
 */
using System;
using DC = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using DL = ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using DS = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using DT = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    /// <summary>
    ///     Entity translator to translate business entities <see cref="DC.Details.Device.NhLedSettings" /> into service
    ///     entities
    ///     <see
    ///         cref="DS.LedSettingsType" />
    ///     .
    /// </summary>
    public class NhLedSettingsTranslator : DT.EntityMapperTranslator<DC.Details.Device.NhLedSettings, DS.LedSettingsType>
    {
        /// <inheritdoc />
        protected override DS.LedSettingsType BusinessToService(DL.IEntityTranslatorService service, DC.Details.Device.NhLedSettings value)
        {
            try
            {
                // A null DisableUntil is sent as DateTime.MinValue with DisableUntilSpecified
                // false, so a reader that checks the flag can tell this placeholder from a real
                // date.
                return new DS.LedSettingsType
                {
                    DisableUntil = value.DisableUntil ?? DateTime.MinValue,
                    DisableUntilSpecified = value.DisableUntil.HasValue,
                    EnableStatusLed = value.EnableStatusLed
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(DC.Details.Device.NhLedSettings)), ex);
            }
        }

        /// <inheritdoc />
        protected override DC.Details.Device.NhLedSettings ServiceToBusiness(DL.IEntityTranslatorService service, DS.LedSettingsType value)
        {
            try
            {
                // The date is taken only when DisableUntilSpecified is true; otherwise it becomes
                // null whatever DisableUntil holds. This restores a null sent by
                // BusinessToService.
                return new DC.Details.Device.NhLedSettings
                {
                    DisableUntil = value.DisableUntilSpecified ? (DateTime?) value.DisableUntil : null,
                    EnableStatusLed = value.EnableStatusLed
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(DS.LedSettingsType)), ex);
            }
        }
    }
}
