/*
 * Maps device default values between the business and V20210506 service forms. The spectral line
 * count goes through the translator service, and the trigger/validator sample count is copied
 * directly.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

    public class NhDefaultValuesTranslator : EntityMapperTranslator<NhDefaultValues, DefaultValuesType>
    {
        /// <summary>
        /// NoSpectralLines has a different type on each side, so it goes through service.Translate
        /// with the target type named. NoTriggerValidatorSamples is assigned as it is.
        /// </summary>
        protected override DefaultValuesType BusinessToService(IEntityTranslatorService service, NhDefaultValues value)
        {
            try
            {
                return new DefaultValuesType
                {
                    NoSpectralLines = service.Translate<NoSpectralLinesType>(value.NoSpectralLines),
                    NoTriggerValidatorSamples = value.NoTriggerValidatorSamples
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDefaultValues)}", ex);
            }
        }

        /// <summary>
        /// The target type is written as Basics.Enumerations.NoSpectralLines. C# resolves this
        /// partly qualified name through the enclosing ElsaFen.LibInternal namespaces, because that
        /// namespace is not among the using directives.
        /// </summary>
        protected override NhDefaultValues ServiceToBusiness(IEntityTranslatorService service, DefaultValuesType value)
        {
            try
            {
                return new NhDefaultValues
                {
                    NoSpectralLines = service.Translate<Basics.Enumerations.NoSpectralLines>(value.NoSpectralLines),
                    NoTriggerValidatorSamples = value.NoTriggerValidatorSamples
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DefaultValuesType)}", ex);
            }
        }
    }
}
