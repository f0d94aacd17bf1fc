/*
 * Maps input configuration details whose Item holds either a digital or an analog input
 * configuration. The target type is picked from the runtime type of Item, and the conversion of
 * the item itself is handed to the translator service. The outer object is rebuilt around the
 * translated item, so choosing between digital and analog is the only logic here. An item of any
 * other kind is rejected, and so is a null item. Every failure reaches the caller as a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    /// <summary>
    /// Translator for type ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputConfigDetails and 
    /// ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919.InputConfigDetailsXmlType
    /// </summary> 
    public class NhInputConfigDetailsTranslator : EntityMapperTranslator<NhInputConfigDetails, InputConfigDetailsXmlType>
    {
        /// <summary>
        /// Translator business to service entity
        /// </summary>
        protected override InputConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhInputConfigDetails value)
        {
            try
            {
                // The is test is false for a null Item, so a missing item skips both branches and
                // ends in the rejection branch instead of reaching the service.
                if (value.Item is NhDigitalInputConfig)
                {
                    return new InputConfigDetailsXmlType()
                    {
                        Item = service.Translate<DigitalInputConfigType>(value.Item)
                    };
                }
                else if (value.Item is NhAnalogInputConfig)
                {
                    return new InputConfigDetailsXmlType()
                    {
                        Item = service.Translate<AnalogInputConfigType>(value.Item)
                    };
                }
                else
                {
                    // This throw is inside the try, so the catch below wraps it. The caller sees a
                    // "Cannot translate" exception whose inner exception carries this "No choice"
                    // message.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhInputConfigDetails)}");
                }
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputConfigDetails)}", e);
            }
        }

        /// <summary>
        /// Translator service to business entity
        /// </summary>
        protected override NhInputConfigDetails ServiceToBusiness(IEntityTranslatorService service, InputConfigDetailsXmlType value)
        {
            try
            {
                // The same dispatch runs in reverse, testing the generated service types. A null
                // Item again falls through to the rejection branch.
                if (value.Item is DigitalInputConfigType)
                {
                    return new NhInputConfigDetails()
                    {
                        Item = service.Translate<NhDigitalInputConfig>(value.Item)
                    };
                }
                else if (value.Item is AnalogInputConfigType)
                {
                    return new NhInputConfigDetails()
                    {
                        Item = service.Translate<NhAnalogInputConfig>(value.Item)
                    };
                }
                else
                {
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(InputConfigDetailsXmlType)}");
                }
            }
            catch (Exception e)
            {
                // The source is wrapped whether it was the rejection above or an exception from
                // the service's translation of the item.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputConfigDetailsXmlType)}", e);
            }
        }
    }
}
