/*
 * Converts a signal trigger between the business form and the service form. The business form
 * holds the trigger and unit ids as Guid values and the service form holds them as strings. The
 * trip value and unit string are copied unchanged. Failures in either direction are wrapped in
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhMeasurementDataDetailsSignalTriggerTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignalTrigger, MeasurementDataDetailsXmlTypeSignalTrigger>
    {
        protected override MeasurementDataDetailsXmlTypeSignalTrigger BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetailsSignalTrigger value)
        {
            try
            {
                // Guid.ToString() gives the default hyphenated lower-case form, such as
                // "0f8fad5b-d9cb-469f-a165-70867728950e", which new Guid(string) in
                // ServiceToBusiness parses back to the same value.
                return new MeasurementDataDetailsXmlTypeSignalTrigger
                {
                    TriggerUuid = value.TriggerUuid.ToString(),
                    TripValue = value.TripValue,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString()
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {nameof(NhMeasurementDataDetailsSignalTrigger)}", exc);
            }
        }

        protected override NhMeasurementDataDetailsSignalTrigger ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignalTrigger value)
        {
            try
            {
                // new Guid(string) throws on a null or malformed id. A trigger whose TriggerUuid
                // or UnitUuid is missing therefore fails here and reaches the caller as
                // CommunicationTranslatorException. The signal translator only skips a trigger
                // that is null as a whole, not one with null ids inside it.
                return new NhMeasurementDataDetailsSignalTrigger
                {
                    TriggerUuid = new Guid(value.TriggerUuid),
                    TripValue = value.TripValue,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid)
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {nameof(MeasurementDataDetailsXmlTypeSignalTrigger)}", exc);
            }
        }
    }
}
