/*
 * Translates input configuration details between business and service forms. The details object is
 * a wrapper whose Item holds either a digital or an analog input configuration. Each direction
 * checks the runtime type of Item, has the service translate it into the counterpart type and
 * wraps the result in a new details object. Any other Item, null included, makes the translation
 * fail.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    /// <summary>
    /// translates input config.
    /// </summary>
    public class NhInputConfigDetailsTranslator : EntityMapperTranslator<NhInputConfigDetails, InputConfigDetailsXmlType>
    {
        protected override InputConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhInputConfigDetails value)
        {
            try
            {
                // Digital is tested before analog. The first match returns at once, so only one
                // branch ever builds the result.
                if (value.Item is NhDigitalInputConfig)
                {
                    return new InputConfigDetailsXmlType { Item = service.Translate<DigitalInputConfigType>(value.Item) };
                }
                if (value.Item is NhAnalogInputConfig)
                {
                    return new InputConfigDetailsXmlType { Item = service.Translate<AnalogInputConfigType>(value.Item) };
                }
                // The handler below catches this, so the caller receives it as the inner exception
                // of a "Cannot translate" exception.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhInputConfigDetails)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputConfigDetails)}", ex);
            }
        }

        protected override NhInputConfigDetails ServiceToBusiness(IEntityTranslatorService service, InputConfigDetailsXmlType value)
        {
            try
            {
                // The cast hands the service the concrete schema type that was just tested.
                if (value.Item is DigitalInputConfigType)
                {
                    return new NhInputConfigDetails { Item = service.Translate<NhDigitalInputConfig>((DigitalInputConfigType)value.Item) };
                }
                if (value.Item is AnalogInputConfigType)
                {
                    return new NhInputConfigDetails { Item = service.Translate<NhAnalogInputConfig>((AnalogInputConfigType)value.Item) };
                }
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(InputConfigDetailsXmlType)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputConfigDetailsXmlType)}", ex);
            }
        }
    }
}
