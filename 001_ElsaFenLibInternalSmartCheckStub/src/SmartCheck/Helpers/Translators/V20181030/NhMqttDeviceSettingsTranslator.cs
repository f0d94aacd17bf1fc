/*
 * Converts MQTT client credentials in both directions by copying the client id, user name and
 * password unchanged, with no conversion. Failures such as a null input are rethrown as a
 * CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

    public class NhMqttDeviceSettingsTranslator : EntityMapperTranslator<NhMqttDeviceSettings, MQTTDeviceType>
    {
        protected override MQTTDeviceType BusinessToService(IEntityTranslatorService service, NhMqttDeviceSettings value)
        {
            try
            {
                // Null strings pass through as null, and the password is copied exactly as given
                // in both directions.
                var instance = new MQTTDeviceType
                {
                    ClientId = value.ClientId,
                    Password = value.Password,
                    UserName = value.UserName,
                };

                return instance;
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMqttDeviceSettings)), ex);
            }
        }

        protected override NhMqttDeviceSettings ServiceToBusiness(IEntityTranslatorService service, MQTTDeviceType value)
        {
            try
            {
                var instance = new NhMqttDeviceSettings
                {
                    ClientId = value.ClientId,
                    Password = value.Password,
                    UserName = value.UserName,
                };

                return instance;
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MQTTDeviceType)), ex);
            }
        }
    }
}
