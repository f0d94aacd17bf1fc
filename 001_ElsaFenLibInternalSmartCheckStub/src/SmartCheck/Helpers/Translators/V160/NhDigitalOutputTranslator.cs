/*
 * Converts a digital output between its business and V160 service forms. Logic is copied directly
 * in both directions. OutputType is handed to the translator service, which maps between
 * DigitalOutputTypeOutputType and the DigitalOutput type named in the reverse call.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    ///     Defines the <see cref="NhDigitalOutputTranslator" />
    /// </summary>
    public class NhDigitalOutputTranslator : EntityMapperTranslator<NhDigitalOutput, DigitalOutputType>
    {
        /// <summary>
        /// The BusinessToService
        /// </summary>
        /// <param name="service">Is the service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">Is the value<see cref="NhDigitalOutput"/></param>
        /// <returns>Is the <see cref="DigitalOutputType"/></returns>
        protected override DigitalOutputType BusinessToService(IEntityTranslatorService service, NhDigitalOutput value)
        {
            // If value is null, reading value.Logic throws inside the try, so that failure is
            // wrapped the same way as an error from the OutputType translation.
            try
            {
                return new DigitalOutputType
                {
                    Logic = value.Logic,
                    OutputType = service.Translate<DigitalOutputTypeOutputType>(value.OutputType)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDigitalOutput)}", e);
            }
        }

        /// <summary>
        /// The ServiceToBusiness
        /// </summary>
        /// <param name="service">Is the service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">Is the value<see cref="DigitalOutputType"/></param>
        /// <returns>Is the <see cref="NhDigitalOutput"/></returns>
        protected override NhDigitalOutput ServiceToBusiness(IEntityTranslatorService service, DigitalOutputType value)
        {
            try
            {
                // Both methods translate in the same field order, and the two assignments do not
                // depend on each other. Only OutputType goes through another translator, so a
                // round trip is exact as long as that translator is symmetric.
                return new NhDigitalOutput
                {
                    Logic = value.Logic,
                    OutputType = service.Translate<DigitalOutput>(value.OutputType)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DigitalOutputType)}", e);
            }
        }
    }
}
