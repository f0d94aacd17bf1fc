/*
 * Translates device default values in both directions. The spectral line count is converted
 * through the translator service between the business enumeration and the service enumeration
 * type, while the trigger and validator sample count is copied unchanged.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhDefaultValuesTranslator: EntityMapperTranslator<NhDefaultValues, DefaultValuesType>
    {
        protected override DefaultValuesType BusinessToService(IEntityTranslatorService service, NhDefaultValues value)
        {
            try
            {
                return new DefaultValuesType
                {
                    NoSpectralLines=service.Translate<NoSpectralLinesType>(value.NoSpectralLines),
                    NoTriggerValidatorSamples=value.NoTriggerValidatorSamples,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDefaultValues)}", e);
            }
        }

        protected override NhDefaultValues ServiceToBusiness(IEntityTranslatorService service, DefaultValuesType value)
        {
            try
            {
                // The conversion goes the other way, from the service enumeration back to the
                // business NoSpectralLines enumeration, again through the service.
                return new NhDefaultValues
                {
                    NoSpectralLines=service.Translate<Basics.Enumerations.NoSpectralLines>(value.NoSpectralLines),
                    NoTriggerValidatorSamples=value.NoTriggerValidatorSamples,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DefaultValuesType)}", e);
            }
        }
    }
}
