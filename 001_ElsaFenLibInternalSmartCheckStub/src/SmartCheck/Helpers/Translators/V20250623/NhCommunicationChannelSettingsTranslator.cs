/*
 * Translates communication channel settings, which here hold only the optional cloud settings
 * object, between the business entity and the service type. The cloud settings are delegated to
 * the translator service under the matching type pair. A null stays null in both directions, so an
 * object without cloud settings round-trips without one.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// A translator implementation for translating between <see cref="NhCommunicationChannelSettings"/> and <see cref="CommunicationChannelSettingsType"/>
    /// </summary>
    public class NhCommunicationChannelSettingsTranslator : EntityMapperTranslator<NhCommunicationChannelSettings, CommunicationChannelSettingsType>
    {
        /// <inheritdoc/>
        protected override CommunicationChannelSettingsType BusinessToService(IEntityTranslatorService service, NhCommunicationChannelSettings value)
        {
            try
            {
                // The null check keeps an absent cloud settings object from being passed to the
                // service, so the output property is simply null.
                return new CommunicationChannelSettingsType()
                {
                    GarritixCloudSettings = (value.GarritixCloudSettings != null ? service.Translate<GarritixCloudSettingsType>(value.GarritixCloudSettings) : null)
                };
            }
            catch (Exception exception)
            {
                // Failures in the nested cloud settings translation are caught here as well, and
                // are reported under the channel settings type with the original as the inner
                // exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCommunicationChannelSettings)}", exception);
            }
        }

        /// <inheritdoc/>
        protected override NhCommunicationChannelSettings ServiceToBusiness(IEntityTranslatorService service, CommunicationChannelSettingsType value)
        {
            try
            {
                // Same optional rule in reverse: the service object's cloud settings are
                // translated only when set.
                return new NhCommunicationChannelSettings()
                {
                    GarritixCloudSettings = value.GarritixCloudSettings != null ? service.Translate<NhGarritixCloudSettings>(value.GarritixCloudSettings) : null
                };
            }
            catch (Exception exception)
            {
                // The wrapper names the service type and keeps the original exception as its inner
                // exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CommunicationChannelSettingsType)}", exception);
            }
        }
    }
}
