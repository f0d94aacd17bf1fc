/*
 * Translates the spectral RMS calculation settings, whose only content is an array of RMS bands.
 * The array is converted by asking the translator service for the matching array type. Its element
 * types are the pair handled by NhCharacValueCalculationRmsBandsTranslator.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930;

public  class NhCharacValueCalculationSpectralRmsTranslator : EntityMapperTranslator<NhCharacValueCalculationSpectralRms, SpectralRmsType>
{
    protected override SpectralRmsType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationSpectralRms value)
    {
        try
        {
            // A null band list stays null and never reaches the service. An empty array is not
            // null, so it is still passed to the service.
            return new SpectralRmsType
            {
                RmsBands = value.RmsBands == null ? null : service.Translate<RmsBandsType[]>(value.RmsBands),
            };
        }
        catch (Exception exception)
        {
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationSpectralRms)), exception);
        }
    }

    protected override NhCharacValueCalculationSpectralRms ServiceToBusiness(IEntityTranslatorService service, SpectralRmsType value)
    {
        try
        {
            // The same null guard applies in reverse, so a missing RmsBands round-trips as null in
            // both directions.
            return new NhCharacValueCalculationSpectralRms
            {
                 RmsBands = value.RmsBands == null ? null : service.Translate<NhCharacValueCalculationRmsBands[]>(value.RmsBands),
            };
        }
        catch (Exception exception)
        {
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SpectralRmsType)), exception);
        }
    }
}
