/*
 * Translates spectral RMS settings, which consist only of an array of RMS bands, between business
 * and service form. The whole array is handed to the translator service in a single call with the
 * target array type. A null array is kept as null without calling the service. Errors in either
 * direction are wrapped in a CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhCharacValueCalculationSpectralRmsTranslator : EntityMapperTranslator<
        NhCharacValueCalculationSpectralRms, SpectralRmsType>
    {
        protected override SpectralRmsType BusinessToService(IEntityTranslatorService service,
                                                             NhCharacValueCalculationSpectralRms value)
        {
            try
            {
                // An empty array is not null, so it still goes to the service; only a missing
                // array is short-circuited here.
                return new SpectralRmsType
                {
                    RmsBands = value.RmsBands == null
                                   ? null
                                   : service.Translate<RmsBandsType[]>(value.RmsBands)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}",
                                                                          typeof(NhCharacValueCalculationSpectralRms)),
                                                           ex);
            }
        }

        protected override NhCharacValueCalculationSpectralRms ServiceToBusiness(IEntityTranslatorService service,
                                                                                 SpectralRmsType value)
        {
            try
            {
                // The reverse direction asks the service for NhCharacValueCalculationRmsBands[],
                // so the service needs the array mapping both ways.
                return new NhCharacValueCalculationSpectralRms
                {
                    RmsBands = value.RmsBands == null
                                   ? null
                                   : service.Translate<NhCharacValueCalculationRmsBands[]>(value.RmsBands)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}",
                                                                          typeof(SpectralRmsType)), ex);
            }
        }
    }
}
