/*
 * Maps a signal trigger between the business entity and the service type, in both directions.
 * TripValue and UnitString are copied, while TriggerUuid and UnitUuid go out via ToString and come
 * back via new Guid. Any exception is rethrown as CommunicationTranslatorException with the
 * original as its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

public class NhMeasurementDataDetailsSignalTriggerTranslator :
    EntityMapperTranslator<NhMeasurementDataDetailsSignalTrigger, SmartCheckV20250623.MeasurementDataDetailsXmlTypeSignalTrigger>
{
    protected override SmartCheckV20250623.MeasurementDataDetailsXmlTypeSignalTrigger BusinessToService(
        IEntityTranslatorService service,
        NhMeasurementDataDetailsSignalTrigger value
    )
    {
        try
        {
            return new SmartCheckV20250623.MeasurementDataDetailsXmlTypeSignalTrigger
            {
                TriggerUuid = value.TriggerUuid.ToString(),
                TripValue = value.TripValue,
                UnitString = value.UnitString,
                UnitUuid = value.UnitUuid.ToString(),
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementDataDetailsSignalTrigger)}", e);
        }
    }

    protected override NhMeasurementDataDetailsSignalTrigger ServiceToBusiness(
        IEntityTranslatorService service,
        SmartCheckV20250623.MeasurementDataDetailsXmlTypeSignalTrigger value
    )
    {
        try
        {
            return new NhMeasurementDataDetailsSignalTrigger
            {
                TriggerUuid = new Guid(value.TriggerUuid),
                TripValue = value.TripValue,
                UnitString = value.UnitString,
                UnitUuid = new Guid(value.UnitUuid),
            };
        }
        catch (Exception e)
        {
            // The message names the service type, since this direction reads from the service
            // object.
            throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20250623.MeasurementDataDetailsXmlTypeSignalTrigger)}", e);
        }
    }
}
