/*
 * Translates a device's MQTT connection settings between NhMqttDeviceSettings and MQTTDeviceType.
 * The client id, tenant id and credentials are plain copies. The nested topic set is handed to the
 * translator service, using the same NhMqttTopics and MQTTTopicsType pair that
 * NhMqttTopicsTranslator maps. Both directions build the object in a try block and rewrap any
 * failure with the name of the type being read.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// Translator for <see cref="NhMqttDeviceSettings"/>
    /// </summary>
    public class NhMqttDeviceSettingsTranslator : EntityMapperTranslator<NhMqttDeviceSettings, MQTTDeviceType>
    {
        #region Protected Method

        /// <summary>
        /// The business to service.
        /// </summary>
        /// <param name="service">
        /// The service.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// service translated from business
        /// </returns>
        protected override MQTTDeviceType BusinessToService(IEntityTranslatorService service, NhMqttDeviceSettings value)
        {
            var result = default(MQTTDeviceType);

            try
            {
                // Topics is translated only when present, so settings without a topic set go out
                // with Topics null instead of being passed to the translator service.
                result = new MQTTDeviceType
                {
                    ClientId = value.ClientId,
                    Password = value.Password,
                    TenantId = value.TenantId,
                    UserName = value.UserName,
                    Topics = value.Topics == null ? null : service.Translate<MQTTTopicsType>(value.Topics)
                };
            }
            catch (Exception exception)
            {
                // An exception from the nested Topics translation is also caught here and wrapped
                // again. The outer message names NhMqttDeviceSettings, and the topic failure sits
                // in the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMqttDeviceSettings)), exception);
            }

            return result;
        }

        /// <summary>
        /// The service to business.
        /// </summary>
        /// <param name="service">
        /// The service.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// business translated from service
        /// </returns>
        protected override NhMqttDeviceSettings ServiceToBusiness(IEntityTranslatorService service, MQTTDeviceType value)
        {
            var result = default(NhMqttDeviceSettings);

            try
            {
                // Password is copied as it arrives, with no change of form, and the same null
                // check on Topics applies in this direction.
                result = new NhMqttDeviceSettings
                {
                    ClientId = value.ClientId,
                    Password = value.Password,
                    TenantId = value.TenantId,
                    UserName = value.UserName,
                    Topics = value.Topics == null ? null : service.Translate<NhMqttTopics>(value.Topics)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MQTTDeviceType)), exception);
            }

            return result;
        }
        #endregion
    }
}
