/*
 * Translates the save settings for the three alarm states, Alarm, NoAlarm and PreAlarm, in both
 * directions. Each state is handed separately to the translator service, which converts it between
 * SaveSettingsType and NhSaveSettingsType, the pair mapped by NhSaveSettingsTypeTranslator.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    public class NhSaveSettingsTranslator : EntityMapperTranslator<NhSaveSettings, SaveSettings>
    {
        #region [Methods protected]
        /// <summary>
        /// The three states are translated in the order Alarm, NoAlarm, PreAlarm. The first failure
        /// stops the rest and is rethrown as CommunicationTranslatorException.
        /// </summary>
        protected override SaveSettings BusinessToService(IEntityTranslatorService service, NhSaveSettings value)
        {
            try
            {
                return new SaveSettings()
                {
                    Alarm = service.Translate<SaveSettingsType>(value.Alarm),
                    NoAlarm = service.Translate<SaveSettingsType>(value.NoAlarm),
                    PreAlarm = service.Translate<SaveSettingsType>(value.PreAlarm)
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSaveSettings)), ex);
            }
        }
        /// <summary>
        /// Inbound counterpart: each service-side state is turned back into NhSaveSettingsType, and
        /// errors are wrapped the same way.
        /// </summary>
        protected override NhSaveSettings ServiceToBusiness(IEntityTranslatorService service, SaveSettings value)
        {
            try
            {
                return new NhSaveSettings()
                {
                    Alarm = service.Translate<NhSaveSettingsType>(value.Alarm),
                    NoAlarm = service.Translate<NhSaveSettingsType>(value.NoAlarm),
                    PreAlarm = service.Translate<NhSaveSettingsType>(value.PreAlarm)
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SaveSettings)), ex);
            }
        }
        #endregion
    }
}
