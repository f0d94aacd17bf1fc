/*
 * Translates the alarm-level save settings between the business NhSaveSettings and the service
 * SaveSettings. Each direction builds a new container and hands its Alarm, NoAlarm and PreAlarm
 * members one by one to the translator service, with the target type given as the type argument of
 * Translate. Any failure, including one thrown by a nested translation, is rethrown as a
 * CommunicationTranslatorException that names the source type and keeps the original as its inner
 * exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

    public class NhSaveSettingsTranslator : EntityMapperTranslator<NhSaveSettings, SaveSettings>
    {
        protected override SaveSettings BusinessToService(IEntityTranslatorService service, NhSaveSettings value)
        {
            try
            {
                // The initializer runs in the order written, so Alarm is translated first and the
                // first member that throws stops the other two.
                return new SaveSettings
                {
                    Alarm = service.Translate<SaveSettingsType>(value.Alarm),
                    NoAlarm = service.Translate<SaveSettingsType>(value.NoAlarm),
                    PreAlarm = service.Translate<SaveSettingsType>(value.PreAlarm)
                };
            }
            catch (Exception ex)
            {
                // The message only names the outer type, so the failing member's cause has to be
                // read from InnerException.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSaveSettings)), ex);
            }
        }

        protected override NhSaveSettings ServiceToBusiness(IEntityTranslatorService service, SaveSettings value)
        {
            try
            {
                // Mirror of BusinessToService, asking the service for NhSaveSettingsType for each
                // of the three members.
                return new NhSaveSettings
                {
                    Alarm = service.Translate<NhSaveSettingsType>(value.Alarm),
                    NoAlarm = service.Translate<NhSaveSettingsType>(value.NoAlarm),
                    PreAlarm = service.Translate<NhSaveSettingsType>(value.PreAlarm)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SaveSettings)), ex);
            }
        }
    }
}
