/*
 * Translates device communication settings, an optional RS-485 part and a TCP part, between the
 * business entity and the version 20150930 service type. Each part is delegated to its own
 * translator through the shared service. Only the RS-485 part is checked for null before
 * delegation.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    public class NhCommunicationSettingsTranslator : EntityMapperTranslator<NhCommunicationSettings, CommunicationSettingsType>
    {
        protected override CommunicationSettingsType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhCommunicationSettings value)
        {
            try
            {
                // A missing RS-485 configuration stays null on the service side instead of being
                // passed to the translator service. TCP settings are handed to service.Translate
                // on every call, null or not.
                return new CommunicationSettingsType
                {
                    RS485Settings = value.Rs485Settings == null ? null : service.Translate<RS485SettingsType>(value.Rs485Settings),
                    TcpSettings = service.Translate<TcpSettingsType>(value.TcpSettings)
                };
            }
            catch (Exception exception)
            {
                // Failures from either nested translation are wrapped here with the business type
                // in the message and the cause as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCommunicationSettings)}", exception);
            }
        }

        protected override NhCommunicationSettings ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, CommunicationSettingsType value)
        {
            try
            {
                // Same rule in reverse: a null RS485Settings gives a null Rs485Settings, while
                // TcpSettings is always delegated.
                return new NhCommunicationSettings
                {
                    Rs485Settings = value.RS485Settings == null ? null : service.Translate<NhRs485Settings>(value.RS485Settings),
                    TcpSettings = service.Translate<NhTcpSettings>(value.TcpSettings),
                };
            }
            catch (Exception exception)
            {
                // The message names CommunicationSettingsType, marking the service-to-business
                // direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CommunicationSettingsType)}", exception);
            }
        }
    }
}
