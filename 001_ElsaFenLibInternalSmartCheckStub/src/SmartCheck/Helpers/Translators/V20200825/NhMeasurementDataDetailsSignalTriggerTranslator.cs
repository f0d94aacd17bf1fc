/*
 * Maps a signal trigger between its business entity and its service type in both directions. The
 * trip value and unit text are copied as they are, and the trigger and unit identifiers are Guid
 * values on the business side and strings on the service side. Both directions run inside a try
 * block, so any failure surfaces as a CommunicationTranslatorException that names the input type
 * and keeps the original exception as its inner exception.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhMeasurementDataDetailsSignalTriggerTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignalTrigger, MeasurementDataDetailsXmlTypeSignalTrigger>
    {
        protected override MeasurementDataDetailsXmlTypeSignalTrigger BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetailsSignalTrigger value)
        {
            try
            {
                // Guid.ToString() gives the default hyphenated form (32 lowercase hex digits
                // grouped 8-4-4-4-12), which new Guid in ServiceToBusiness reads back to the same
                // value.
                var retVal = new MeasurementDataDetailsXmlTypeSignalTrigger()
                {
                    TriggerUuid = value.TriggerUuid.ToString(),
                    TripValue = value.TripValue,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString()
                };

                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementDataDetailsSignalTrigger)), ex);
            }
        }

        protected override NhMeasurementDataDetailsSignalTrigger ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignalTrigger value)
        {
            try
            {
                // new Guid throws on a null or malformed string, for example an empty TriggerUuid,
                // and the catch below turns that into the translator exception instead of
                // returning a partly filled entity.
                var retVal = new NhMeasurementDataDetailsSignalTrigger()
                {
                    TriggerUuid = new Guid(value.TriggerUuid),
                    TripValue = value.TripValue,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid)
                };

                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementDataDetailsXmlTypeSignalTrigger)), ex);
            }
        }
    }
}
