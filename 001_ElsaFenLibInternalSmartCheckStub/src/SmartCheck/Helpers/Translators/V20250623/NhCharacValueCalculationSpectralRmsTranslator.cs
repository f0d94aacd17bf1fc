/*
 * Converts the spectral RMS characteristic value, which holds only an array of RMS bands, between
 * the business entity and the V20250623 service type. The array is handed as a whole to the
 * translator service, typed as RmsBandsType[] going out and NhCharacValueCalculationRmsBands[]
 * coming back. A null array maps to null. Errors are rethrown as CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhCharacValueCalculationSpectralRmsTranslator : EntityMapperTranslator<NhCharacValueCalculationSpectralRms, SpectralRmsType>
    {
        protected override SpectralRmsType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationSpectralRms value)
        {
            try
            {
                // The null check keeps a missing band list null instead of passing null to the
                // service. An empty array is not special-cased and still goes to the service.
                return new SpectralRmsType
                {
                    RmsBands = value.RmsBands == null ? null : service.Translate<RmsBandsType[]>(value.RmsBands),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationSpectralRms)), e);
            }
        }

        protected override NhCharacValueCalculationSpectralRms ServiceToBusiness(IEntityTranslatorService service, SpectralRmsType value)
        {
            try
            {
                return new NhCharacValueCalculationSpectralRms
                {
                    RmsBands = value.RmsBands == null ? null : service.Translate<NhCharacValueCalculationRmsBands[]>(value.RmsBands)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SpectralRmsType)), e);
            }
        }
    }
}
