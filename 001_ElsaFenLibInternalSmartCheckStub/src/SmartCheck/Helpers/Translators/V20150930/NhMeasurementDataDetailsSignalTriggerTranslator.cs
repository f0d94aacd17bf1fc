/*
 * Converts a signal trigger between business and service form. The trip value and unit text are
 * copied as they stand. The trigger id and unit id go out as strings and come back as Guids. Each
 * direction wraps any failure in a CommunicationTranslatorException that names the type it
 * received.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    /// <summary>
    /// Translator for type <see cref="MeasurementDataDetailsXmlTypeSignalTrigger"/> and <see cref="NhMeasurementDataDetailsSignalTrigger"/>
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public class NhMeasurementDataDetailsSignalTriggerTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignalTrigger, MeasurementDataDetailsXmlTypeSignalTrigger>
    {
        #region Overrides of EntityMapperTranslator<NhMeasurementDataDetailsSignalTrigger,MeasurementDataDetailsXmlTypeSignalTrigger>

        /// <exception cref="CommunicationTranslatorException"/>
        protected override MeasurementDataDetailsXmlTypeSignalTrigger BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetailsSignalTrigger value)
        {
            try
            {
                // Guid.ToString produces the hyphenated 36-character form, and the Guid string
                // constructor in ServiceToBusiness accepts that form. An id therefore comes back
                // unchanged after a round trip.
                return new MeasurementDataDetailsXmlTypeSignalTrigger
                {
                    TriggerUuid = value.TriggerUuid.ToString(),
                    TripValue = value.TripValue,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString()
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementDataDetailsSignalTrigger)}", e);
            }
        }

        /// <exception cref="CommunicationTranslatorException"/>
        protected override NhMeasurementDataDetailsSignalTrigger ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignalTrigger value)
        {
            try
            {
                // The Guid constructor rejects a null or malformed TriggerUuid or UnitUuid with an
                // exception, so no trigger is built from an unreadable id. The catch turns that
                // exception into a CommunicationTranslatorException.
                return new NhMeasurementDataDetailsSignalTrigger
                {
                    TriggerUuid = new Guid(value.TriggerUuid),
                    TripValue = value.TripValue,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid)
                };
            }
            catch (Exception e)
            {
                // The message names the service type because this direction received that type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementDataDetailsXmlTypeSignalTrigger)}", e);
            }
        }

        #endregion
    }
}
