/*
 * Converts an RMS frequency band between the business entity and the SmartCheck service contract
 * by copying its bottom and top frequency unchanged in each direction. No ordering or range check
 * is made here, so a band whose bottom lies above its top passes through as given. Any exception,
 * such as one from a null input, is rethrown as a CommunicationTranslatorException naming the
 * source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    /// <summary>
    /// Its two types are the element types of the RmsBands arrays that the spectral RMS translator
    /// hands to the translator service.
    /// </summary>
    public class NhCharacValueCalculationRmsBandsTranslator : EntityMapperTranslator<NhCharacValueCalculationRmsBands,
        RmsBandsType>
    {
        protected override RmsBandsType BusinessToService(IEntityTranslatorService service,
            NhCharacValueCalculationRmsBands value)
        {
            try
            {
                return new RmsBandsType
                {
                    BottomFrequency = value.BottomFrequency,
                    TopFrequency = value.TopFrequency
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationRmsBands)}", e);
            }
        }

        protected override NhCharacValueCalculationRmsBands ServiceToBusiness(IEntityTranslatorService service,
            RmsBandsType value)
        {
            try
            {
                return new NhCharacValueCalculationRmsBands
                {
                    BottomFrequency = value.BottomFrequency,
                    TopFrequency = value.TopFrequency
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(RmsBandsType)}", e);
            }
        }
    }
}
