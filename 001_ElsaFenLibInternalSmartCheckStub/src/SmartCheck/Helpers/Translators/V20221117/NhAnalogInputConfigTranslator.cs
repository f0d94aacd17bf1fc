/*
 * Translates an analog input configuration between the business entity and the SmartCheck
 * V20221117 service type, where Item holds one of four types: NhInputCurrent, NhIcp,
 * NhInputVoltage or NhPt, or their service counterparts. Each direction picks a branch by the
 * runtime type of Item, translates Item through service.Translate into the matching counterpart,
 * and copies Offset, Scaling and DefaultFilter unchanged. The optional limits MaxValue and
 * MinValue are nullable in the business entity. On the service side each is a number plus a
 * Specified flag, and both directions convert explicitly between the two forms. Failures inside a
 * branch are wrapped in a "Cannot translate" CommunicationTranslatorException. An Item that
 * matches no branch reaches a "No choice" exception thrown after the try, so that one is not
 * wrapped.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using SmartCheckV20221117 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using NhBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
	public class NhAnalogInputConfigTranslator  : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputConfig, SmartCheckV20221117.AnalogInputConfigType>
    {
		protected override SmartCheckV20221117.AnalogInputConfigType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputConfig value)
        {
            try
            {
                // Branches are tried in the order current, NhIcp, voltage, NhPt, and the first
                // match returns. The four object initializers differ only in the target type
                // passed to service.Translate, so a new shared field must be added to all four.
                if (value.Item is NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputCurrent)
                {
                    // A null limit becomes the default number with its Specified flag false. For
                    // example, MaxValue null gives MaxValue 0 and MaxValueSpecified false, while
                    // MaxValue 4.5 gives 4.5 and true. The flag, not the number, carries whether a
                    // limit was set.
                    return new SmartCheckV20221117.AnalogInputConfigType 
                    {
                        Item = service.Translate<SmartCheckV20221117.InputCurrentType>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValue.GetValueOrDefault(),
                        MaxValueSpecified = value.MaxValue != null,
                        MinValue = value.MinValue.GetValueOrDefault(),
                        MinValueSpecified = value.MinValue != null,
                        DefaultFilter = value.DefaultFilter
                    };
                }
                else if (value.Item is NhBusinessEntities.BusinessEntities.Details.InOutput.NhIcp)
                {
                    return new SmartCheckV20221117.AnalogInputConfigType
                    {
                        Item = service.Translate<SmartCheckV20221117.IcpType>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValue.GetValueOrDefault(),
                        MaxValueSpecified = value.MaxValue != null,
                        MinValue = value.MinValue.GetValueOrDefault(),
                        MinValueSpecified = value.MinValue != null,
                        DefaultFilter = value.DefaultFilter
                    };
                }
                else if (value.Item is NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputVoltage)
                {
                    return new SmartCheckV20221117.AnalogInputConfigType
                    {
                        Item = service.Translate<SmartCheckV20221117.InputVoltageType>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValue.GetValueOrDefault(),
                        MaxValueSpecified = value.MaxValue != null,
                        MinValue = value.MinValue.GetValueOrDefault(),
                        MinValueSpecified = value.MinValue != null,
                        DefaultFilter = value.DefaultFilter
                    };
                }
                else if (value.Item is NhBusinessEntities.BusinessEntities.Details.InOutput.NhPt)
                {
                    return new SmartCheckV20221117.AnalogInputConfigType
                    {
                        Item = service.Translate<SmartCheckV20221117.PtType>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValue.GetValueOrDefault(),
                        MaxValueSpecified = value.MaxValue != null,
                        MinValue = value.MinValue.GetValueOrDefault(),
                        MinValueSpecified = value.MinValue != null,
                        DefaultFilter = value.DefaultFilter
                    };
                }
            }
            catch (Exception ex)
            {
                // Only exceptions raised inside a branch reach this wrapper, such as the
                // NullReferenceException from a null value or a failure in service.Translate.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputConfig)), ex);
            }

            // Reached only when Item matches none of the four types, null Item included. Because
            // it sits outside the try, it is thrown directly rather than wrapped.
            throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputConfig)));
        }

        /// <summary>
        /// Mirror of BusinessToService: it branches on the service Item type and copies the same
        /// scalar fields.
        /// </summary>
        protected override NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputConfig ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20221117.AnalogInputConfigType value)
        {
            try
            {
                // The same order of type tests on the service side, producing NhInputCurrent,
                // NhIcp, NhInputVoltage or NhPt.
                if (value.Item is SmartCheckV20221117.InputCurrentType)
                {
                    // The Specified flag decides each limit: false gives null whatever number is
                    // stored, and true gives the number as double?. For example, MaxValue 7 with
                    // MaxValueSpecified false becomes null. So a null limit sent through
                    // BusinessToService and back returns as null, not as 0.
                    return new NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputConfig
                    {
                        Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputCurrent>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValueSpecified ? (double?)value.MaxValue : null,
                        MinValue = value.MinValueSpecified ? (double?)value.MinValue : null,
                        DefaultFilter = value.DefaultFilter
                    };
                }
                else if (value.Item is SmartCheckV20221117.IcpType)
                {
                    return new NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputConfig
                    {
                        Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhIcp>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValueSpecified ? (double?)value.MaxValue : null,
                        MinValue = value.MinValueSpecified ? (double?)value.MinValue : null,
                        DefaultFilter = value.DefaultFilter
                    };
                }
                else if (value.Item is SmartCheckV20221117.InputVoltageType)
                {
                    return new NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputConfig
                    {
                        Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputVoltage>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValueSpecified ? (double?)value.MaxValue : null,
                        MinValue = value.MinValueSpecified ? (double?)value.MinValue : null,
                        DefaultFilter = value.DefaultFilter
                    };
                }
                else if (value.Item is SmartCheckV20221117.PtType)
                {
                    return new NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputConfig
                    {
                        Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhPt>(value.Item),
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
                // Wraps failures raised inside a branch, with the service type in the message.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20221117.AnalogInputConfigType)), ex);
            }

            // An unmatched or null Item ends here, outside the try, as an unwrapped "No choice"
            // exception that names the service type.
            throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(SmartCheckV20221117.AnalogInputConfigType)));
        }
    }
}
