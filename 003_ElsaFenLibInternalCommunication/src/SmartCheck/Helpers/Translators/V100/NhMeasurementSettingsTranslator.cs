/*
 * Converts measurement settings between the business entity NhMeasurementSettings and the
 * SmartCheck V100 MeasurementSettingsType in both directions. Only the
 * ChangeCharValsOnValidationFail flag is carried, copied as is into a newly created target. The
 * translator service is not needed because nothing nested is converted. Any failure is rewrapped
 * as a CommunicationTranslatorException that names the source type.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Communication.SmartCheckV100;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

    /// <summary>
    /// Definies the <see cref="NhMeasurementSettingsTranslator" />
    /// </summary>
    public class NhMeasurementSettingsTranslator : EntityMapperTranslator<NhMeasurementSettings, MeasurementSettingsType>
    {
        /// <summary>
        /// The BusinessToService
        /// </summary>
        /// <param name="service">The service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">The value<see cref="NhMeasurementSettings"/></param>
        /// <returns>The <see cref="MeasurementSettingsType"/></returns>
        protected override MeasurementSettingsType BusinessToService(IEntityTranslatorService service, NhMeasurementSettings value)
        {
            // A null settings object fails on the property read and is reported through the catch
            // below.
            try
            {
                return new MeasurementSettingsType
                {
                    ChangeCharValsOnValidationFail = value.ChangeCharValsOnValidationFail,
                };
            }
            catch (Exception exception)
            {
                // The inner exception keeps the original error, and the message identifies the
                // business-to-service direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementSettings)}", exception);
            }
        }

        /// <summary>
        /// The ServiceToBusiness
        /// </summary>
        /// <param name="service">The service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">The value<see cref="MeasurementSettingsType"/></param>
        /// <returns>The <see cref="NhMeasurementSettings"/></returns>
        protected override NhMeasurementSettings ServiceToBusiness(IEntityTranslatorService service, MeasurementSettingsType value)
        {
            try
            {
                // Mirrors the copy above, so the flag keeps its value across a round trip.
                return new NhMeasurementSettings
                {
                    ChangeCharValsOnValidationFail = value.ChangeCharValsOnValidationFail,
                };
            }
            catch (Exception exception)
            {
                // Here the message names the service type, marking the opposite direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementSettingsType)}", exception);
            }
        }
    }
}
