/*
 * Maps device default values between the business and service forms. The spectral line count goes
 * through the translator service between NoSpectralLines and NoSpectralLinesType, while the
 * trigger and validator sample count is assigned directly.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhDefaultValuesTranslator : EntityMapperTranslator<NhDefaultValues, DefaultValuesType>
    {
        protected override DefaultValuesType BusinessToService(IEntityTranslatorService service, NhDefaultValues value)
        {
            try
            {
                // This line needs a translator for the NoSpectralLines pair to be reachable
                // through service; if that call fails, the exception is wrapped below.
                return new DefaultValuesType
                {
                    NoSpectralLines = service.Translate<NoSpectralLinesType>(value.NoSpectralLines),
                    NoTriggerValidatorSamples = value.NoTriggerValidatorSamples,
                };
            }
            catch (Exception e)
            {
                // Any failure, including a null value, is rethrown naming NhDefaultValues with the
                // cause kept as inner.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDefaultValues)}", e);
            }
        }

        protected override NhDefaultValues ServiceToBusiness(IEntityTranslatorService service, DefaultValuesType value)
        {
            try
            {
                // Reverse of BusinessToService: the service value is translated back to
                // NoSpectralLines and the sample count is copied unchanged.
                return new NhDefaultValues
                {
                    NoSpectralLines = service.Translate<NoSpectralLines>(value.NoSpectralLines),
                    NoTriggerValidatorSamples = value.NoTriggerValidatorSamples,
                };
            }
            catch (Exception e)
            {
                // Same wrapping for the reverse direction, naming DefaultValuesType.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DefaultValuesType)}", e);
            }
        }
    }
}
