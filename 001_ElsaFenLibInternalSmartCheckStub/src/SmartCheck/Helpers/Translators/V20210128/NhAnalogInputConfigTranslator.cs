/*
 * Translates analog input configurations between the business entity and the service type. The
 * target type of Item is chosen from the runtime type of the source Item, which can be current
 * input, ICP or voltage input. Offset, Scaling and DefaultFilter are copied directly. The optional
 * MaxValue and MinValue are converted between nullable values and the value-plus-Specified flag
 * pairs of the service type, so an absent bound survives the round trip. Exceptions while building
 * the result become "Cannot translate" errors, but an Item matching none of the three kinds,
 * including null, reaches a "No choice" exception thrown after the try block.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhAnalogInputConfigTranslator : EntityMapperTranslator<NhAnalogInputConfig, AnalogInputConfigType>
    {
        protected override AnalogInputConfigType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhAnalogInputConfig value)
        {
            try
            {
                // The checks run in the order current, ICP, voltage, and the first match returns.
                // A null Item matches none of them.
                if (value.Item is NhInputCurrent)
                {
                    return new AnalogInputConfigType()
                    {
                        Item = service.Translate<InputCurrentType>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValue.GetValueOrDefault(),
                        MaxValueSpecified = value.MaxValue.HasValue,
                        MinValue = value.MinValue.GetValueOrDefault(),
                        MinValueSpecified = value.MinValue.HasValue,
                        DefaultFilter = value.DefaultFilter
                    };
                }
                else if(value.Item is NhIcp)
                {
                    // This branch is identical to the current branch except for the Translate
                    // target, so a change to the copied properties must be made in all three
                    // branches.
                    return new AnalogInputConfigType()
                    {
                        Item = service.Translate<IcpType>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValue.GetValueOrDefault(),
                        MaxValueSpecified = value.MaxValue.HasValue,
                        MinValue = value.MinValue.GetValueOrDefault(),
                        MinValueSpecified = value.MinValue.HasValue,
                        DefaultFilter = value.DefaultFilter
                    };
                }
                else if(value.Item is NhInputVoltage)
                {
                    return new AnalogInputConfigType()
                    {
                        Item = service.Translate<InputVoltageType>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValue.GetValueOrDefault(),
                        MaxValueSpecified = value.MaxValue.HasValue,
                        MinValue = value.MinValue.GetValueOrDefault(),
                        MinValueSpecified = value.MinValue.HasValue,
                        DefaultFilter = value.DefaultFilter
                    };
                }
            }
            catch (Exception ex)
            {
                // This catch wraps only exceptions raised while building one of the three results.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAnalogInputConfig)}", ex);
            }

            // This line is reached only when no branch returned. Because it is outside the try, it
            // is not wrapped, unlike the same case in the output translators, so callers see the
            // "No choice" message directly.
            throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhAnalogInputConfig)}");
        }

        protected override NhAnalogInputConfig ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, AnalogInputConfigType value)
        {
            try
            {
                if (value.Item is InputCurrentType)
                {
                    // When MaxValueSpecified or MinValueSpecified is false, the bound becomes null
                    // whatever number the service object holds. For example, a MaxValue of 5 with
                    // its flag false yields null, while a true flag keeps the 5.
                    return new NhAnalogInputConfig()
                    {
                        Item = service.Translate<NhInputCurrent>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValueSpecified ? (double?)value.MaxValue : null,
                        MinValue = value.MinValueSpecified ? (double?)value.MinValue : null,
                        DefaultFilter = value.DefaultFilter
                    };
                }
                else if (value.Item is IcpType)
                {
                    // Apart from the Translate target, the ICP and voltage branches copy the same
                    // properties in the same way as the current branch.
                    return new NhAnalogInputConfig()
                    {
                        Item = service.Translate<NhIcp>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValueSpecified ? (double?)value.MaxValue : null,
                        MinValue = value.MinValueSpecified ? (double?)value.MinValue : null,
                        DefaultFilter = value.DefaultFilter
                    };
                }
                else if (value.Item is InputVoltageType)
                {
                    return new NhAnalogInputConfig()
                    {
                        Item = service.Translate<NhInputVoltage>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValueSpecified ? (double?)value.MaxValue : null,
                        MinValue = value.MinValueSpecified ? (double?)value.MinValue : null,
                        DefaultFilter = value.DefaultFilter
                    };
                }
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AnalogInputConfigType)}", ex);
            }

            // Like its outbound counterpart, this is thrown outside the try and reaches the caller
            // without the "Cannot translate" wrapper.
            throw new CommunicationTranslatorException($"No choice for translator: {typeof(AnalogInputConfigType)}");
        }
    }
}
