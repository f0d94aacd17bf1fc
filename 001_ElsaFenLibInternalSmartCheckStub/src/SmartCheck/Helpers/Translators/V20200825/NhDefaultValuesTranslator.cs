/*
 * Converts default device values between NhDefaultValues and DefaultValuesType. The spectral-line
 * setting goes through service.Translate between NoSpectralLines and NoSpectralLinesType.
 * NoTriggerValidatorSamples is copied directly.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhDefaultValuesTranslator : EntityMapperTranslator<NhDefaultValues, DefaultValuesType>
    {
        protected override DefaultValuesType BusinessToService(IEntityTranslatorService service, NhDefaultValues value)
        {
            try
            {
                // NoSpectralLines has no null guard, unlike the optional settings in the device
                // details translator, so it is handed to Translate as is.
                return new DefaultValuesType()
                {
                    NoSpectralLines = service.Translate<NoSpectralLinesType>(value.NoSpectralLines),
                    NoTriggerValidatorSamples = value.NoTriggerValidatorSamples,
                };
            }
            catch (Exception ex)
            {
                // Any exception, including one from the nested Translate, is rethrown wrapped with
                // the business type named and the cause kept inside.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDefaultValues)}", ex);
            }
        }

        protected override NhDefaultValues ServiceToBusiness(IEntityTranslatorService service, DefaultValuesType value)
        {
            try
            {
                return new NhDefaultValues()
                {
                    NoSpectralLines = service.Translate<NoSpectralLines>(value.NoSpectralLines),
                    NoTriggerValidatorSamples = value.NoTriggerValidatorSamples,
                };
            }
            catch (Exception ex)
            {
                // Wraps failures the same way, naming DefaultValuesType.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DefaultValuesType)}", ex);
            }
        }
    }
}
