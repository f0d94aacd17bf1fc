/*
 * Copies MQTT client credentials (client id, user name and password) one to one between the
 * business settings object and the service MQTTDeviceType, with no conversion or validation in
 * either direction. No nested translation happens, so the translator service argument goes unused.
 * A failure, such as reading properties from a null input, is wrapped in a
 * CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhMqttDeviceSettingsTranslator : EntityMapperTranslator<NhMqttDeviceSettings, MQTTDeviceType>
    {
        protected override MQTTDeviceType BusinessToService(IEntityTranslatorService service, NhMqttDeviceSettings value)
        {
            try
            {
                MQTTDeviceType retVal;
                retVal = new MQTTDeviceType();
                {
                    // Values are assigned exactly as they are, so a null or empty field on one
                    // side stays null or empty on the other. A member added to either type needs a
                    // matching line in both methods.
                    retVal.ClientId = value.ClientId;
                    retVal.Password = value.Password;
                    retVal.UserName = value.UserName;
                }
                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMqttDeviceSettings)), ex);
            }
        }

        protected override NhMqttDeviceSettings ServiceToBusiness(IEntityTranslatorService service, MQTTDeviceType value)
        {
            try
            {
                NhMqttDeviceSettings retVal;
                retVal = new NhMqttDeviceSettings();
                {
                    retVal.ClientId = value.ClientId;
                    retVal.Password = value.Password;
                    retVal.UserName = value.UserName;
                }
                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MQTTDeviceType)), ex);
            }
        }
    }
}
