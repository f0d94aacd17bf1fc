/*
 * Copies the single ChangeCharValsOnValidationFail flag between the device measurement settings
 * entity and the service type in both directions, rethrowing any failure as a
 * CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhMeasurementSettingsTranslator : EntityMapperTranslator<NhMeasurementSettings, MeasurementSettingsType>
    {
        /// <summary>
        /// The only step here that can fail is reading from a null value. The resulting
        /// NullReferenceException is rethrown below as a CommunicationTranslatorException that
        /// names NhMeasurementSettings.
        /// </summary>
        protected override MeasurementSettingsType BusinessToService(IEntityTranslatorService service, NhMeasurementSettings value)
        {
            try
            {
                return new MeasurementSettingsType()
                {
                    ChangeCharValsOnValidationFail = value.ChangeCharValsOnValidationFail
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementSettings)), exception);
            }
        }

        /// <summary>
        /// A new NhMeasurementSettings is built on each call. Any other property it has keeps its
        /// initial value, because only the flag is set here.
        /// </summary>
        protected override NhMeasurementSettings ServiceToBusiness(IEntityTranslatorService service, MeasurementSettingsType value)
        {
            try
            {
                return new NhMeasurementSettings
                {
                    ChangeCharValsOnValidationFail = value.ChangeCharValsOnValidationFail
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementSettingsType)), exception);
            }
        }
    }
}
