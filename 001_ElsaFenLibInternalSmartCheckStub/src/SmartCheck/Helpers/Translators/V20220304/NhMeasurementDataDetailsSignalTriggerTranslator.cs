/*
 * Converts a signal trigger between its business form, where both identifiers are Guid values, and
 * its service form, where they are strings. TripValue and UnitString are copied unchanged, and
 * only the two identifiers change representation. A failure in either direction is wrapped in
 * CommunicationTranslatorException with the original as inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ServiceTypes = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using BusinessTypes = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhMeasurementDataDetailsSignalTriggerTranslator : EntityMapperTranslator<BusinessTypes.NhMeasurementDataDetailsSignalTrigger, ServiceTypes.MeasurementDataDetailsXmlTypeSignalTrigger>
    {
        #region Methods

        protected override ServiceTypes.MeasurementDataDetailsXmlTypeSignalTrigger BusinessToService(IEntityTranslatorService service, BusinessTypes.NhMeasurementDataDetailsSignalTrigger value)
        {
            try
            {
                // Guid.ToString() writes the default 36-character hyphenated form in lower case,
                // for example 3f2504e0-4f89-11d3-9a0c-0305e82c3301. This is the string the reverse
                // direction parses back.
                return new ServiceTypes.MeasurementDataDetailsXmlTypeSignalTrigger()
                {
                    TriggerUuid = value.TriggerUuid.ToString(),
                    TripValue = value.TripValue,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString(),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BusinessTypes.NhMeasurementDataDetailsSignalTrigger)), ex);
            }
        }

        protected override BusinessTypes.NhMeasurementDataDetailsSignalTrigger ServiceToBusiness(IEntityTranslatorService service, ServiceTypes.MeasurementDataDetailsXmlTypeSignalTrigger value)
        {
            try
            {
                // new Guid(string) throws for a null or malformed identifier, and an empty string
                // counts as malformed. Such a failure aborts the whole trigger and is wrapped
                // below, so both TriggerUuid and UnitUuid must hold valid Guid text.
                return new BusinessTypes.NhMeasurementDataDetailsSignalTrigger()
                {
                    TriggerUuid = new Guid(value.TriggerUuid),
                    TripValue = value.TripValue,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid),
                };
            }
            catch (Exception ex)
            {
                // The wrapped message names the service trigger type; the cause, for example the
                // Guid FormatException, stays available as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ServiceTypes.MeasurementDataDetailsXmlTypeSignalTrigger)), ex);
            }
        }
        #endregion
    }
}
