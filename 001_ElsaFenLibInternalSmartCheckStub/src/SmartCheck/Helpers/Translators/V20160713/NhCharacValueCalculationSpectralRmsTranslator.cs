/*
 * Translates a spectral RMS setting, which holds an array of RMS bands, between business and
 * service forms. The array is not mapped element by element here. Each direction asks the
 * translator service to convert the whole array to the target array type. A null array passes
 * through as null without calling the service.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhCharacValueCalculationSpectralRmsTranslator : EntityMapperTranslator<NhCharacValueCalculationSpectralRms, SpectralRmsType>
    {
        protected override SpectralRmsType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationSpectralRms value)
        {
            try
            {
                // The null check keeps a missing band list as null on the service side instead of
                // handing null to the translator service.
                return new SpectralRmsType { RmsBands = value.RmsBands == null ? null : service.Translate<RmsBandsType[]>(value.RmsBands) };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhCharacValueCalculationSpectralRms)), ex);
            }
        }

        protected override NhCharacValueCalculationSpectralRms ServiceToBusiness(IEntityTranslatorService service, SpectralRmsType value)
        {
            try
            {
                return new NhCharacValueCalculationSpectralRms { RmsBands = value.RmsBands == null ? null : service.Translate<NhCharacValueCalculationRmsBands[]>(value.RmsBands) };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(SpectralRmsType)), ex);
            }
        }
    }
}
