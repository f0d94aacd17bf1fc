/*
 * Converts save settings between NhSaveSettings and SaveSettings. Each of the three cases, Alarm,
 * NoAlarm and PreAlarm, is translated on its own through the service into SaveSettingsType or
 * NhSaveSettingsType. The three results are then set on a new object, and any failure is wrapped
 * with the source type name.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    #region Using

    using System;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Communication.SmartCheckV100;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

    #endregion

    public class NhSaveSettingsTranslator : EntityMapperTranslator<NhSaveSettings, SaveSettings>
    {
        protected override SaveSettings BusinessToService(IEntityTranslatorService service, NhSaveSettings value)
        {
            try
            {
                // The three translations run in the order Alarm, NoAlarm, PreAlarm. If any of them
                // throws, no partial result is returned and the catch reports the whole
                // NhSaveSettings as untranslatable.
                return new SaveSettings()
                {
                    Alarm = service.Translate<SaveSettingsType>(value.Alarm),
                    NoAlarm = service.Translate<SaveSettingsType>(value.NoAlarm),
                    PreAlarm = service.Translate<SaveSettingsType>(value.PreAlarm)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException( $"Cannot translate {typeof(NhSaveSettings)}",ex);
            }
        }

        protected override NhSaveSettings ServiceToBusiness(IEntityTranslatorService service, SaveSettings value)
        {
            try
            {
                // The same three calls run in the reverse direction. Which case failed can be seen
                // only from the inner exception.
                return new NhSaveSettings()
                {
                    Alarm = service.Translate<NhSaveSettingsType>(value.Alarm),
                    NoAlarm = service.Translate<NhSaveSettingsType>(value.NoAlarm),
                    PreAlarm = service.Translate<NhSaveSettingsType>(value.PreAlarm)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException( $"Cannot translate {typeof(SaveSettings)}",ex);
            }
        }
    }
}
