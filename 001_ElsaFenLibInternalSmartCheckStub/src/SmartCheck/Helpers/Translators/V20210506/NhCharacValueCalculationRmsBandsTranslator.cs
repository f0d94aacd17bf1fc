/*
 * Converts an RMS frequency band between the business entity and the V20210506 service type by
 * copying its bottom and top frequency one to one in each direction. The service argument goes
 * unused because nothing is nested. Both methods wrap any exception in a
 * CommunicationTranslatorException whose message names the source type and which keeps the
 * original exception as its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhCharacValueCalculationRmsBandsTranslator : EntityMapperTranslator<NhCharacValueCalculationRmsBands, RmsBandsType>
    {
        protected override RmsBandsType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationRmsBands value)
        {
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationRmsBands)), ex);
            }
        }

        protected override NhCharacValueCalculationRmsBands ServiceToBusiness(IEntityTranslatorService service, RmsBandsType value)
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
                // The message names RmsBandsType, the input of ServiceToBusiness, so the message
                // shows which direction of conversion failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(RmsBandsType)), ex);
            }
        }
    }
}
