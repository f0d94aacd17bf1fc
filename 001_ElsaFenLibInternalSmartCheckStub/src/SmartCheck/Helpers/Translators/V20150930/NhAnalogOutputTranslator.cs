/*
 * Converts analog outputs between the business entity and the service entity; each carries Item, a
 * current or a voltage output, plus Offset and Scaling. Each direction dispatches on the runtime
 * type of Item, translates Item through the shared service into the matching target type, and
 * copies Offset and Scaling, converting them to float with Convert.ToSingle on the way out. Every
 * failure, including an Item of neither kind, reaches the caller as a
 * CommunicationTranslatorException naming the source type, with the cause as its inner exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;
    using System.Xml.Serialization;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

    /// <summary>
    /// Translator <see cref="NhAnalogOutput"/> and <see cref="AnalogOutputType"/>.
    /// </summary>
    public class NhAnalogOutputTranslator : EntityMapperTranslator<NhAnalogOutput, AnalogOutputType>
    {
        /// <summary>
        /// Converts a business entity object to a service entity object.
        /// </summary>
        /// <param name="service">Translator</param>
        /// <param name="value">Business entity</param>
        /// <returns>Service entity</returns>
        protected override AnalogOutputType BusinessToService(IEntityTranslatorService service, NhAnalogOutput value)
        {
            // The no-choice throw is inside this try, so it too is wrapped by the catch below.
            try
            {
                // Checks run in order, and the first matching runtime type wins. A null Item
                // matches neither check.
                if (value.Item is NhOutputCurrent)
                {
                    // Offset and Scaling go through Convert.ToSingle. Its exceptions, like those
                    // from service.Translate, end up wrapped by the catch.
                    return new AnalogOutputType()
                    {
                        Item = service.Translate<OutputCurrentType>(value.Item),
                        Offset = Convert.ToSingle(value.Offset),
                        Scaling = Convert.ToSingle(value.Scaling),
                    };
                }

                // Same Offset and Scaling handling as the current branch; only the target type for
                // Item differs.
                if (value.Item is NhOutputVoltage)
                {
                    return new AnalogOutputType()
                    {
                        Item = service.Translate<OutputVoltageType>(value.Item),
                        Offset = Convert.ToSingle(value.Offset),
                        Scaling = Convert.ToSingle(value.Scaling),
                    };
                }

                // Reached when Item is null or of another type. It becomes the inner exception of
                // the "Cannot translate" exception thrown below.
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhAnalogOutput)));
            }
            catch (Exception e)
            {
                // Wraps everything from the try, including the no-choice exception above.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAnalogOutput)), e);
            }

        }

        /// <summary>
        /// Converts a service entity object to a business entity object.
        /// </summary>
        /// <param name="service">Translator</param>
        /// <param name="value">Service entity</param>
        /// <returns>Business entity</returns>
        protected override NhAnalogOutput ServiceToBusiness(IEntityTranslatorService service, AnalogOutputType value)
        {
            // Mirrors BusinessToService, dispatching on the service-side types, and copies Offset
            // and Scaling without conversion.
            try
            {
                if (value.Item is OutputCurrentType)
                {
                    // Only Item goes through the translator service. Offset and Scaling are
                    // assigned as they are.
                    return new NhAnalogOutput()
                    {
                        Item = service.Translate<NhOutputCurrent>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                    };
                }

                // Only reached when Item is not an OutputCurrentType.
                if (value.Item is OutputVoltageType)
                {
                    return new NhAnalogOutput()
                    {
                        Item = service.Translate<NhOutputVoltage>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                    };
                }

                // Caught at once by the catch below, as in the other direction.
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(AnalogOutputType)));
            }
            catch (Exception e)
            {
                // Names the service type as the source, with the actual cause as the inner
                // exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AnalogOutputType)), e);
            }
        }
    }
}
