/*
 * Maps MQTT device settings between business and service-contract form. The credentials and
 * identifiers are copied field by field, and only the optional topic set goes to the translator
 * service. Both directions wrap any exception in a CommunicationTranslatorException that names the
 * source type and keeps the original as its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using JetBrains.Annotations;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhMqttDeviceSettingsTranslator
        : EntityMapperTranslator<NhMqttDeviceSettings, MQTTDeviceType>
    {
        protected override MQTTDeviceType BusinessToService([NotNull] IEntityTranslatorService service, NhMqttDeviceSettings value)
        {
            try
            {
                // ClientId, Password, TenantId and UserName are assigned as they are, with no
                // checks. Topics is guarded, so a null topic set stays null instead of going to
                // the service.
                return new MQTTDeviceType
                {
                    ClientId = value.ClientId,
                    Password = value.Password,
                    TenantId = value.TenantId,
                    UserName = value.UserName,
                    Topics = value.Topics == null ? null : service.Translate<MQTTTopicsType>(value.Topics)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMqttDeviceSettings)}", ex);
            }
        }

        protected override NhMqttDeviceSettings ServiceToBusiness([NotNull] IEntityTranslatorService service, MQTTDeviceType value)
        {
            try
            {
                // The same rules apply in reverse: the four plain fields copy straight across. The
                // nested NhMqttTopics translation runs only when Topics is not null.
                return new NhMqttDeviceSettings
                {
                    ClientId = value.ClientId,
                    Password = value.Password,
                    TenantId = value.TenantId,
                    UserName = value.UserName,
                    Topics = value.Topics == null ? null : service.Translate<NhMqttTopics>(value.Topics)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MQTTDeviceType)}", ex);
            }
        }
    }
}
