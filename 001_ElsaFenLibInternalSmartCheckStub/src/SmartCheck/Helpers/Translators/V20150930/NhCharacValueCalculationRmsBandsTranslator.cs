/*
 * Maps one RMS frequency band, a bottom and a top frequency, between business and service form.
 * The spectral RMS translator requests arrays of these through the translator service.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930;

public  class NhCharacValueCalculationRmsBandsTranslator : EntityMapperTranslator<NhCharacValueCalculationRmsBands, RmsBandsType>
{
    protected override RmsBandsType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationRmsBands value)
    {
        try
        {
            // Both bounds are copied as-is. Nothing here compares them, so a band whose bottom
            // exceeds its top passes through unchanged.
            return new RmsBandsType
            {
                BottomFrequency = value.BottomFrequency,
                TopFrequency = value.TopFrequency,
            };
        }
        catch (Exception exception)
        {
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationRmsBands)), exception);
        }
    }

    protected override NhCharacValueCalculationRmsBands ServiceToBusiness(IEntityTranslatorService service, RmsBandsType value)
    {
        try
        {
            // Any exception while reading the service object, such as from a null value, is
            // wrapped together with the RmsBandsType name.
            return new NhCharacValueCalculationRmsBands
            {
                 BottomFrequency = value.BottomFrequency,
                 TopFrequency = value.TopFrequency,
            };
        }
        catch (Exception exception)
        {
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(RmsBandsType)), exception);
        }
    }
}
