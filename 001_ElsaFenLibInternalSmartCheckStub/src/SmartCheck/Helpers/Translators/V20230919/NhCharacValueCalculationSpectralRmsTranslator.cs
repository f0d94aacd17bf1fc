/*
 * Converts a spectral RMS calculation, whose only content is an array of RMS bands, between the
 * business entity and the SmartCheck service contract. The array is passed whole to the translator
 * service with the target array type, so converting its elements is left to the service. A null
 * array stays null and is not sent to the service. Failures in either direction are rethrown as a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhCharacValueCalculationSpectralRmsTranslator : EntityMapperTranslator<
        NhCharacValueCalculationSpectralRms, SpectralRmsType>
    {
        protected override SpectralRmsType BusinessToService(IEntityTranslatorService service,
            NhCharacValueCalculationSpectralRms value)
        {
            try
            {
                return new SpectralRmsType
                {
                    RmsBands = value.RmsBands == null
                        ? null
                        : service.Translate<RmsBandsType[]>(value.RmsBands)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationSpectralRms)}", e);
            }
        }

        protected override NhCharacValueCalculationSpectralRms ServiceToBusiness(IEntityTranslatorService service,
            SpectralRmsType value)
        {
            try
            {
                // NhCharacValueCalculationRmsBands[] here mirrors RmsBandsType[] in
                // BusinessToService, so each direction asks the service for the other side's band
                // array type.
                return new NhCharacValueCalculationSpectralRms
                {
                    RmsBands = value.RmsBands == null
                        ? null
                        : service.Translate<NhCharacValueCalculationRmsBands[]>(value.RmsBands)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SpectralRmsType)}", e);
            }
        }
    }
}
