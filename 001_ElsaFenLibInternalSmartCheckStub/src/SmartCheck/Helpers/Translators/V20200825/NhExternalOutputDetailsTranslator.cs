/*
 * Converts external output details between business and service forms; their Item holds one of
 * five output kinds. Each direction checks the runtime type of Item in a fixed order, returns as
 * soon as one matches, and asks the translator service for the corresponding target type. A null
 * business Item gives a null result. An unknown type, or a null Item coming from the service side,
 * throws. Every failure leaves as a CommunicationTranslatorException naming the source type.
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
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    /// <summary>
    ///     Service and default business entity translator
    /// </summary>
    public class NhExternalOutputDetailsTranslator : EntityMapperTranslator<NhExternalOutputDetails, ExternalOutputDetailsXmlType>
    {
        /// <inheritdoc />
        protected override ExternalOutputDetailsXmlType BusinessToService(IEntityTranslatorService      service,
                                                                          NhExternalOutputDetails value)
        {
            try
            {
                // A missing output kind makes the whole details object null, rather than a details
                // object with a null Item as the device details translator produces.
                if (value.Item is null)
                {
                    return null;
                }

                // Each branch returns at once, so only the first matching type is used. The
                // service receives the original Item, and the generic argument selects the
                // generated output type.
                if (value.Item is NhMitsubishiOutputType)
                {
                    return new ExternalOutputDetailsXmlType
                           {
                               Item = value.Item == null
                                          ? null
                                          : service.Translate<MitsubishiOutputType>(value.Item)
                           };
                }

                if (value.Item is NhEmailOutput)
                {
                    return new ExternalOutputDetailsXmlType
                           {
                               Item = value.Item == null
                                          ? null
                                          : service.Translate<EmailOutputType>(value.Item)
                           };
                }

                if (value.Item is NhOpcUaOutput)
                {
                    return new ExternalOutputDetailsXmlType
                           {
                               Item = value.Item == null
                                          ? null
                                          : service.Translate<OPCUAOutputType>(value.Item)
                           };
                }

                if (value.Item is NhMqttOutput)
                {
                    return new ExternalOutputDetailsXmlType
                           {
                               Item = value.Item == null
                                          ? null
                                          : service.Translate<MQTTOutputType>(value.Item)
                           };
                }
                
                if (value.Item is NhGarritixCloudOutput)
                {
                    return new ExternalOutputDetailsXmlType
                           {
                               Item = value.Item == null
                                          ? null
                                          : service.Translate<GarritixCloudOutputType>(value.Item)
                           };
                }

                // Reached for an Item of any type not listed above. Because this is thrown inside
                // the try, the catch below wraps it again, so callers see a
                // CommunicationTranslatorException whose inner exception carries the same message.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalOutputDetails)}");
            }
            catch (Exception e)
            {
                // Wraps every failure, including errors from the nested service translations, so
                // each exception leaving this method is a CommunicationTranslatorException.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalOutputDetails)}", e);
            }
        }
        
        /// <inheritdoc />
        protected override NhExternalOutputDetails ServiceToBusiness(IEntityTranslatorService           service,
                                                                     ExternalOutputDetailsXmlType value)
        {
            // This side has no null shortcut. A null Item matches none of the type tests and ends
            // at the throw below, so the method never returns null.
            try
            {
                // The order of tests mirrors BusinessToService, and each match returns immediately
                // with the business output produced by the service.
                if (value.Item is MitsubishiOutputType)
                {
                    return new NhExternalOutputDetails
                           {
                               Item = value.Item == null
                                          ? null
                                          : service.Translate<NhMitsubishiOutputType>(value.Item)
                           };
                }

                if (value.Item is EmailOutputType)
                {
                    return new NhExternalOutputDetails
                           {
                               Item = value.Item == null
                                          ? null
                                          : service.Translate<NhEmailOutput>(value.Item)
                           };
                }
                    
                if (value.Item is OPCUAOutputType)
                {
                    return new NhExternalOutputDetails
                           {
                               Item = value.Item == null
                                          ? null
                                          : service.Translate<NhOpcUaOutput>(value.Item)
                           };
                }

                if (value.Item is MQTTOutputType)
                {
                    return new NhExternalOutputDetails
                           {
                               Item = value.Item == null
                                          ? null
                                          : service.Translate<NhMqttOutput>(value.Item)
                           };
                }
                
                if (value.Item is GarritixCloudOutputType)
                {
                    return new NhExternalOutputDetails
                           {
                               Item = value.Item == null
                                          ? null
                                          : service.Translate<NhGarritixCloudOutput>(value.Item)
                           };
                }

                // Reached for an unknown generated output type or a null Item. As in
                // BusinessToService, the catch below wraps it a second time.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalOutputDetailsXmlType)}");
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalOutputDetailsXmlType)}", e);
            }
        }
    }
}
