/*
 * Converts analog input configuration between the business entity and the V20181030 service type.
 * Both directions branch on the runtime type of Item: input current, ICP or input voltage. Each
 * branch translates Item through the shared translator service and copies Offset and Scaling
 * unchanged. The optional MaxValue and MinValue move between nullable doubles and the
 * value-plus-Specified pairs of the service type. An Item of any other type, or a null Item, leads
 * to CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhAnalogInputConfigTranslator : EntityMapperTranslator<NhAnalogInputConfig, SmartCheckStub.SmartCheckV20181030.AnalogInputConfigType>
    {
        protected override SmartCheckStub.SmartCheckV20181030.AnalogInputConfigType BusinessToService(IEntityTranslatorService service, NhAnalogInputConfig value)
        {
            try
            {
                // The three branches differ only in the target type passed to Translate; Offset,
                // Scaling and the limits are copied the same way in each.
                if (value.Item is NhInputCurrent)
                {
                    // A null MaxValue is sent as 0 with MaxValueSpecified false, and 4.5 is sent
                    // as 4.5 with MaxValueSpecified true. The Specified flag, not the number,
                    // tells the receiver whether a limit exists.
                    return new SmartCheckStub.SmartCheckV20181030.AnalogInputConfigType()
                    {
                        Item = service.Translate<SmartCheckStub.SmartCheckV20181030.InputCurrentType>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValue ?? default,
                        MaxValueSpecified = value.MaxValue.HasValue,
                        MinValue = value.MinValue ?? default,
                        MinValueSpecified = value.MinValue.HasValue
                    };
                }

                if (value.Item is NhIcp)
                {
                    return new SmartCheckStub.SmartCheckV20181030.AnalogInputConfigType()
                    {
                        Item = service.Translate<SmartCheckStub.SmartCheckV20181030.IcpType>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValue ?? default,
                        MaxValueSpecified = value.MaxValue.HasValue,
                        MinValue = value.MinValue ?? default,
                        MinValueSpecified = value.MinValue.HasValue
                    };
                }

                if (value.Item is NhInputVoltage)
                {
                    return new SmartCheckStub.SmartCheckV20181030.AnalogInputConfigType()
                    {
                        Item = service.Translate<SmartCheckStub.SmartCheckV20181030.InputVoltageType>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValue ?? default,
                        MaxValueSpecified = value.MaxValue.HasValue,
                        MinValue = value.MinValue ?? default,
                        MinValueSpecified = value.MinValue.HasValue
                    };
                }
            }
            catch (Exception e)
            {
                // Wraps failures from the nested Translate calls, or from reading a null value,
                // keeping the original as InnerException.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAnalogInputConfig)}", e);
            }

            // Reached only when no branch returned. Because it lies outside the try, this
            // exception is thrown directly and not wrapped by the catch above.
            throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhAnalogInputConfig)}");
        }

        protected override NhAnalogInputConfig ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20181030.AnalogInputConfigType value)
        {
            try
            {
                if (value.Item is SmartCheckStub.SmartCheckV20181030.InputCurrentType)
                {
                    // This reverses the limit mapping. A limit whose Specified flag is false
                    // becomes null whatever its number, so MaxValue 7 with MaxValueSpecified false
                    // yields null; a set flag yields the number as a double?.
                    return new NhAnalogInputConfig()
                    {
                        Item = service.Translate<NhInputCurrent>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = !value.MaxValueSpecified ? null : (double?)value.MaxValue,
                        MinValue = !value.MinValueSpecified ? null : (double?)value.MinValue,
                    };
                }

                if (value.Item is SmartCheckStub.SmartCheckV20181030.IcpType)
                {
                    return new NhAnalogInputConfig()
                    {
                        Item = service.Translate<NhIcp>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = !value.MaxValueSpecified ? null : (double?)value.MaxValue,
                        MinValue = !value.MinValueSpecified ? null : (double?)value.MinValue,
                    };
                }

                if (value.Item is SmartCheckStub.SmartCheckV20181030.InputVoltageType)
                {
                    return new NhAnalogInputConfig()
                    {
                        Item = service.Translate<NhInputVoltage>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = !value.MaxValueSpecified ? null : (double?)value.MaxValue,
                        MinValue = !value.MinValueSpecified ? null : (double?)value.MinValue,
                    };
                }
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckStub.SmartCheckV20181030.AnalogInputConfigType)}", e);
            }

            // This is the same unwrapped no-choice failure as in BusinessToService, raised for a
            // service Item that is none of the three input types or is null.
            throw new CommunicationTranslatorException($"No choice for translator: {typeof(SmartCheckStub.SmartCheckV20181030.AnalogInputConfigType)}");
        }
    }
}
