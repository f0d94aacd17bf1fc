/*
 * Converts a signal trigger between the business entity and the service-side type, in both
 * directions. Trip value and unit text are copied across unchanged. The trigger and unit
 * identifiers are Guids on the business side and strings on the service side. Each direction
 * builds a new object and turns any failure into a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using SV = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhMeasurementDataDetailsSignalTriggerTranslator :
        EntityMapperTranslator<NhMeasurementDataDetailsSignalTrigger, SV.MeasurementDataDetailsXmlTypeSignalTrigger>
    {
        protected override SV.MeasurementDataDetailsXmlTypeSignalTrigger BusinessToService(
            IEntityTranslatorService service, NhMeasurementDataDetailsSignalTrigger value)
        {
            try
            {
                // Guid.ToString() with no argument gives the hyphenated 8-4-4-4-12 form in
                // lowercase hex, so the service object always gets that layout.
                return new SV.MeasurementDataDetailsXmlTypeSignalTrigger()
                {
                    TriggerUuid = value.TriggerUuid.ToString(),
                    TripValue = value.TripValue,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString()
                };
            }
            catch (Exception e)
            {
                // The message names the source type, and the original exception is kept as the
                // inner exception, so a caller sees both which mapping failed and why.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhMeasurementDataDetailsSignalTrigger)}", e);
            }
        }

        protected override NhMeasurementDataDetailsSignalTrigger ServiceToBusiness(IEntityTranslatorService service,
            SV.MeasurementDataDetailsXmlTypeSignalTrigger value)
        {
            try
            {
                // new Guid(string) throws on a null or malformed identifier. The catch below turns
                // that into a translator exception, so a half-built entity is never returned.
                return new NhMeasurementDataDetailsSignalTrigger()
                {
                    TriggerUuid = new Guid(value.TriggerUuid),
                    TripValue = value.TripValue,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(SV.MeasurementDataDetailsXmlTypeSignalTrigger)}", e);
            }
        }
    }
}
