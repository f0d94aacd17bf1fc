/*
 * Converts the save settings for three alarm states (alarm, no alarm, pre-alarm) between business
 * and service types. Each state is passed to service.Translate with the other side's type, which
 * is the pair that NhSaveSettingsTypeTranslator converts. Any failure is rethrown as a
 * CommunicationTranslatorException with the cause as its inner exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

    /// <summary>
    /// SmartCheck translator for NhSaveSettings
    /// </summary>
    public class NhSaveSettingsTranslator : EntityMapperTranslator
        <NhSaveSettings, SaveSettings>
    {
        /// <summary>
        /// BusinessToService
        /// </summary>
        /// <param name="service">service</param>
        /// <param name="value">value</param>
        /// <returns>SaveSettings</returns>
        protected override SaveSettings BusinessToService(IEntityTranslatorService service, NhSaveSettings value)
        {
            try
            {
                // None of the three states is null-checked, so a null state is handed to
                // service.Translate as it is. A null value throws on its first property read, and
                // the catch below wraps that exception.
                return new SaveSettings()
                {
                    Alarm = service.Translate<SaveSettingsType>(value.Alarm),
                    NoAlarm = service.Translate<SaveSettingsType>(value.NoAlarm),
                    PreAlarm = service.Translate<SaveSettingsType>(value.PreAlarm)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhSaveSettings)}", e);
            }
        }

        /// <summary>
        /// ServiceToBusiness
        /// </summary>
        /// <param name="service">service</param>
        /// <param name="value">value</param>
        /// <returns>NhSaveSettings</returns>
        protected override NhSaveSettings ServiceToBusiness(IEntityTranslatorService service, SaveSettings value)
        {
            try
            {
                // The reverse direction reads the three states the same way, and the message in
                // the catch names SaveSettings, the input here.
                return new NhSaveSettings()
                {
                    Alarm = service.Translate<NhSaveSettingsType>(value.Alarm),
                    NoAlarm = service.Translate<NhSaveSettingsType>(value.NoAlarm),
                    PreAlarm = service.Translate<NhSaveSettingsType>(value.PreAlarm)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(SaveSettings)}", e);
            }
        }
    }
}
