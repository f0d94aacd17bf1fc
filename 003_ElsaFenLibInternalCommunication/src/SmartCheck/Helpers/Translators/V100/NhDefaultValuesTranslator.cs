using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.Communication.SmartCheckV100;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// Translates the device default values; the spectral line count goes through the translator
    /// service because it is an enumeration on each side.
    /// </summary>
    public class NhDefaultValuesTranslator : EntityMapperTranslator<NhDefaultValues, DefaultValuesType>
    {
        /// <summary>
        /// NoTriggerValidatorSamples is assigned directly, so both sides must keep a compatible
        /// type.
        /// </summary>
        protected override DefaultValuesType BusinessToService(
            IEntityTranslatorService service, NhDefaultValues value)
        {
            try
            {
                return new DefaultValuesType()
                {
                    NoSpectralLines = service.Translate<NoSpectralLinesType>(value.NoSpectralLines),
                    NoTriggerValidatorSamples = value.NoTriggerValidatorSamples,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhDefaultValues)}", e);
            }
        }

        /// <summary>
        /// Enumeration values with no counterpart on the other side fail in the translator and come
        /// out as the error below.
        /// </summary>
        protected override NhDefaultValues ServiceToBusiness(
            IEntityTranslatorService service,
            DefaultValuesType value)
        {
            try
            {
                // Unlike NtpSettings in the device details, NoSpectralLines has no null guard
                // here.
                return new NhDefaultValues()
                {
                    NoSpectralLines =
                        service.Translate<LibInternal.Basics.Enumerations.NoSpectralLines>(value.NoSpectralLines),
                    NoTriggerValidatorSamples = value.NoTriggerValidatorSamples,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(DefaultValuesType)}", e);
            }
        }
    }
}
