/*
 * Converts analog input configuration between the business entity and the service entity, where
 * Item is one of three input kinds: current, NhIcp or voltage. Each direction tests the runtime
 * type of Item, lets the translator service convert it to the matching target type, and copies
 * Offset, Scaling and the optional MaxValue and MinValue. The business side holds an optional
 * limit as a nullable value; the service side holds a value plus a Specified flag, the pattern
 * XmlSerializer uses to decide whether to write an element. Unlike the output translators, the
 * no-choice exception is thrown after the try block, so it reaches the caller unwrapped.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

    /// <summary>
    /// Translator <see cref="NhAnalogInputConfig"/> and <see cref="AnalogInputConfigType"/>.
    /// </summary>
    public class NhAnalogInputConfigTranslator : EntityMapperTranslator<NhAnalogInputConfig, AnalogInputConfigType>
    {
        /// <summary>
        /// Converts a business entity object to a service entity object.
        /// </summary>
        /// <param name="service">Translator</param>
        /// <param name="value">Business entity</param>
        /// <returns>Service entity</returns>
        protected override AnalogInputConfigType BusinessToService(IEntityTranslatorService service, NhAnalogInputConfig value)
        {
            // Only exceptions raised while building a result are wrapped here. Falling through all
            // three checks leaves the try and hits the throw at the end.
            try
            {
                // A null Item matches none of the three checks. A null value throws inside the try
                // and is wrapped.
                if (value.Item is NhInputCurrent)
                {
                    // Offset and Scaling go through Convert.ToSingle. A null MaxValue becomes 0
                    // with MaxValueSpecified false, so the 0 is marked as absent. A MaxValue of 10
                    // gives MaxValue 10 and MaxValueSpecified true. MinValue follows the same
                    // rule.
                    return new AnalogInputConfigType()
                    {
                        Item = service.Translate<InputCurrentType>(value.Item),
                        Offset = Convert.ToSingle(value.Offset),
                        Scaling = Convert.ToSingle(value.Scaling),
                        MaxValue = Convert.ToSingle(value.MaxValue ?? 0),
                        MaxValueSpecified = value.MaxValue != null,
                        MinValue = Convert.ToSingle(value.MinValue ?? 0),
                        MinValueSpecified = value.MinValue != null, 
                    };
                }

                // Same field mapping as the current branch; only the target type for Item differs.
                if (value.Item is NhIcp)
                {
                    return new AnalogInputConfigType()
                    {
                        Item = service.Translate<IcpType>(value.Item),
                        Offset = Convert.ToSingle(value.Offset),
                        Scaling = Convert.ToSingle(value.Scaling),
                        MaxValue = Convert.ToSingle(value.MaxValue ?? 0),
                        MaxValueSpecified = value.MaxValue != null,
                        MinValue = Convert.ToSingle(value.MinValue ?? 0),
                        MinValueSpecified = value.MinValue != null,
                    };
                }

                // The last kind tested. Any other Item leaves the try without returning.
                if (value.Item is NhInputVoltage)
                {
                    return new AnalogInputConfigType()
                    {
                        Item = service.Translate<InputVoltageType>(value.Item),
                        Offset = Convert.ToSingle(value.Offset),
                        Scaling = Convert.ToSingle(value.Scaling),
                        MaxValue = Convert.ToSingle(value.MaxValue ?? 0),
                        MaxValueSpecified = value.MaxValue != null,
                        MinValue = Convert.ToSingle(value.MinValue ?? 0),
                        MinValueSpecified = value.MinValue != null,
                    };
                }
            }
            catch (Exception e)
            {
                // Carries the original exception, for example a failure from service.Translate, as
                // the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAnalogInputConfig)), e);
            }
            // Reached only when Item is null or none of the three kinds. It is thrown outside the
            // try, so the caller gets it directly, with no inner exception.
            throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhAnalogInputConfig)));
        }

        /// <summary>
        /// Converts a service entity object to a business entity object.
        /// </summary>
        /// <param name="service">Translator</param>
        /// <param name="value">Service entity</param>
        /// <returns>Business entity</returns>
        protected override NhAnalogInputConfig ServiceToBusiness(IEntityTranslatorService service, AnalogInputConfigType value)
        {
            // Mirrors BusinessToService: the same three kinds, tested in the same order, with the
            // no-choice throw also left outside the try.
            try
            {
                if (value.Item is InputCurrentType)
                {
                    // When MaxValueSpecified is false, the result is null whatever MaxValue holds.
                    // This lets a business-side null survive a round trip: null, then (0, false),
                    // then null again.
                    return new NhAnalogInputConfig()
                    {
                        Item = service.Translate<NhInputCurrent>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValueSpecified ? value.MaxValue : (float?)null,
                        MinValue = value.MinValueSpecified ? value.MinValue : (float?)null,
                    };
                }

                // Same optional-limit handling as the current branch.
                if (value.Item is IcpType)
                {
                    return new NhAnalogInputConfig()
                    {
                        Item = service.Translate<NhIcp>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValueSpecified ? value.MaxValue : (float?)null,
                        MinValue = value.MinValueSpecified ? value.MinValue : (float?)null,
                    };
                }

                // A null Item or an unknown type falls past this check to the throw after the
                // catch.
                if (value.Item is InputVoltageType)
                {
                    return new NhAnalogInputConfig()
                    {
                        Item = service.Translate<NhInputVoltage>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValueSpecified ? value.MaxValue : (float?)null,
                        MinValue = value.MinValueSpecified ? value.MinValue : (float?)null,
                    };
                }
            }
            catch (Exception e)
            {
                // Wraps only failures that happen while building a result.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AnalogInputConfigType)), e);
            }
            // Unwrapped, like the business-to-service direction.
            throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(AnalogInputConfigType)));
        }
    }
}
