/*
 * Maps an alarm map dimension between the business entity and the service type by copying High and
 * Low in each direction. The service argument is not used. Any exception raised while building the
 * result, such as one from reading value, is rethrown as a CommunicationTranslatorException that
 * names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919;

public class NhAlarmMapDimensionTranslator : EntityMapperTranslator<NhAlarmMapDimension, AlarmMapDimensionType>
{
    protected override AlarmMapDimensionType BusinessToService(IEntityTranslatorService service, NhAlarmMapDimension value)
    {
        try
        {
            // No range check is applied, so a Low greater than High is copied across unchanged.
            return new AlarmMapDimensionType
            {
                High = value.High,
                Low = value.Low
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException(string.Format(
                "Cannot translate {0}",
                typeof(NhAlarmMapDimension)), e);
        }
    }
    
    protected override NhAlarmMapDimension ServiceToBusiness(IEntityTranslatorService service, AlarmMapDimensionType value)
    {
        try
        {
            // Mirrors the outgoing mapping, and both bounds are copied straight back.
            return new NhAlarmMapDimension
            {
                High = value.High,
                Low = value.Low
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException(string.Format(
                "Cannot translate {0}",
                typeof(AlarmMapDimensionType)), e);
        }
    }
}
