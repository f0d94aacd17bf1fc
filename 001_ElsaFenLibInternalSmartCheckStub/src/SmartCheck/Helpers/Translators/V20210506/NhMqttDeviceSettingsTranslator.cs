/*
 * Copies MQTT device credentials (client id, user name and password) between NhMqttDeviceSettings
 * and MQTTDeviceType, with one override for each direction and no calls back into the service.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhMqttDeviceSettingsTranslator : EntityMapperTranslator<NhMqttDeviceSettings, MQTTDeviceType>
    {
        #region Methods

        protected override MQTTDeviceType BusinessToService(IEntityTranslatorService service,
            NhMqttDeviceSettings value)
        {
            try
            {
                // This is a plain field copy: the three strings are assigned unchanged, so null or
                // empty values pass through as they are.
                return new MQTTDeviceType
                {
                    ClientId = value.ClientId,
                    Password = value.Password,
                    UserName = value.UserName
                };
            }
            catch (Exception e)
            {
                // A null value makes the member access above throw, and that exception is kept as
                // the inner exception of this wrapper.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMqttDeviceSettings)}", e);
            }
        }

        protected override NhMqttDeviceSettings ServiceToBusiness(IEntityTranslatorService service,
            MQTTDeviceType value)
        {
            try
            {
                return new NhMqttDeviceSettings
                {
                    ClientId = value.ClientId,
                    Password = value.Password,
                    UserName = value.UserName
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MQTTDeviceType)}", e);
            }
        }

        #endregion
    }
}
