/*
 * Maps the save settings bundle, which holds one save rule each for Alarm, NoAlarm and PreAlarm,
 * between business and V20210128 service forms. Each rule is converted through the translator
 * service as a SaveSettingsType or NhSaveSettingsType. Failures are wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
    public class NhSaveSettingsTranslator : EntityMapperTranslator<NhSaveSettings, SaveSettings>
    {
        protected override SaveSettings BusinessToService(IEntityTranslatorService service, NhSaveSettings value)
        {
            try
            {
                // The three rules are translated one after another with no null checks. A failure
                // in any one aborts the whole bundle and surfaces as a single
                // CommunicationTranslatorException for NhSaveSettings.
                return new SaveSettings
                {
                    Alarm = service.Translate<SaveSettingsType>(value.Alarm),
                    NoAlarm = service.Translate<SaveSettingsType>(value.NoAlarm),
                    PreAlarm = service.Translate<SaveSettingsType>(value.PreAlarm)
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSaveSettings)), e);
            }
        }
        protected override NhSaveSettings ServiceToBusiness(IEntityTranslatorService service, SaveSettings value)
        {
            try
            {
                // The reverse direction follows the same pattern. A failure in any rule surfaces
                // as a CommunicationTranslatorException naming SaveSettings.
                return new NhSaveSettings
                {
                    Alarm = service.Translate<NhSaveSettingsType>(value.Alarm),
                    NoAlarm = service.Translate<NhSaveSettingsType>(value.NoAlarm),
                    PreAlarm = service.Translate<NhSaveSettingsType>(value.PreAlarm)
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SaveSettings)), e);
            }
        }
    }
}
