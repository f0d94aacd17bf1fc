/*
 * Converts save settings between business and service forms by translating each of the three
 * states (alarm, no alarm and pre-alarm) through the translation service. Each state is converted
 * between NhSaveSettingsType and SaveSettingsType, the pair that NhSaveSettingsTypeTranslator
 * handles. An exception from any of the three calls aborts the whole conversion and is rethrown as
 * a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhSaveSettingsTranslator : EntityMapperTranslator<NhSaveSettings, SaveSettings>
    {
        protected override SaveSettings BusinessToService(IEntityTranslatorService service, NhSaveSettings value)
        {
            try
            {
                return new SaveSettings
                {
                    Alarm = service.Translate<SaveSettingsType>(value.Alarm),
                    NoAlarm = service.Translate<SaveSettingsType>(value.NoAlarm),
                    PreAlarm = service.Translate<SaveSettingsType>(value.PreAlarm),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSaveSettings)}", e);
            }
        }

        protected override NhSaveSettings ServiceToBusiness(IEntityTranslatorService service, SaveSettings value)
        {
            try
            {
                return new NhSaveSettings
                {
                    Alarm = service.Translate<NhSaveSettingsType>(value.Alarm),
                    NoAlarm = service.Translate<NhSaveSettingsType>(value.NoAlarm),
                    PreAlarm = service.Translate<NhSaveSettingsType>(value.PreAlarm),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SaveSettings)}", e);
            }
        }
    }
}
