/*
 * Translates an analog input configuration whose Item is one of NhInputCurrent, NhIcp,
 * NhInputVoltage or NhPt, or their service counterparts. It picks the nested Item translator by
 * runtime type and copies the shared settings alongside it. The business side holds the limits as
 * nullable doubles, while the service side pairs each limit with a Specified flag, so each
 * direction converts between the two forms. Offset, Scaling and DefaultFilter are copied
 * unchanged. The "No choice" exception is thrown after the try block, so it reaches the caller
 * unwrapped.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919;

public class NhAnalogInputConfigTranslator : EntityMapperTranslator<NhAnalogInputConfig, AnalogInputConfigType>
{
    protected override AnalogInputConfigType BusinessToService(IEntityTranslatorService service, NhAnalogInputConfig value)
    {
        try
        {
            // The four type checks run in sequence and the first match returns. If Item matches
            // none of them, including when it is null, control leaves the try and reaches the
            // throw after it.
            if (value.Item is NhInputCurrent)
            {
                // A missing limit is sent as 0.0 with its Specified flag false. For example,
                // MaxValue null gives MaxValue 0.0 and MaxValueSpecified false, while 4.5 gives
                // 4.5 and true. The flag, not the number, tells the reader whether a limit exists.
                return new AnalogInputConfigType
                {
                    Item = service.Translate<InputCurrentType>(value.Item),
                    Offset = value.Offset,
                    Scaling = value.Scaling,
                    MaxValue = value.MaxValue != null ? value.MaxValue.Value : default(double),
                    MaxValueSpecified = value.MaxValue.HasValue,
                    MinValue = value.MinValue != null ? value.MinValue.Value : default(double),
                    MinValueSpecified = value.MinValue.HasValue,
                    DefaultFilter = value.DefaultFilter
                };
            }

            if (value.Item is NhIcp)
            {
                return new AnalogInputConfigType
                {
                    Item = service.Translate<IcpType>(value.Item),
                    Offset = value.Offset,
                    Scaling = value.Scaling,
                    MaxValue = value.MaxValue != null ? value.MaxValue.Value : default(double),
                    MaxValueSpecified = value.MaxValue.HasValue,
                    MinValue = value.MinValue != null ? value.MinValue.Value : default(double),
                    MinValueSpecified = value.MinValue.HasValue,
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
                    MaxValue = value.MaxValue != null ? value.MaxValue.Value : default(double),
                    MaxValueSpecified = value.MaxValue.HasValue,
                    MinValue = value.MinValue != null ? value.MinValue.Value : default(double),
                    MinValueSpecified = value.MinValue.HasValue,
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
                    MaxValue = value.MaxValue != null ? value.MaxValue.Value : default(double),
                    MaxValueSpecified = value.MaxValue.HasValue,
                    MinValue = value.MinValue != null ? value.MinValue.Value : default(double),
                    MinValueSpecified = value.MinValue.HasValue,
                    DefaultFilter = value.DefaultFilter
                };
            }
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException(string.Format(
                "Cannot translate {0}",
                typeof(NhAnalogInputConfig)), e);
        }

        // This line is reached only when no branch matched, and because it is outside the try it
        // is not wrapped in a "Cannot translate" exception.
        throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}",
            typeof(NhAnalogInputConfig)));
    }
    /// <summary>
    /// Reverses the mapping with the same four-way dispatch on the service Item type.
    /// </summary>
    protected override NhAnalogInputConfig ServiceToBusiness(IEntityTranslatorService service, AnalogInputConfigType value)
    {
        try
        {
            if (value.Item is InputCurrentType)
            {
                // The Specified flag decides whether a limit is present. When MaxValueSpecified is
                // false the result is null whatever MaxValue holds, so a 0.0 placeholder becomes
                // null again. When the flag is true the number is kept, even if it is 0.0.
                return new NhAnalogInputConfig
                {
                    Item = service.Translate<NhInputCurrent>(value.Item),
                    Offset = value.Offset,
                    Scaling = value.Scaling,
                    MaxValue = !value.MaxValueSpecified ? null : value.MaxValue,
                    MinValue = !value.MinValueSpecified ? null : value.MinValue,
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
                    MaxValue = !value.MaxValueSpecified ? null : value.MaxValue,
                    MinValue = !value.MinValueSpecified ? null : value.MinValue,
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
                    MaxValue = !value.MaxValueSpecified ? null : value.MaxValue,
                    MinValue = !value.MinValueSpecified ? null : value.MinValue,
                    DefaultFilter = value.DefaultFilter
                };
            }

            // This is the last recognised kind; an unrecognised or null Item falls through to the
            // unwrapped throw below.
            if (value.Item is PtType)
            {
                return new NhAnalogInputConfig
                {
                    Item = service.Translate<NhPt>(value.Item),
                    Offset = value.Offset,
                    Scaling = value.Scaling,
                    MaxValue = !value.MaxValueSpecified ? null : value.MaxValue,
                    MinValue = !value.MinValueSpecified ? null : value.MinValue,
                    DefaultFilter = value.DefaultFilter
                };
            }
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException(string.Format(
                "Cannot translate {0}",
                typeof(AnalogInputConfigType)), e);
        }

        // Throws the same unwrapped "No choice" exception as the outgoing direction, naming the
        // service type.
        throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}",
            typeof(AnalogInputConfigType)));
    }
}
