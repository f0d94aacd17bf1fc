using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// Implements the <see cref="NhCommunicationSettings"/> and <see cref="CommunicationSettingsType"/> translator.
    /// </summary>
    /// <seealso cref="EntityTranslatorFactory"/>
    public class NhCommunicationSettingsTranslator : EntityMapperTranslator<NhCommunicationSettings, CommunicationSettingsType>
    {
        /// <summary>
        /// Business to Service data model translation helper.
        /// </summary>
        /// <param name="service">Method used for translation</param>
        /// <param name="value">Source</param>
        /// <returns>translated data model</returns>
        protected override CommunicationSettingsType BusinessToService(IEntityTranslatorService service, NhCommunicationSettings value)
        {
            // Only the RS485 settings are treated as optional; the TCP settings are always handed
            // to the service, null or not.
            try
            {
                // A missing RS485 block stays null, while a missing TCP block is left to the TCP
                // translator to handle.
                return new CommunicationSettingsType
                {
                    RS485Settings = value.Rs485Settings == null ? null : service.Translate<RS485SettingsType>(value.Rs485Settings),
                    TcpSettings = service.Translate<TcpSettingsType>(value.TcpSettings)
                };
            }
            catch (Exception ex)
            {
                // The message names the business type; errors from the RS485 or TCP translation
                // sit inside this one.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCommunicationSettings)}", ex);
            }
        }

        /// <summary>
        /// Service to Business data model translation helper.
        /// </summary>
        /// <param name="service">Method used for translation</param>
        /// <param name="value">Source</param>
        /// <returns>translated data model</returns>
        protected override NhCommunicationSettings ServiceToBusiness(IEntityTranslatorService service, CommunicationSettingsType value)
        {
            // The same asymmetry applies here: RS485 may be absent, and TCP is always translated.
            try
            {
                // The shape matches BusinessToService, so a round trip keeps a null RS485 block as
                // null.
                return new NhCommunicationSettings()
                {
                    Rs485Settings = value.RS485Settings == null ? null : service.Translate<NhRs485Settings>(value.RS485Settings),
                    TcpSettings = service.Translate<NhTcpSettings>(value.TcpSettings)
                };
            }
            catch (Exception ex)
            {
                // The message names the service type that could not be converted.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CommunicationSettingsType)}", ex);
            }
        }
    }
}
