/*
 * Converts save settings between NhSaveSettings and SaveSettings. The object groups three settings
 * of the same kind, for the alarm, no-alarm and pre-alarm cases. Each one is translated through
 * IEntityTranslatorService using the NhSaveSettingsType and SaveSettingsType pair that
 * NhSaveSettingsTypeTranslator maps. A failure in any of the three is rethrown as
 * CommunicationTranslatorException.
 */
using System;
using System.ServiceModel;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhSaveSettingsTranslator: EntityMapperTranslator<NhSaveSettings, SaveSettings>
    {
        protected override SaveSettings BusinessToService(IEntityTranslatorService service, NhSaveSettings value)
        {
            try
            {
                // The three parts are passed to service.Translate without null checks, unlike the
                // optional sections of the other translators here.
                return new SaveSettings
                {
                    Alarm = service.Translate<SaveSettingsType>(value.Alarm),
                    NoAlarm = service.Translate<SaveSettingsType>(value.NoAlarm),
                    PreAlarm = service.Translate<SaveSettingsType>(value.PreAlarm),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSaveSettings)}", ex);
            }
        }

        protected override NhSaveSettings ServiceToBusiness(IEntityTranslatorService service, SaveSettings value)
        {
            try
            {
                // The same three parts are converted in reverse, each back to NhSaveSettingsType.
                return new NhSaveSettings
                {
                    Alarm = service.Translate<NhSaveSettingsType>(value.Alarm),
                    NoAlarm = service.Translate<NhSaveSettingsType>(value.NoAlarm),
                    PreAlarm = service.Translate<NhSaveSettingsType>(value.PreAlarm),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SaveSettings)}", ex);
            }
        }
    }
}
