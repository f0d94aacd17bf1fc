/*
 * Copies the bottom and top frequency of one RMS band between the business entity and the
 * V20221117 RmsBandsType, in both directions. Both values pass through unchanged, with no check or
 * conversion. Any exception, such as one caused by a null value, is rethrown as a
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

    using V20221117 = SmartCheckStub.SmartCheckV20221117;

    public class NhCharacValueCalculationRmsBandsTranslator :
        EntityMapperTranslator<NhCharacValueCalculationRmsBands, V20221117.RmsBandsType>
    {
        protected override V20221117.RmsBandsType BusinessToService(
            IEntityTranslatorService service, NhCharacValueCalculationRmsBands value)
        {
            try
            {
                // This mapping has no nested members, so it needs nothing from the service it is
                // given.
                return new V20221117.RmsBandsType
                       {
                           BottomFrequency = value.BottomFrequency,
                           TopFrequency    = value.TopFrequency
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException
                    ($"Cannot translate {typeof(NhCharacValueCalculationRmsBands)}", ex);
            }
        }

        protected override NhCharacValueCalculationRmsBands ServiceToBusiness(
            IEntityTranslatorService service, V20221117.RmsBandsType value)
        {
            try
            {
                return new NhCharacValueCalculationRmsBands
                       {
                           BottomFrequency = value.BottomFrequency,
                           TopFrequency    = value.TopFrequency
                       };
            }
            catch (Exception ex)
            {
                // The two directions can be told apart only by the type named in the message.
                throw new CommunicationTranslatorException
                    ($"Cannot translate {typeof(V20221117.RmsBandsType)}", ex);
            }
        }
    }
}
