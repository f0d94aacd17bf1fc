/*
 * Converts the save settings for the three alarm states (alarm, no alarm and pre-alarm) between
 * the business entity and the V20221117 service type. Each state is translated through the
 * translator service as a save-settings-type object, whose types match
 * NhSaveSettingsTypeTranslator. Any exception is rethrown as a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhSaveSettingsTranslator : EntityMapperTranslator<NhSaveSettings, SmartCheckV20221117.SaveSettings>
    {
        protected override SmartCheckV20221117.SaveSettings BusinessToService(IEntityTranslatorService service, NhSaveSettings value)
        {
            try
            {
                // Unlike most translators here, the three members are passed to Translate without
                // a null check, so what the service does with a null state decides the result. A
                // null value itself throws NullReferenceException, which the catch wraps.
                return new SmartCheckV20221117.SaveSettings
                {
                    Alarm             = service.Translate<SmartCheckV20221117.SaveSettingsType>(value.Alarm),
                    NoAlarm           = service.Translate<SmartCheckV20221117.SaveSettingsType>(value.NoAlarm),
                    PreAlarm          = service.Translate<SmartCheckV20221117.SaveSettingsType>(value.PreAlarm)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSaveSettings)}", ex);
            }    
        }

        protected override NhSaveSettings ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20221117.SaveSettings value)
        {
            try
            {
                return new NhSaveSettings
                {
                    Alarm             = service.Translate<NhSaveSettingsType>(value.Alarm),
                    NoAlarm           = service.Translate<NhSaveSettingsType>(value.NoAlarm),
                    PreAlarm          = service.Translate<NhSaveSettingsType>(value.PreAlarm)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20221117.SaveSettings)}", ex);
            }
        }
    }
}
