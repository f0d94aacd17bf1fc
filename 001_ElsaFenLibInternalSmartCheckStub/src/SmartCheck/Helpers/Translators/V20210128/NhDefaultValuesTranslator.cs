/*
 * Converts the device default values in both directions. The spectral line count goes through the
 * translator service as an enumeration translation, while the trigger validator sample count is
 * copied as is.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

    public class NhDefaultValuesTranslator : EntityMapperTranslator<NhDefaultValues, DefaultValuesType>
    {
        protected override DefaultValuesType BusinessToService(
            IEntityTranslatorService service,
            NhDefaultValues value)
        {
            try
            {
                // NoSpectralLines is handed to the service with no null check, to be converted to
                // the contract NoSpectralLinesType. If the service cannot map the value, the
                // exception it raises is wrapped below. NoTriggerValidatorSamples is assigned
                // directly.
                return new DefaultValuesType
                           {
                               NoSpectralLines =
                                   service.Translate<NoSpectralLinesType>(value.NoSpectralLines),NoTriggerValidatorSamples = value.NoTriggerValidatorSamples
                           };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhDefaultValues)}",
                    exc);
            }
        }

        protected override NhDefaultValues ServiceToBusiness(
            IEntityTranslatorService service,
            DefaultValuesType value)
        {
            try
            {
                // The reverse direction targets the business enumeration
                // Basics.Enumerations.NoSpectralLines and copies NoTriggerValidatorSamples
                // unchanged.
                var businessValue = new NhDefaultValues
                                        {
                                            NoSpectralLines =service.Translate<Basics.Enumerations.NoSpectralLines>(value.NoSpectralLines),
                                            NoTriggerValidatorSamples = value.NoTriggerValidatorSamples
                                        };

                return businessValue;
            }
            catch (Exception exc)
            {
                // Names the contract type, so this failure can be told apart from one in
                // BusinessToService.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(DefaultValuesType)}",
                    exc);
            }
        }
    }
}
