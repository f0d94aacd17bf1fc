using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// Translator calss. Translate business object CommunicationSettingsType and service object CommunicationSettings.
    /// </summary>
    public class NhCommunicationSettingsTranslator : EntityMapperTranslator<NhCommunicationSettings, CommunicationSettingsType>
    {
        /// <summary>
        /// Entity translation from a business object.
        /// </summary>
        /// <param name="service">Entity translator service.</param>
        /// <param name="value">Object to be translated.</param>
        /// <returns>Translated object.</returns>
        protected override CommunicationSettingsType BusinessToService(IEntityTranslatorService service, NhCommunicationSettings value)
        {
            // RS485 settings are optional and stay null when absent. TCP settings are always
            // passed to the translator service, so how a null value is handled depends on that
            // service.
            try
            {
                //V1.2 = LA V1.6
                return new CommunicationSettingsType
                {
                    RS485Settings = value.Rs485Settings == null ? null : service.Translate<RS485SettingsType>(value.Rs485Settings),
                    TcpSettings = service.Translate<TcpSettingsType>(value.TcpSettings)
                };
            }
            catch (Exception e)
            {
                // Nested translation failures surface here as a translation exception that wraps
                // the original.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCommunicationSettings)}", e);
            }
        }

        /// <summary>
        /// Entity translation from a service object.
        /// </summary>
        /// <param name="service">Entity translator service.</param>
        /// <param name="value">Object to be translated.</param>
        /// <returns>Translated object.</returns>
        protected override NhCommunicationSettings ServiceToBusiness(IEntityTranslatorService service, CommunicationSettingsType value)
        {
            // The null handling mirrors the outgoing direction: RS485 is checked for null, TCP is
            // not.
            try
            {
                return new NhCommunicationSettings
                {
                    Rs485Settings = value.RS485Settings == null?null:service.Translate<NhRs485Settings>(value.RS485Settings),
                    TcpSettings = service.Translate<NhTcpSettings>(value.TcpSettings)
                };
            }
            catch (Exception e)
            {
                // The exception is reported under the message type name.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CommunicationSettingsType)}", e);
            }
        }
    }
}
