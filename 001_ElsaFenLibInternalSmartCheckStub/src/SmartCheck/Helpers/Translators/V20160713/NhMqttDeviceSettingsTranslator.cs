/*
 * Maps MQTT device credentials between NhMqttDeviceSettings and MQTTDeviceType by copying two
 * strings. The names are paired crosswise: UserName goes with DeviceKey and ClientId goes with
 * Organization, in both directions. A round trip therefore returns the same values.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhMqttDeviceSettingsTranslator :
        EntityMapperTranslator<NhMqttDeviceSettings, MQTTDeviceType>
    {
        protected override MQTTDeviceType BusinessToService(IEntityTranslatorService service, NhMqttDeviceSettings value)
        {
            try
            {
                // Only these two properties are copied, and the translator service is not used. A
                // null value raises NullReferenceException, which the catch wraps.
                return new MQTTDeviceType()
                {
                    DeviceKey = value.UserName,

                    Organization = value.ClientId,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}",
                    typeof (NhMqttDeviceSettings)), e);
            }
        }

        protected override NhMqttDeviceSettings ServiceToBusiness(IEntityTranslatorService service,
            MQTTDeviceType value)
        {
            try
            {
                return new NhMqttDeviceSettings()
                {
                    UserName = value.DeviceKey,

                    ClientId = value.Organization,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}",
                    typeof (MQTTDeviceType)), e);
            }
        }
    }
}
