/*
 * Converts a signal-trigger record in both directions between the business entity and the
 * SmartCheck V20210128 service type. Outbound, the trigger and unit Guids become strings, and the
 * trip value and unit text are copied unchanged. Inbound, those strings are parsed back into
 * Guids. Either direction wraps any failure in a CommunicationTranslatorException that names the
 * source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhMeasurementDataDetailsSignalTriggerTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignalTrigger, MeasurementDataDetailsXmlTypeSignalTrigger>
    {
        protected override MeasurementDataDetailsXmlTypeSignalTrigger BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetailsSignalTrigger value)
        {
            try
            {
                // Guid.ToString with no format gives the lowercase hyphenated form, so that is
                // what the service type carries.
                return new MeasurementDataDetailsXmlTypeSignalTrigger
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

        protected override NhMeasurementDataDetailsSignalTrigger ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignalTrigger value)
        {
            try
            {
                // new Guid throws on a null or malformed string, so a missing TriggerUuid or
                // UnitUuid fails the whole translation through the catch below, with the parse
                // error kept as the inner exception.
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementDataDetailsXmlTypeSignalTrigger)}", e);
            }
        }
    }
}
