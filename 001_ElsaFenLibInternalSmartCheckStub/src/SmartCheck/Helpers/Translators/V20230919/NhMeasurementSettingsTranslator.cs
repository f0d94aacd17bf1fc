/*
 * Converts measurement settings between the business and service forms. The settings carry one
 * flag, ChangeCharValsOnValidationFail, which is copied unchanged in both directions. Any
 * exception is rethrown as CommunicationTranslatorException naming the source type, the same as in
 * the other translators in this folder.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhMeasurementSettingsTranslator : EntityMapperTranslator<NhMeasurementSettings, MeasurementSettingsType>
    {
        protected override MeasurementSettingsType BusinessToService(IEntityTranslatorService service, NhMeasurementSettings value)
        {
            try
            {
                // Only this one flag is mapped, so any other member of either type keeps its
                // default value in the result.
                return new MeasurementSettingsType
                {
                    ChangeCharValsOnValidationFail = value.ChangeCharValsOnValidationFail
                };
            }
            catch (Exception exc)
            {
                // Wrapping keeps the error type the same as in the other translators, even though
                // a single assignment seldom fails.
                throw new CommunicationTranslatorException($"Cannot translate {nameof(NhMeasurementSettings)}", exc);
            }
        }

        protected override NhMeasurementSettings ServiceToBusiness(IEntityTranslatorService service, MeasurementSettingsType value)
        {
            try
            {
                // Reverse of BusinessToService, with the same single flag copied back.
                return new NhMeasurementSettings
                {
                    ChangeCharValsOnValidationFail = value.ChangeCharValsOnValidationFail
                };
            }
            catch (Exception ex)
            {
                // The message names the service type, because that is the input in this direction.
                throw new CommunicationTranslatorException($"Cannot translate {nameof(MeasurementSettingsType)}", ex);
            }
        }
    }
}
