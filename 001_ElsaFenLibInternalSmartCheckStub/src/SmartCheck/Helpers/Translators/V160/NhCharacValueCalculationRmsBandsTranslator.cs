/*
 * Copies a frequency band between the business entity and the SmartCheck V160 service type field
 * by field, carrying BottomFrequency and TopFrequency over unchanged in both directions. The two
 * overrides mirror each other, so a band converted to the service type and back keeps both bounds.
 * Any exception raised while building the result is rethrown as a CommunicationTranslatorException
 * naming the source type, with the original exception kept as the inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhCharacValueCalculationRmsBandsTranslator : EntityMapperTranslator<NhCharacValueCalculationRmsBands,CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRmsRmsBands>
    {
        /// <summary>
        /// Builds a new service object rather than reusing the input. A null value would throw on
        /// the first property read and would leave as the wrapped exception below.
        /// </summary>
        protected override CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRmsRmsBands BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationRmsBands value)
        {
            try
            {
                return new CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRmsRmsBands
                {
                    BottomFrequency = value.BottomFrequency,
                    TopFrequency = value.TopFrequency 
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationRmsBands)), ex);
            }
        }
        
        protected override NhCharacValueCalculationRmsBands ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRmsRmsBands value)
        {
            try
            {
                return new NhCharacValueCalculationRmsBands
                {
                    BottomFrequency = value.BottomFrequency,
                    TopFrequency = value.TopFrequency
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueConfigDetailsXmlTypeCalculationTypeSpectralRmsRmsBands)), ex);
            }
        }
    }
}
