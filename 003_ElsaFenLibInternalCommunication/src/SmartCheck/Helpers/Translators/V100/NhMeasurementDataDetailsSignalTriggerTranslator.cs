using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using System;
using BusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ServiceTypes = ElsaFen.LibInternal.Communication.SmartCheckV100;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// Translator that maps between data types. 
    /// </summary>
    public class NhMeasurementDataDetailsSignalTriggerTranslator : EntityMapperTranslator<BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignalTrigger, ServiceTypes.MeasurementDataDetailsXmlTypeSignalTrigger>
    {
        /// <summary>
        /// Methode that creates and populates the service entity 
        /// from a populated business entity
        /// </summary>
        /// <param name="service">Provides the translator service</param>
        /// <param name="value">The business entity</param>
        /// <returns>The populated service entity</returns>
        protected override ServiceTypes.MeasurementDataDetailsXmlTypeSignalTrigger BusinessToService(IEntityTranslatorService service, BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignalTrigger value)
        {
            // Both identifiers are written as Guid text, and the trip value and unit string are
            // copied unchanged.
            try
            {
                // The trip value is copied without any unit conversion; the unit string and unit
                // identifier describe it.
                return new ServiceTypes.MeasurementDataDetailsXmlTypeSignalTrigger()
                {
                    TriggerUuid = value.TriggerUuid.ToString(),
                    TripValue = value.TripValue,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString()
                };
            }
            catch (Exception e)
            {
                // Any failure is reported as a translation error naming the business type.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignalTrigger)), e);
            }
        }

        /// <summary>
        /// Method that creates and populates the business entity
        /// from the populated service entity
        /// </summary>
        /// <param name="service">Provides the translator service</param>
        /// <param name="value">The service entity</param>
        /// <returns>The populated business entity</returns>
        protected override BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignalTrigger ServiceToBusiness(IEntityTranslatorService service, ServiceTypes.MeasurementDataDetailsXmlTypeSignalTrigger value)
        {
            // TriggerUuid and UnitUuid must be valid Guid text; null or malformed strings throw
            // and end up as a translation error.
            try
            {
                return new BusinessEntities.Details.MeasurementData.NhMeasurementDataDetailsSignalTrigger()
                {
                    TriggerUuid = new Guid(value.TriggerUuid),
                    TripValue = value.TripValue,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid)
                };
            }
            catch (Exception e)
            {
                // The message names the service type, with the parsing error as the inner
                // exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ServiceTypes.MeasurementDataDetailsXmlTypeSignalTrigger)), e);
            }
        }
    }
}
