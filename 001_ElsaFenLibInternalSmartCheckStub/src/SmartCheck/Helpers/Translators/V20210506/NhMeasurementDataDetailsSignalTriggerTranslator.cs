/*
 * Converts a signal trigger between its business entity and its service type in both directions.
 * The trigger and unit ids are Guids on the business side and strings on the service side, and the
 * trip value and unit text are assigned unchanged. Either direction wraps any failure in a
 * CommunicationTranslatorException that names the source type, with the original error kept as the
 * inner exception.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhMeasurementDataDetailsSignalTriggerTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignalTrigger, MeasurementDataDetailsXmlTypeSignalTrigger>
    {
        /// <summary>
        /// Each Guid id is written with ToString, so it becomes the 36-character hyphenated text
        /// that ServiceToBusiness parses back into the same value.
        /// </summary>
        protected override MeasurementDataDetailsXmlTypeSignalTrigger BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetailsSignalTrigger value)
        {
            try
            {
                return new MeasurementDataDetailsXmlTypeSignalTrigger()
                {
                    TriggerUuid = value.TriggerUuid.ToString(),
                    TripValue = value.TripValue,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString()
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementDataDetailsSignalTrigger)), exception);
            }
        }

        /// <summary>
        /// Each id string goes through new Guid, so a null or malformed TriggerUuid or UnitUuid
        /// throws. That error leaves through the catch below and no partial entity is returned.
        /// </summary>
        protected override NhMeasurementDataDetailsSignalTrigger ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignalTrigger value)
        {
            try
            {
                return new NhMeasurementDataDetailsSignalTrigger
                {
                    TriggerUuid = new Guid(value.TriggerUuid),
                    TripValue = value.TripValue,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementDataDetailsXmlTypeSignalTrigger)), exception);
            }
        }
    }
}
