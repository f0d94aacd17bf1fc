/*
 * Converts a signal validator entry of measurement data details between the business entity and
 * the SmartCheck V100 MeasurementDataDetailsXmlTypeSignalValidator, in both directions. The
 * average value and unit text are copied as they are. The unit and validator identifiers change
 * form: Guids become strings going to the service type, and strings are parsed back into Guids
 * coming from it. Failures in either direction are wrapped in a CommunicationTranslatorException
 * naming the source type.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Communication.SmartCheckV100;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;

    /// <summary>
    /// Definies the <see cref="NhMeasurementDataDetailsSignalValidatorTranslator" />
    /// </summary>
    public class NhMeasurementDataDetailsSignalValidatorTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignalValidator, MeasurementDataDetailsXmlTypeSignalValidator>
    {
        /// <summary>
        /// The BusinessToService
        /// </summary>
        /// <param name="service">The service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">The value<see cref="NhMeasurementDataDetailsSignalValidator"/></param>
        /// <returns>The <see cref="MeasurementDataDetailsXmlTypeSignalValidator"/></returns>
        protected override MeasurementDataDetailsXmlTypeSignalValidator BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetailsSignalValidator value)
        {
            try
            {
                // Guid.ToString() gives the hyphenated 36-character D format, which the Guid
                // string constructor in ServiceToBusiness accepts, so identifiers survive a round
                // trip.
                return new MeasurementDataDetailsXmlTypeSignalValidator
                {
                    AverageValue = value.AverageValue,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString(),
                    ValidatorUuid = value.ValidatorUuid.ToString()
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementDataDetailsSignalValidator)}", exception);
            }
        }

        /// <summary>
        /// The ServiceToBusiness
        /// </summary>
        /// <param name="service">The service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">The value<see cref="MeasurementDataDetailsXmlTypeSignalValidator"/></param>
        /// <returns>The <see cref="NhMeasurementDataDetailsSignalValidator"/></returns>
        protected override NhMeasurementDataDetailsSignalValidator ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignalValidator value)
        {
            try
            {
                // Both identifier strings must hold a valid Guid. A null string makes new Guid
                // throw ArgumentNullException and a malformed one throws FormatException, and
                // either ends in the catch below.
                return new NhMeasurementDataDetailsSignalValidator
                {
                    AverageValue = value.AverageValue,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid),
                    ValidatorUuid = new Guid(value.ValidatorUuid)
                };
            }
            catch (Exception exception)
            {
                // The original parse or null error stays available as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementDataDetailsXmlTypeSignalValidator)}", exception);
            }
        }
    }
}
