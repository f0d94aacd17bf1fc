/*
 * Copies an RMS frequency band between the business entity and the service type, moving its bottom
 * and top frequency values in both directions. Any failure becomes a
 * CommunicationTranslatorException that keeps the cause.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhCharacValueCalculationRmsBandsTranslator : EntityMapperTranslator<NhCharacValueCalculationRmsBands, RmsBandsType>
    {
        protected override RmsBandsType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationRmsBands value)
        {
            try
            {
                // The two bounds are copied as given, with no ordering or range check between
                // bottom and top.
                return new RmsBandsType { BottomFrequency = value.BottomFrequency, TopFrequency = value.TopFrequency };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhCharacValueCalculationRmsBands)), ex);
            }
        }

        protected override NhCharacValueCalculationRmsBands ServiceToBusiness(IEntityTranslatorService service, RmsBandsType value)
        {
            try
            {
                // The frequencies come across from the service object in the same pairing, bottom
                // to bottom and top to top.
                return new NhCharacValueCalculationRmsBands { BottomFrequency = value.BottomFrequency, TopFrequency = value.TopFrequency };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(RmsBandsType)), ex);
            }
        }
    }
}
