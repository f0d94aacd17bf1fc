/*
 * Translates device communication settings between the business entity and the service type. Both
 * members are delegated to the translator service: the RS485 settings are optional, while the TCP
 * settings are translated without a null check. The business property spelled Rs485Settings maps
 * to the service property RS485Settings.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// A translator implementation for translating between <see cref="NhCommunicationSettings"/> and <see cref="CommunicationSettingsType"/>
    /// </summary>
    public class NhCommunicationSettingsTranslator : EntityMapperTranslator<NhCommunicationSettings, CommunicationSettingsType>
    {
        /// <inheritdoc/>
        protected override CommunicationSettingsType BusinessToService(IEntityTranslatorService service, NhCommunicationSettings value)
        {
            try
            {
                // Only RS485 is guarded, so a missing RS485 block gives null. TcpSettings is
                // always passed to the service, and how a null is handled there is up to the
                // service. Any exception it throws is wrapped below.
                return new CommunicationSettingsType
                {
                    RS485Settings = (value.Rs485Settings != null ? service.Translate<RS485SettingsType>(value.Rs485Settings) : null),
                    TcpSettings = service.Translate<TcpSettingsType>(value.TcpSettings)
                };
            }
            catch (Exception exception)
            {
                // The verbatim prefix changes nothing here because the text has no escapes; the
                // message matches the other translators' format.
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(NhCommunicationSettings)}", exception);
            }
        }

        /// <inheritdoc/>
        protected override NhCommunicationSettings ServiceToBusiness(IEntityTranslatorService service, CommunicationSettingsType value)
        {
            try
            {
                // The same asymmetry applies in this direction: RS485 is translated only when
                // present, while TCP settings are always handed to the service.
                return new NhCommunicationSettings
                {
                    Rs485Settings = value.RS485Settings != null ? service.Translate<NhRs485Settings>(value.RS485Settings) : null,
                    TcpSettings = service.Translate<NhTcpSettings>(value.TcpSettings)
                };
            }
            catch (Exception exception)
            {
                // The message names the service type and keeps the original exception, including
                // any from the nested RS485 or TCP translation.
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(CommunicationSettingsType)}", exception);
            }
        }
    }
}
