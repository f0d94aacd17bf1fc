/*
 * Translates analog outputs between the business entity and the service type. The target type of
 * Item is chosen from the runtime type of the source Item, current or voltage, and Offset and
 * Scaling are copied unchanged in both directions. A source Item of any other type, including
 * null, leads to a "No choice" exception raised inside the try. That exception therefore reaches
 * callers wrapped in a "Cannot translate" CommunicationTranslatorException, like every other
 * failure.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhAnalogOutputTranslator : EntityMapperTranslator<NhAnalogOutput, AnalogOutputType>
    {
        protected override AnalogOutputType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhAnalogOutput value)
        {
            try
            {
                // Current is tested before voltage, and only the matched branch's Translate call
                // runs, so the Item type on the result mirrors the source.
                if (value.Item is NhOutputCurrent)
                {
                    // Offset and Scaling are copied as plain values, so an Offset of 4 arrives as
                    // 4 with no conversion.
                    return new AnalogOutputType()
                    {
                        Item = service.Translate<OutputCurrentType>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling
                    };
                }
                else if (value.Item is NhOutputVoltage)
                {
                    return new AnalogOutputType()
                    {
                        Item = service.Translate<OutputVoltageType>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling
                    };
                }

                throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhAnalogOutput)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAnalogOutput)}", ex);
            }
        }

        protected override NhAnalogOutput ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, AnalogOutputType value)
        {
            try
            {
                // Inbound, the same two-way split is made on the service item types, and the
                // result carries the translated Item with Offset and Scaling unchanged.
                if (value.Item is OutputCurrentType)
                {
                    return new NhAnalogOutput
                    {
                        Item = service.Translate<NhOutputCurrent>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                    };
                }
                else if (value.Item is OutputVoltageType)
                {
                    return new NhAnalogOutput
                    {
                        Item = service.Translate<NhOutputVoltage>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                    };
                }

                // This is caught by the handler below, so the "No choice" message appears only as
                // the inner exception of the "Cannot translate" error.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(AnalogOutputType)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AnalogOutputType)}", ex);
            }
        }
    }
}
