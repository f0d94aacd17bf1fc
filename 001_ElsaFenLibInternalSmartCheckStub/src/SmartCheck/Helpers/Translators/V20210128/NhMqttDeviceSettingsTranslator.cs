/*
 * Copies MQTT client credentials (client id, user name and password) field by field between the
 * business entity and the service type, in both directions. No nested translation is involved, so
 * the service argument is not used. Any failure is rewrapped as a CommunicationTranslatorException
 * naming the source type; a null value, for example, ends up there after the property read throws.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhMqttDeviceSettingsTranslator : EntityMapperTranslator<NhMqttDeviceSettings, MQTTDeviceType>
    {
        /// <summary>
        /// The strings are assigned as they are, with no trimming, validation or defaulting, so
        /// null members stay null.
        /// </summary>
        protected override MQTTDeviceType BusinessToService(IEntityTranslatorService service, NhMqttDeviceSettings value)
        {
            try
            {
                return new MQTTDeviceType()
                {
                    ClientId = value.ClientId,
                    Password = value.Password,
                    UserName = value.UserName
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMqttDeviceSettings)), ex);
            }
        }

        /// <summary>
        /// The reverse direction copies the same three fields unchanged.
        /// </summary>
        protected override NhMqttDeviceSettings ServiceToBusiness(IEntityTranslatorService service, MQTTDeviceType value)
        {
            try
            {
                return new NhMqttDeviceSettings()
                {
                    ClientId = value.ClientId,
                    Password = value.Password,
                    UserName = value.UserName
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MQTTDeviceType)), ex);
            }
        }
    }
}
