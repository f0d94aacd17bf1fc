/*
 * Translates an analog input configuration between NhAnalogInputConfig and AnalogInputConfigType.
 * Item holds one of four kinds, NhInputCurrent, NhIcp, NhInputVoltage or NhPt, and each direction
 * tests its runtime type in that fixed order and translates the match through the service. Offset,
 * Scaling and DefaultFilter are copied straight across. The optional MaxValue and MinValue are a
 * value plus a Specified flag on the service side and nullable doubles on the business side. An
 * Item that matches none of the four leaves the try block and ends in a 'No choice' exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhAnalogInputConfigTranslator : EntityMapperTranslator<NhAnalogInputConfig, AnalogInputConfigType>
    {
        /// <summary>
        /// Unlike NhAnalogAlarmOutputTranslator, the 'No choice' throw sits after the catch. An
        /// unmatched Item therefore reaches the caller as that exception directly, not wrapped as
        /// an inner exception.
        /// </summary>
        protected override AnalogInputConfigType BusinessToService(IEntityTranslatorService service, NhAnalogInputConfig value)
        {
            try
            {
                // A null Item fails every is test and falls through to the 'No choice' exception.
                if (value.Item is NhInputCurrent)
                {
                    // A null MaxValue is sent as 0 with MaxValueSpecified false, while a real 0 is
                    // sent as 0 with the flag true, so only the flag tells them apart. MinValue
                    // works the same way.
                    return new AnalogInputConfigType
                    {
                        Item = service.Translate<InputCurrentType>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValue ?? default(double),
                        MaxValueSpecified = value.MaxValue != null,
                        MinValue = value.MinValue ?? default(double),
                        MinValueSpecified = value.MinValue != null,
                        DefaultFilter = value.DefaultFilter
                    };
                }

                if (value.Item is NhIcp)
                {
                    // Same fields as the current branch, and only the requested target type,
                    // IcpType, differs. A change to the shared fields must therefore be made in
                    // all four branches here and in all four in ServiceToBusiness.
                    return new AnalogInputConfigType
                    {
                        Item = service.Translate<IcpType>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValue ?? default(double),
                        MaxValueSpecified = value.MaxValue != null,
                        MinValue = value.MinValue ?? default(double),
                        MinValueSpecified = value.MinValue != null,
                        DefaultFilter = value.DefaultFilter
                    };
                }

                if (value.Item is NhInputVoltage)
                {
                    return new AnalogInputConfigType
                    {
                        Item = service.Translate<InputVoltageType>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValue ?? default(double),
                        MaxValueSpecified = value.MaxValue != null,
                        MinValue = value.MinValue ?? default(double),
                        MinValueSpecified = value.MinValue != null,
                        DefaultFilter = value.DefaultFilter
                    };
                }

                if (value.Item is NhPt)
                {
                    return new AnalogInputConfigType
                    {
                        Item = service.Translate<PtType>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValue ?? default(double),
                        MaxValueSpecified = value.MaxValue != null,
                        MinValue = value.MinValue ?? default(double),
                        MinValueSpecified = value.MinValue != null,
                        DefaultFilter = value.DefaultFilter
                    };
                }
            }
            catch (Exception ex)
            {
                // Only exceptions thrown by the branches above, such as a failing nested
                // Translate, are wrapped here.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAnalogInputConfig)}", ex);
            }

            // Reached only when no branch returned, meaning Item is null or of a type other than
            // the four tested.
            throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhAnalogInputConfig)}");
        }

        /// <summary>
        /// Restores the nullables from the flags. MaxValueSpecified false gives a null MaxValue
        /// whatever number was sent, so an incoming MaxValue of 5 with the flag false becomes null.
        /// </summary>
        protected override NhAnalogInputConfig ServiceToBusiness(IEntityTranslatorService service, AnalogInputConfigType value)
        {
            try
            {
                // InputCurrentType is checked first, then IcpType, InputVoltageType and PtType,
                // which mirrors the order used on the way out.
                if (value.Item is InputCurrentType)
                {
                    return new NhAnalogInputConfig
                    {
                        Item = service.Translate<NhInputCurrent>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValueSpecified ? value.MaxValue : (double?)null,
                        MinValue = value.MinValueSpecified ? value.MinValue : (double?)null,
                        DefaultFilter = value.DefaultFilter
                    };
                }

                if (value.Item is IcpType)
                {
                    return new NhAnalogInputConfig
                    {
                        Item = service.Translate<NhIcp>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValueSpecified ? value.MaxValue : (double?)null,
                        MinValue = value.MinValueSpecified ? value.MinValue : (double?)null,
                        DefaultFilter = value.DefaultFilter
                    };
                }

                if (value.Item is InputVoltageType)
                {
                    return new NhAnalogInputConfig
                    {
                        Item = service.Translate<NhInputVoltage>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValueSpecified ? value.MaxValue : (double?)null,
                        MinValue = value.MinValueSpecified ? value.MinValue : (double?)null,
                        DefaultFilter = value.DefaultFilter
                    };
                }

                if (value.Item is PtType)
                {
                    return new NhAnalogInputConfig
                    {
                        Item = service.Translate<NhPt>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValueSpecified ? value.MaxValue : (double?)null,
                        MinValue = value.MinValueSpecified ? value.MinValue : (double?)null,
                        DefaultFilter = value.DefaultFilter
                    };
                }
            }
            catch (Exception ex)
            {
                // The message names AnalogInputConfigType, so it shows that the
                // service-to-business direction failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AnalogInputConfigType)}", ex);
            }

            // As on the way out, this sits outside the try and reaches the caller unwrapped.
            throw new CommunicationTranslatorException($"No choice for translator: {typeof(AnalogInputConfigType)}");
        }
    }
}
