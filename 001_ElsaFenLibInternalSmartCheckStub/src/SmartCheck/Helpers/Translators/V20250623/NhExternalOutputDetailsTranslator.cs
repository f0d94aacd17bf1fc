/*
 * Maps the polymorphic details payload of an external output between the business entity and the
 * versioned XML service type, in both directions. Each direction tests the runtime type of Item
 * against five output kinds (Mitsubishi, email, OPC UA, MQTT, GarritixCloud). It hands the item to
 * the translator service for the matching concrete type and wraps the result in a new container.
 * An item of none of these types ends in a CommunicationTranslatorException, except a null
 * business item, which yields null.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhExternalOutputDetailsTranslator : EntityMapperTranslator<NhExternalOutputDetails, ExternalOutputDetailsXmlType>
    {
        /// <summary>
        /// Returns on the first type test that matches. The XML container's Item is typed object,
        /// so the translated value is stored there without any shared interface.
        /// </summary>
        protected override ExternalOutputDetailsXmlType BusinessToService(
          IEntityTranslatorService service,
          NhExternalOutputDetails value)
        {
            try
            {
                // A details object without an item translates to no container at all rather than
                // an empty one, so the caller's XML receives null for the whole details element.
                if (value.Item == null)
                    return (ExternalOutputDetailsXmlType)null;
                // Each concrete business type maps to exactly one XML type: NhMitsubishiOutputType
                // becomes MitsubishiOutputType, and the next four branches pair the email, OPC UA,
                // MQTT and GarritixCloud types the same way.
                if (value.Item is NhMitsubishiOutputType)
                    return new ExternalOutputDetailsXmlType()
                    {
                        Item = (object)value.Item == null ? (object)null : (object)service.Translate<MitsubishiOutputType>(value.Item)
                    };
                if (value.Item is NhEmailOutput)
                    return new ExternalOutputDetailsXmlType()
                    {
                        Item = (object)value.Item == null ? (object)null : (object)service.Translate<EmailOutputType>(value.Item)
                    };
                if (value.Item is NhOpcUaOutput)
                    return new ExternalOutputDetailsXmlType()
                    {
                        Item = (object)value.Item == null ? (object)null : (object)service.Translate<OPCUAOutputType>(value.Item)
                    };
                if (value.Item is NhMqttOutput)
                    return new ExternalOutputDetailsXmlType()
                    {
                        Item = (object)value.Item == null ? (object)null : (object)service.Translate<MQTTOutputType>(value.Item)
                    };
                if (value.Item is NhGarritixCloudOutput)
                    return new ExternalOutputDetailsXmlType()
                    {
                        Item = (object)value.Item == null ? (object)null : (object)service.Translate<GarritixCloudOutputType>(value.Item)
                    };
                // Reached for a non-null item of none of the five types. This throw is caught by
                // the handler below and rewrapped, so the caller sees it as the inner exception of
                // an identically worded one.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhExternalOutputDetails)));
            }
            catch (Exception ex)
            {
                // Any failure, including one raised by a nested Translate call, leaves this method
                // as a CommunicationTranslatorException naming the business type, with the
                // original kept as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhExternalOutputDetails)), ex);
            }
        }

        /// <summary>
        /// Unlike the other direction, there is no early null return. A container whose Item is
        /// null matches no type test and ends in the translation exception, and a null container
        /// fails on the first access and is wrapped the same way.
        /// </summary>
        protected override NhExternalOutputDetails ServiceToBusiness(
          IEntityTranslatorService service,
          ExternalOutputDetailsXmlType value)
        {
            try
            {
                // The XML item type decides which business type is requested. The result is cast
                // to INhExternalOutputDetails, so a translated value outside that interface fails
                // the cast and is wrapped below.
                if (value.Item is MitsubishiOutputType)
                    return new NhExternalOutputDetails()
                    {
                        Item = (object)(value.Item == null ? (INhExternalOutputDetails)null : (INhExternalOutputDetails)service.Translate<NhMitsubishiOutputType>(value.Item))
                    };
                if (value.Item is EmailOutputType)
                    return new NhExternalOutputDetails()
                    {
                        Item = (object)(value.Item == null ? (INhExternalOutputDetails)null : (INhExternalOutputDetails)service.Translate<NhEmailOutput>(value.Item))
                    };
                if (value.Item is OPCUAOutputType)
                    return new NhExternalOutputDetails()
                    {
                        Item = (object)(value.Item == null ? (INhExternalOutputDetails)null : (INhExternalOutputDetails)service.Translate<NhOpcUaOutput>(value.Item))
                    };
                if (value.Item is MQTTOutputType)
                    return new NhExternalOutputDetails()
                    {
                        Item = (object)(value.Item == null ? (INhExternalOutputDetails)null : (INhExternalOutputDetails)service.Translate<NhMqttOutput>(value.Item))
                    };
                if (value.Item is GarritixCloudOutputType)
                    return new NhExternalOutputDetails()
                    {
                        Item = (object)(value.Item == null ? (INhExternalOutputDetails)null : (INhExternalOutputDetails)service.Translate<NhGarritixCloudOutput>(value.Item))
                    };
                // Also reached for a null Item. Like the business-side throw, it is rewrapped by
                // the catch below.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ExternalOutputDetailsXmlType)));
            }
            catch (Exception ex)
            {
                // The wrapped message names the XML type, which tells failures in this direction
                // apart from those in BusinessToService.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ExternalOutputDetailsXmlType)), ex);
            }
        }
    }
}
