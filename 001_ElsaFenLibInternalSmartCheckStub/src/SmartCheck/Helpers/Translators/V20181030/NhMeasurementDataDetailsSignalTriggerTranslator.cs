/*
 * Converts a signal trigger between the business entity and the service XML type in both
 * directions. The trip value and unit text are copied unchanged, and the trigger and unit
 * identifiers move between Guid and string form. BusinessToService writes each Guid with
 * Guid.ToString, which gives the lowercase hyphenated form, and ServiceToBusiness parses both
 * strings back with the Guid constructor. Both directions wrap any failure in a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhMeasurementDataDetailsSignalTriggerTranslator
        : EntityMapperTranslator<NhMeasurementDataDetailsSignalTrigger, MeasurementDataDetailsXmlTypeSignalTrigger>
    {
        protected override MeasurementDataDetailsXmlTypeSignalTrigger BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetailsSignalTrigger value)
        {
            try
            {
                return new MeasurementDataDetailsXmlTypeSignalTrigger
                {
                    TriggerUuid = value.TriggerUuid.ToString(),
                    TripValue = value.TripValue,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString()
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementDataDetailsSignalTrigger)}", ex);
            }
        }

        protected override NhMeasurementDataDetailsSignalTrigger ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignalTrigger value)
        {
            try
            {
                // new Guid(string) throws when TriggerUuid or UnitUuid is null or malformed. The
                // catch below turns that into a CommunicationTranslatorException that keeps the
                // original as its inner exception, so callers see one exception type for bad
                // input.
                return new NhMeasurementDataDetailsSignalTrigger
                {
                    TriggerUuid = new Guid(value.TriggerUuid),
                    TripValue = value.TripValue,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementDataDetailsXmlTypeSignalTrigger)}", ex);
            }
        }
    }
}
