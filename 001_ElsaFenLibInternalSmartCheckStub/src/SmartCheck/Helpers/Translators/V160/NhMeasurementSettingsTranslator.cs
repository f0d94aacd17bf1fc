/*
 * Carries the ChangeCharValsOnValidationFail flag between the business measurement-settings entity
 * and the V160 MeasurementSettingsType. Each direction builds a new target object holding only
 * that member. Failures are rethrown as a CommunicationTranslatorException that names the type
 * being read and wraps the original exception.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    /// define the translator of NhMeasurementSettings
    /// </summary>
    public class NhMeasurementSettingsTranslator : EntityMapperTranslator<NhMeasurementSettings, MeasurementSettingsType>
    {
        /// <summary>
        /// converting <see href="NhMeasurementSettings">NhMeasurementSettings</see> to <see href="MeasurementSettingsType">MeasurementSettingsType</see>
        /// </summary>
        /// <returns>converted <see href="MeasurementSettingsType">MeasurementSettingsType</see> object</returns>
        protected override MeasurementSettingsType BusinessToService(IEntityTranslatorService service, NhMeasurementSettings value)
        {
            try
            {
                // Only ChangeCharValsOnValidationFail is copied. A null value throws here and is
                // converted by the catch.
                return new MeasurementSettingsType()
                {
                    ChangeCharValsOnValidationFail = value.ChangeCharValsOnValidationFail,
                };

            }
            catch (Exception ex)
            {
                // The message names the business type, which shows the failure happened while
                // going to the service side.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementSettings)), ex);
            }
        }

        /// <summary>
        /// converting <see href="MeasurementSettingsType">MeasurementSettingsType</see> to <see href="NhMeasurementSettings">NhMeasurementSettings</see>
        /// </summary>
        /// <returns>converted <see href="NhMeasurementSettings">NhMeasurementSettings</see> object</returns>
        protected override NhMeasurementSettings ServiceToBusiness(IEntityTranslatorService service, MeasurementSettingsType value)
        {
            try
            {
                // This is the inverse of BusinessToService, so a round trip keeps the flag as it
                // was.
                return new NhMeasurementSettings()
                {
                    ChangeCharValsOnValidationFail = value.ChangeCharValsOnValidationFail,
                };

            }
            catch (Exception ex)
            {
                // The message names the service type, which shows the failure happened while
                // reading the service object.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementSettingsType)), ex);
            }
        }

    }
}
