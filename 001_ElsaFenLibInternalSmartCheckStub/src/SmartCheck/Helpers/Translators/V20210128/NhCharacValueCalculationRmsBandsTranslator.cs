/*
 * Converts an RMS frequency band between business and service form by copying its bottom and top
 * frequencies unchanged in both directions. No range check is applied, so a band whose bottom
 * frequency exceeds its top passes through as given. The translator service is not used.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhCharacValueCalculationRmsBandsTranslator : EntityMapperTranslator<
        NhCharacValueCalculationRmsBands, RmsBandsType>
    {
        protected override RmsBandsType BusinessToService(IEntityTranslatorService service,
                                                          NhCharacValueCalculationRmsBands value)
        {
            // Only a null value can make these property reads throw, and that is then reported as
            // a CommunicationTranslatorException naming the business band type.
            try
            {
                return new RmsBandsType
                {
                    BottomFrequency = value.BottomFrequency,
                    TopFrequency = value.TopFrequency
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}",
                                                                          typeof(NhCharacValueCalculationRmsBands)), ex);
            }
        }

        protected override NhCharacValueCalculationRmsBands ServiceToBusiness(IEntityTranslatorService service,
                                                                              RmsBandsType value)
        {
            // In the reverse copy the two frequencies keep their values, so a band survives a
            // round trip unchanged.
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}",
                                                                          typeof(RmsBandsType)), ex);
            }
        }
    }
}
