/*
 * Converts analog alarm outputs in both directions between the business entity and the service
 * entity, where Item is either a current or a voltage output. Each direction checks the runtime
 * type of Item, hands Item and OutputType to the shared translator service with the matching
 * target type, and builds a new object from the results. Any failure, including an Item of neither
 * kind, is rethrown as a CommunicationTranslatorException naming the source type.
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
    /// Translator <see cref="NhAnalogAlarmOutput"/> and <see cref="AnalogAlarmOutputType"/>.
    /// </summary>
    public class NhAnalogAlarmOutputTranslator : EntityMapperTranslator<NhAnalogAlarmOutput, AnalogAlarmOutputType>
    {
        /// <summary>
        /// Converts a business entity object to a service entity object.
        /// </summary>
        /// <param name="service">Translator</param>
        /// <param name="value">Business entity</param>
        /// <returns>Service entity</returns>
        protected override AnalogAlarmOutputType BusinessToService(IEntityTranslatorService service, NhAnalogAlarmOutput value)
        {
            // The no-choice throw below also sits inside this try, so the caller gets the outer
            // "Cannot translate" exception, with the actual cause as its inner exception.
            try
            {
                // A null Item fails both is checks and ends at the no-choice throw. A null value
                // throws NullReferenceException here, which the catch wraps.
                if (value.Item is NhOutputCurrent)
                {
                    // The generic argument picks the target type for Item to match the source
                    // kind. OutputType is converted through the service as well, not cast
                    // directly.
                    return new AnalogAlarmOutputType()
                    {                        
                        Item = service.Translate<OutputCurrentType>(value.Item),
                        OutputType = service.Translate<AnalogOutputTypeType>(value.OutputType),
                    };
                }

                // Checks run in order, and the first matching runtime type wins.
                if (value.Item is NhOutputVoltage)
                {
                    return new AnalogAlarmOutputType()
                    {                        
                        Item = service.Translate<OutputVoltageType>(value.Item),
                        OutputType = service.Translate<AnalogOutputTypeType>(value.OutputType),
                    };
                }

                // Reached when Item is null or of another type. The catch just below turns this
                // into the inner exception of the "Cannot translate" exception.
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhAnalogAlarmOutput)));
            }
            catch (Exception e)
            {
                // Wraps every exception from the try, including translator failures for Item or
                // OutputType.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAnalogAlarmOutput)), e);
            }

        }

        /// <summary>
        /// Converts a service entity object to a business entity object.
        /// </summary>
        /// <param name="service">Translator</param>
        /// <param name="value">Service entity</param>
        /// <returns>Business entity</returns>
        protected override NhAnalogAlarmOutput ServiceToBusiness(IEntityTranslatorService service, AnalogAlarmOutputType value)
        {
            // Mirrors BusinessToService, with the service-side types as the dispatch keys and the
            // same wrapping of every exception.
            try
            {
                // A null Item matches neither check and falls through to the no-choice throw.
                if (value.Item is OutputCurrentType)
                {
                    return new NhAnalogAlarmOutput()
                    {                        
                        Item = service.Translate<NhOutputCurrent>(value.Item),
                        OutputType = service.Translate<Basics.Enumerations.AnalogAlarmOutput>(value.OutputType),
                    };
                }

                // Only reached when Item is not an OutputCurrentType.
                if (value.Item is OutputVoltageType)
                {
                    return new NhAnalogAlarmOutput()
                    {                        
                        Item = service.Translate<NhOutputVoltage>(value.Item),
                        OutputType = service.Translate<Basics.Enumerations.AnalogAlarmOutput>(value.OutputType),
                    };
                }

                // Like its counterpart above, this is caught at once and wrapped, so it never
                // reaches the caller on its own.
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(AnalogAlarmOutputType)));
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AnalogAlarmOutputType)), e);
            }
        }
    }
}
