/*
 * Converts analog input configurations between NhAnalogInputConfig and AnalogInputConfigType,
 * where the choice field Item holds one of four input kinds: NhInputCurrent, NhIcp, NhInputVoltage
 * or NhPt on the business side, and their counterpart types on the service side. Each direction
 * tests Item against the four types in a fixed order. It hands the matching Item to the translator
 * service under the counterpart type and copies Offset, Scaling and DefaultFilter. MaxValue and
 * MinValue are nullable doubles on the business side and a value plus a Specified flag on the
 * service side. An Item that matches none of the four types is reported by a separate throw after
 * the try.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    using System;
    using Basics.EntityTranslator.Helpers;
    using Basics.Interfaces.EntityTranslator;
    using NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
    
    /// <summary>
    /// Translator between 
    /// Business: <see cref="NhAnalogInputConfig"/> 
    /// and 
    /// Service: <see cref="ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.AnalogInputConfigType"/>
    /// </summary>
    public class NhAnalogInputConfigTranslator : EntityMapperTranslator<NhAnalogInputConfig, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.AnalogInputConfigType>
    {

        #region Implementation of abstract methods

        /// <summary>
        /// Translates business object into service format
        /// </summary>
        /// <param name="service">Provider of automatically generated translators</param>
        /// <param name="value">The value that should be translated</param>
        /// <returns>Translated value</returns>
        protected override AnalogInputConfigType BusinessToService(IEntityTranslatorService service, NhAnalogInputConfig value)
        {
            // A null value throws a NullReferenceException on value.Item and is wrapped by the
            // catch. Errors from the nested service.Translate calls are wrapped the same way.
            try
            {
                // The first matching type test returns at once, so branch order decides the result
                // whenever an Item would pass more than one test.
                if (value.Item is NhInputCurrent)
                {
                    // A null MaxValue becomes 0 with MaxValueSpecified false, while a set value
                    // keeps its number with the flag true. For example, null gives (0, false), 0
                    // gives (0, true) and 4.5 gives (4.5, true). The flag is therefore the only
                    // way to tell an unset limit from a zero one. MinValue follows the same rule.
                    return new AnalogInputConfigType
                    {
                        //Init Choice Types
                        Item = service.Translate<InputCurrentType>(value.Item),
                        //Init Simple Types
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValue ?? default,
                        MaxValueSpecified = value.MaxValue.HasValue,
                        MinValue = value.MinValue ?? default,
                        MinValueSpecified = value.MinValue.HasValue,
                        DefaultFilter = value.DefaultFilter
                    };
                }
                // Each branch builds its own object, so any change to the shared fields must be
                // repeated in all four branches.
                if (value.Item is NhIcp)
                {
                    return new AnalogInputConfigType
                    {
                        //Init Choice Types
                        Item = service.Translate<IcpType>(value.Item),
                        //Init Simple Types
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValue ?? default,
                        MaxValueSpecified = value.MaxValue.HasValue,
                        MinValue = value.MinValue ?? default,
                        MinValueSpecified = value.MinValue.HasValue,
                        DefaultFilter = value.DefaultFilter
                    };
                }
                // Reached only when Item is neither NhInputCurrent nor NhIcp.
                if (value.Item is NhInputVoltage)
                {
                    return new AnalogInputConfigType
                    {
                        //Init Choice Types
                        Item = service.Translate<InputVoltageType>(value.Item),
                        //Init Simple Types
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValue ?? default,
                        MaxValueSpecified = value.MaxValue.HasValue,
                        MinValue = value.MinValue ?? default,
                        MinValueSpecified = value.MinValue.HasValue,
                        DefaultFilter = value.DefaultFilter
                    };
                }
                // Last candidate: a null Item or any other type falls past this test and out of
                // the try.
                if (value.Item is NhPt)
                {
                    return new AnalogInputConfigType
                    {
                        //Init Choice Types
                        Item = service.Translate<PtType>(value.Item),
                        //Init Simple Types
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValue ?? default,
                        MaxValueSpecified = value.MaxValue.HasValue,
                        MinValue = value.MinValue ?? default,
                        MinValueSpecified = value.MinValue.HasValue,
                        DefaultFilter = value.DefaultFilter
                    };
                }

            }
            catch (Exception e)
            {
                // The message names only the business type; the cause is kept as the inner
                // exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAnalogInputConfig)}", e);
            }
            // Reached when no branch matched, including when Item is null. Because this throw sits
            // after the try, it reaches the caller directly instead of being wrapped in the
            // "Cannot translate" error.
            throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhAnalogInputConfig)}");

        }

        /// <summary>
        /// Translates service object into business format
        /// </summary>
        /// <param name="service">Provider of automatically generated translators</param>
        /// <param name="value">The value that should be translated</param>
        /// <returns>Translated value</returns>
        protected override NhAnalogInputConfig ServiceToBusiness(IEntityTranslatorService service, AnalogInputConfigType value)
        {
            // Mirrors BusinessToService, testing the service-side types in the same order.
            try
            {
                if (value.Item is InputCurrentType)
                {
                    // When MaxValueSpecified is false the result is null whatever MaxValue holds,
                    // so (0, false) comes back as null and (4.5, true) as 4.5. Paired with
                    // BusinessToService, both a null and a set limit survive a round trip, and the
                    // same holds for MinValue.
                    return new NhAnalogInputConfig
                    {
                        //Init Choice Types
                        Item = service.Translate<NhInputCurrent>(value.Item),
                        //Init Simple Types
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValueSpecified ? value.MaxValue : (double?)null,
                        MinValue = value.MinValueSpecified ? value.MinValue : (double?)null,
                        DefaultFilter = value.DefaultFilter
                    };
                }
                // Reached only when Item is not an InputCurrentType.
                if (value.Item is IcpType)
                {
                    return new NhAnalogInputConfig
                    {
                        //Init Choice Types
                        Item = service.Translate<NhIcp>(value.Item),
                        //Init Simple Types
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValueSpecified ? value.MaxValue : (double?)null,
                        MinValue = value.MinValueSpecified ? value.MinValue : (double?)null,
                        DefaultFilter = value.DefaultFilter
                    };
                }
                // Reached when Item is neither InputCurrentType nor IcpType.
                if (value.Item is InputVoltageType)
                {
                    return new NhAnalogInputConfig
                    {
                        //Init Choice Types
                        Item = service.Translate<NhInputVoltage>(value.Item),
                        //Init Simple Types
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValueSpecified ? value.MaxValue : (double?)null,
                        MinValue = value.MinValueSpecified ? value.MinValue : (double?)null,
                        DefaultFilter = value.DefaultFilter
                    };
                }
                // A null Item or an unlisted service type skips this branch as well and leaves the
                // try without a result.
                if (value.Item is PtType)
                {
                    return new NhAnalogInputConfig
                    {
                        //Init Choice Types
                        Item = service.Translate<NhPt>(value.Item),
                        //Init Simple Types
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValueSpecified ? value.MaxValue : (double?)null,
                        MinValue = value.MinValueSpecified ? value.MinValue : (double?)null,
                        DefaultFilter = value.DefaultFilter
                    };
                }
            }
            catch (Exception e)
            {
                // Wraps failures from nested translations or from a null value, keeping the cause
                // as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AnalogInputConfigType)}", e);
            }
            // Reached only when no branch matched. Like its counterpart in BusinessToService, it
            // sits outside the try and is not wrapped.
            throw new CommunicationTranslatorException($"No choice for translator: {typeof(AnalogInputConfigType)}");
        }
        #endregion
    }
}
