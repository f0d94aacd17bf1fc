/*
 * Converts device default values between NhDefaultValues and the V20160713 DefaultValuesType. The
 * spectral-line setting is an enumeration on each side and is converted through the
 * IEntityTranslatorService, so an enum translator for that pair must be available. The
 * trigger/validator sample count is copied directly. Failures in either direction are wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using Basics.EntityTranslator.Helpers;
    using Basics.Interfaces.EntityTranslator;
    using NhBusinessEntities.BusinessEntities.Details.Device;
    using SmartCheckV20160713;

    public class NhDefaultValuesTranslator : EntityMapperTranslator<NhDefaultValues, DefaultValuesType>
    {
        #region Protected Methods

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
            catch (Exception exception)
            {
                // An unmapped enum value from the nested Translate also ends up here, wrapped with
                // the original exception as inner.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDefaultValues)}", exception);
            }
        }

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
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DefaultValuesType)}", exception);
            }
        }

        #endregion
    }
}
