/*
 * Converts spectral RMS calculation settings, which hold an array of frequency bands, between the
 * business entity and the V160 service type. In each direction a null band array stays null.
 * Otherwise the whole array is handed to the translator service, which is asked for an array of
 * the other side's band type, so the per-band work is delegated to the service. Failures are
 * wrapped in a CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhCharacValueCalculationSpectralRmsTranslator : EntityMapperTranslator<NhCharacValueCalculationSpectralRms,CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRms>
    {
        protected override CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRms BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationSpectralRms value)
        {
            try
            {
                // The null check keeps an absent band list absent instead of passing null to the
                // service. An empty array is not special-cased and still goes through the service.
                return new CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRms
                {
                    RmsBands = value.RmsBands==null ? null : service.Translate<CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRmsRmsBands[]>(value.RmsBands)};
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationSpectralRms)), ex);
            }
        }
        
        protected override NhCharacValueCalculationSpectralRms ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRms value)
        {
            try
            {
                // The same null rule applies in reverse, so a band list that was null on the
                // service side stays null on the business side.
                return new NhCharacValueCalculationSpectralRms
                {
                    RmsBands = value.RmsBands == null ? null : service.Translate<NhCharacValueCalculationRmsBands[]>(value.RmsBands)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRms)), ex);
            }
        }
    }
}
