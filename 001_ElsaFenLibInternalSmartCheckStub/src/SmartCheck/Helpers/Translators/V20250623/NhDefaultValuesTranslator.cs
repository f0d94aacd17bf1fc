/*
 * Converts device default values between the business and SmartCheckV20250623 service forms. The
 * spectral line count goes through the translator service as an enum conversion, while the sample
 * count is copied directly. Failures are rethrown as a CommunicationTranslatorException that names
 * the source type.
 */
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhDefaultValuesTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.Device.NhDefaultValues, SmartCheckStub.SmartCheckV20250623.DefaultValuesType>
    {
        protected override SmartCheckV20250623.DefaultValuesType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.Device.NhDefaultValues value)
        {
            try
            {
                // NoSpectralLines relies on service being able to translate
                // Basics.Enumerations.NoSpectralLines to NoSpectralLinesType. If that Translate
                // call throws, the catch below wraps the exception.
                return new SmartCheckV20250623.DefaultValuesType
                {
                    NoSpectralLines = service.Translate<SmartCheckV20250623.NoSpectralLinesType>(value.NoSpectralLines),
                    NoTriggerValidatorSamples = value.NoTriggerValidatorSamples
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBusinessEntities.BusinessEntities.Details.Device.NhDefaultValues)}", e);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.Details.Device.NhDefaultValues ServiceToBusiness(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckV20250623.DefaultValuesType value)
        {
            try
            {
                // Uses the same service to map the service enum back to
                // Basics.Enumerations.NoSpectralLines. NoTriggerValidatorSamples is assigned
                // unchanged in both directions.
                return new NhBusinessEntities.BusinessEntities.Details.Device.NhDefaultValues
                {
                    NoSpectralLines = service.Translate<Basics.Enumerations.NoSpectralLines>(value.NoSpectralLines),
                    NoTriggerValidatorSamples = value.NoTriggerValidatorSamples
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20250623.DefaultValuesType)}", e);
            }
        }
    }
}
