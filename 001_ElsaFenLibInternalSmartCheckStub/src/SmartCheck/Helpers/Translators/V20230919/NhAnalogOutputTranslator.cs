/*
 * Converts an analog output setting between the business entity NhAnalogOutput and the service
 * type AnalogOutputType, in both directions. Its nested Item is either a current output or a
 * voltage output. The runtime type of Item picks the branch, and the service passed in translates
 * that nested object. Offset and Scaling are copied directly. Any failure is rethrown as a
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

    public class NhAnalogOutputTranslator : EntityMapperTranslator<NhAnalogOutput, AnalogOutputType>
    {
        protected override AnalogOutputType BusinessToService(IEntityTranslatorService service, NhAnalogOutput value)
        {
            try
            {
                // The is checks pick the branch from the runtime type of Item. A null Item matches
                // neither check and falls through to the throw. Every branch copies Offset and
                // Scaling unchanged.
                if (value.Item is NhOutputCurrent)
                {
                    return new AnalogOutputType
                    {
                        Item = service.Translate<OutputCurrentType>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling
                    };
                }

                if (value.Item is NhOutputVoltage)
                {
                    return new AnalogOutputType
                    {
                        Item = service.Translate<OutputVoltageType>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling
                    };
                }

                // This throw sits inside the try, so the catch below wraps it again. Callers see
                // the "Cannot translate" message, with this no-choice exception as the inner
                // exception.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhAnalogOutput)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAnalogOutput)}", ex);
            }
        }

        protected override NhAnalogOutput ServiceToBusiness(IEntityTranslatorService service, AnalogOutputType value)
        {
            try
            {
                // This mirrors BusinessToService. The service-side Item type decides whether the
                // nested item becomes NhOutputCurrent or NhOutputVoltage, and an unrecognised or
                // null Item reaches the throw.
                if (value.Item is OutputCurrentType)
                {
                    return new NhAnalogOutput
                    {
                        Item = service.Translate<NhOutputCurrent>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling
                    };
                }

                if (value.Item is OutputVoltageType)
                {
                    return new NhAnalogOutput
                    {
                        Item = service.Translate<NhOutputVoltage>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling
                    };
                }

                throw new CommunicationTranslatorException($"No choice for translator: {typeof(AnalogOutputType)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AnalogOutputType)}", ex);
            }
        }
    }
}
