/*
 * Converts device default values in both directions between NhDefaultValues and DefaultValuesType.
 * NoSpectralLines goes through the translator service, which maps between NoSpectralLinesType and
 * the Basics.Enumerations NoSpectralLines type. NoTriggerValidatorSamples is copied unchanged.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    /// <summary>
    /// Translator for NhDefaultValues.
    /// </summary>
    public class NhDefaultValuesTranslator : EntityMapperTranslator<NhDefaultValues, DefaultValuesType>
    {
        /// <inheritdoc />
        protected override DefaultValuesType BusinessToService(IEntityTranslatorService service, NhDefaultValues value)
        {
            try
            {
                // NoSpectralLines is passed to the service without a null guard, so what happens
                // when it is missing is up to the service. A failure there surfaces through the
                // catch below.
                return new DefaultValuesType()
                {
                    NoSpectralLines = service.Translate<NoSpectralLinesType>(value.NoSpectralLines),
                    NoTriggerValidatorSamples = value.NoTriggerValidatorSamples,
                };
            }
            catch (Exception ex)
            {
                // Wraps any failure, including one from the nested Translate call, with the
                // business type named in the message.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDefaultValues)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhDefaultValues ServiceToBusiness(IEntityTranslatorService service, DefaultValuesType value)
        {
            try
            {
                // Reverse of the business-to-service mapping. The type argument of Translate names
                // Basics.Enumerations.NoSpectralLines as the target, which the namespace import
                // alone would not pick out.
                return new NhDefaultValues()
                {
                    NoSpectralLines = service.Translate<Basics.Enumerations.NoSpectralLines>(value.NoSpectralLines),
                    NoTriggerValidatorSamples = value.NoTriggerValidatorSamples,
                };
            }
            catch (Exception ex)
            {
                // Wraps the failure with DefaultValuesType named as the source and the cause kept
                // as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DefaultValuesType)}", ex);
            }
        }
    }
}
