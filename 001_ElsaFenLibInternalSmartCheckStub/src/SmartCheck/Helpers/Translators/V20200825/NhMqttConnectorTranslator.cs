/*
 * Converts an MQTT connector between the business entity and the SmartCheck V20200825 service
 * type, in both directions. The connector's three nested parts (device settings, proxy and server)
 * are handed to the translator service, so the translator registered there for each part does the
 * actual mapping. Each direction builds a fresh object and fills the same three members, so the
 * two methods must be changed together to keep a round trip complete. Any exception raised while
 * translating is wrapped in a CommunicationTranslatorException that names the source type and
 * keeps the original error as its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhMqttConnectorTranslator : EntityMapperTranslator<NhMqttConnector, MQTTConnectorType>
    {
        protected override MQTTConnectorType BusinessToService(IEntityTranslatorService service, NhMqttConnector value)
        {
            try
            {
                MQTTConnectorType retVal;
                retVal = new MQTTConnectorType();
                {
                    retVal.MQTT = service.Translate<MQTTDeviceType>(value.Mqtt);
                    // Proxy is the only member checked for null here, so a missing proxy stays
                    // null and is never passed to the translator service.
                    retVal.Proxy = value.Proxy != null ? service.Translate<ProxyType>(value.Proxy) : null;
                    retVal.Server = service.Translate<ServerType>(value.Server);
                }
                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMqttConnector)), ex);
            }
        }

        protected override NhMqttConnector ServiceToBusiness(IEntityTranslatorService service, MQTTConnectorType value)
        {
            try
            {
                NhMqttConnector retVal;
                retVal = new NhMqttConnector();
                {
                    retVal.Mqtt = service.Translate<NhMqttDeviceSettings>(value.MQTT);
                    // The proxy and server business types carry a namespace path because only the
                    // MQTT namespace is imported at the top of the file.
                    retVal.Proxy = value.Proxy != null ? service.Translate<NhBusinessEntities.BusinessEntities.Details.External.NhProxySettings>(value.Proxy) : null;
                    retVal.Server = service.Translate<NhBusinessEntities.BusinessEntities.Details.External.NhServerSettings>(value.Server);
                }
                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MQTTConnectorType)), ex);
            }
        }
    }
}
