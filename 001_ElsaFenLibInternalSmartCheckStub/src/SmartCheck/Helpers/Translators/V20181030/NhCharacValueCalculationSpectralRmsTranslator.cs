/*
 * Converts a spectral RMS definition, which holds only a set of RMS bands, between its business
 * entity and the service contract type. The band array is handed to the translator service as a
 * whole, targeting arrays of RmsBandsType or NhCharacValueCalculationRmsBands, whose element types
 * the RMS bands translator maps.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhCharacValueCalculationSpectralRmsTranslator : EntityMapperTranslator<NhCharacValueCalculationSpectralRms,
        SpectralRmsType>
    {
        protected override SpectralRmsType BusinessToService(IEntityTranslatorService service,
            NhCharacValueCalculationSpectralRms value)
        {
            try
            {
                // A null band array stays null instead of being passed to the service; an empty
                // array is not special-cased and still goes to the service.
                return new SpectralRmsType()
                {
                    RmsBands = value.RmsBands == null ? null : service.Translate<RmsBandsType[]>(value.RmsBands)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhCharacValueCalculationSpectralRms)}", ex);
            }
        }

        protected override NhCharacValueCalculationSpectralRms ServiceToBusiness(IEntityTranslatorService service,
            SpectralRmsType value)
        {
            try
            {
                // Same null rule in reverse; an exception from the service is wrapped under
                // SpectralRmsType with the service's exception kept as inner.
                return new NhCharacValueCalculationSpectralRms()
                {
                    RmsBands = value.RmsBands == null
                        ? null
                        : service.Translate<NhCharacValueCalculationRmsBands[]>(value.RmsBands)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(SpectralRmsType)}", ex);
            }
        }
    }
}
