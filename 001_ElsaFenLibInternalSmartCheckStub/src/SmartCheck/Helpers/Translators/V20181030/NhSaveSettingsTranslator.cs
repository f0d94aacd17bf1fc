/*
 * Converts the save settings group between the business entity and the contract type. It holds
 * three entries, Alarm, NoAlarm and PreAlarm. Each entry is handed to the shared translation
 * service, whose types match NhSaveSettingsTypeTranslator, which handles the content that depends
 * on the choice. Any failure, nested ones included, is wrapped in
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhSaveSettingsTranslator : EntityMapperTranslator<NhSaveSettings, SaveSettings>
    {
        #region Protected methods

        protected override SaveSettings BusinessToService(IEntityTranslatorService service, NhSaveSettings value)
        {
            try
            {
                // Unlike the connector and output translators, this code does not check any entry
                // for null before the service call, so the service's handling of a null entry
                // decides the result.
                return new SaveSettings
                {
                    Alarm = service.Translate<SaveSettingsType>(value.Alarm),
                    NoAlarm = service.Translate<SaveSettingsType>(value.NoAlarm),
                    PreAlarm = service.Translate<SaveSettingsType>(value.PreAlarm)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSaveSettings)}", ex);
            }
        }

        protected override NhSaveSettings ServiceToBusiness(IEntityTranslatorService service,
                                                            SaveSettings value)
        {
            try
            {
                // Same three calls in reverse; an entry that fails its own translation stops the
                // whole group.
                return new NhSaveSettings
                {
                    Alarm = service.Translate<NhSaveSettingsType>(value.Alarm),
                    NoAlarm = service.Translate<NhSaveSettingsType>(value.NoAlarm),
                    PreAlarm = service.Translate<NhSaveSettingsType>(value.PreAlarm)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SaveSettings)}", ex);
            }
        }

        #endregion // Protected methods
    }
}
